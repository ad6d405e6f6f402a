/*
 * Wraps MyDBContext for saves and reads. Each method opens its own context and works on one set;
 * save methods call SaveChanges and then return a key from the saved object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace PracticePart1.Models
{
    public class MyDBService
    {
        public int SaveCustomer(CustomerDTO dto)
        {
            using (MyDBContext dbcontext = new MyDBContext())
            {
                dbcontext.Customers.Add(dto);
                dbcontext.SaveChanges();
                // The key is read after SaveChanges, so any value the database generated is
                // already on dto.
                return dto.CustomerID;
            }
        }
        public int SaveProduct(ProductDTO dto)
        {
            using (MyDBContext dbcontext = new MyDBContext())
            {
                dbcontext.Product.Add(dto);
                dbcontext.SaveChanges();
                return dto.ProductID;
            }
        }
        public int SaveStock(StockDTO dto)
        {
            using (MyDBContext dbcontext = new MyDBContext())
            {
                dbcontext.Stock.Add(dto);
                dbcontext.SaveChanges();
                return dto.ProductID;
            }
        }
        public List<CustomerDTO> GetAllCustomers()
        {

            using (MyDBContext dbcontext = new MyDBContext())
            {
                return dbcontext.Customers.ToList();
            }

        }
        /// <summary>
        /// Entity Framework turns StartsWith into a prefix match in the SQL, so only matching names
        /// come back, as strings rather than entities.
        /// </summary>
        public List<string> Search(string name)
        {
            MyDBContext ctx = new MyDBContext();
            return ctx.Product
                  .Where(p => p.Name.StartsWith(name))
                  .Select(p => p.Name)
                  .ToList();
        }
    }
}
