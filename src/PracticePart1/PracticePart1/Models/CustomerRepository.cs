using System.Collections.Generic;
using System.Web;

namespace PracticePart1.Models
{
    public class CustomerRepository
    {
        public int SaveCustomer(CustomerDTO dto)
        {
            MyDBService Service = new MyDBService();
            int id = Service.SaveCustomer(dto);
            return id;
        }

        public List<CustomerDTO> GetAllCustomers()
        {
            MyDBService Service = new MyDBService();
            List<CustomerDTO> list = Service.GetAllCustomers();
            return list;
        }
    }
}
