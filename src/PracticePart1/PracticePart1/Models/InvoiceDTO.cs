/*
 * Maps rows of the Invoice table to objects identified only by InvoiceID.
 */
using System.Web;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace PracticePart1.Models
{
    [Table("Invoice")]
    public class InvoiceDTO
    {
        [Key]
        public int InvoiceID { get; set; }
    }
}
