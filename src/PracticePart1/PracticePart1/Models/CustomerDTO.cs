/*
 * Maps rows of the Customer table to objects keyed by CustomerID, with a name column.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PracticePart1.Models
{
    [Table("Customer")]
    public class CustomerDTO
    {
        [Key]
        public int CustomerID { get; set; }
        public string Name { get; set; }
    }
}
