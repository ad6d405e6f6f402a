<%@ Application Codebehind="Global.asax.cs" Inherits="PracticePart1.MvcApplication" Language="C#" %>
