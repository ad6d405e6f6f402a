/*
 * Maps the User table that Login checks. Email is both the key and the login name.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PracticePart1.Models
{
    [Table("User")]
    public class UserDTO
    {
        /// <summary>
        /// Because AllowEmptyStrings is false, an empty field fails validation like a missing one
        /// and makes ModelState invalid.
        /// </summary>
        [Required(ErrorMessage = "Please Provide Username", AllowEmptyStrings = false)]
        [Key]
        public string Email { get; set; }
        [Required(ErrorMessage = "Please Provide Password", AllowEmptyStrings = false)]
        public string Password { get; set; }

    }
}
