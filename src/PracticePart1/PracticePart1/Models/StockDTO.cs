/*
 * Maps a Stock row holding a quantity for a product.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PracticePart1.Models
{
    [Table("Stock")]
    public class StockDTO
    {
        [Key]
        public int StockID { get; set; }
        /// <summary>
        /// Holds a plain ProductID value with no navigation property to the product.
        /// </summary>
        public int ProductID { get; set; }
        public int Quantity { get; set; }
        public string LastUpdated { get; set; }

    }
}
