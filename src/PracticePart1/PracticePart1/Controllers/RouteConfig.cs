/*
 * Sets up MVC URL routing with one pattern of controller, action and optional id segments.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace PracticePart1
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            // A bare root URL resolves to the Customer controller's Index action, and id may be
            // left off.
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "Customer", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
