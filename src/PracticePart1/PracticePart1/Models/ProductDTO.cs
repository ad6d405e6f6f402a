/*
 * Maps one row of the Product table. ProductID is the key, and dates are kept as free-form
 * strings.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PracticePart1.Models
{
    [Table("Product")]
    public class ProductDTO
    {
        [Key]
        public int ProductID { get; set; }
        public string Name { get; set; }
        public string Manufacturer { get; set; }
        public string Expiry { get; set; }
        /// <summary>
        /// Price is a whole number, so fractional amounts cannot be stored.
        /// </summary>
        public int Price { get; set; }
        public string MaufacturingDate { get; set; }
    }
}
