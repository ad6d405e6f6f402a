/*
 * Exposes the tables for customers, products, stock, users and invoices to Entity Framework.
 */
using System.Web;
using System.Data.Entity;

namespace PracticePart1.Models
{
    public class MyDBContext : DbContext
    {
        public DbSet<CustomerDTO> Customers { get; set; }
        public DbSet<ProductDTO> Product { get; set; }
        public DbSet<StockDTO> Stock { get; set; }
        public DbSet<UserDTO> User { get; set; }
        public DbSet<InvoiceDTO> Invoice { get; set; }
        public MyDBContext()
        {
            // With proxies off, entities load as plain class instances, so they serialize to JSON
            // and stay usable after the context is disposed.
            this.Configuration.ProxyCreationEnabled = false;
        }
    }
}
