/*
 * Passes customer saves and reads through to a fresh MyDBService per call and adds no logic of its
 * own.
 */
using System.Collections.Generic;
using System.Web;

namespace PracticePart1.Models
{
    public class CustomerRepository
    {
        public int SaveCustomer(CustomerDTO dto)
        {
            MyDBService Service = new MyDBService();
            return Service.SaveCustomer(dto);
        }

        public List<CustomerDTO> GetAllCustomers()
        {
            MyDBService Service = new MyDBService();
            return Service.GetAllCustomers();
        }
    }
}
