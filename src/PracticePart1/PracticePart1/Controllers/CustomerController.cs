/*
 * Serves the customer, login and product pages of an MVC site. Plain actions return views, and
 * JSON actions return customer lists and product-name lookups. The product actions list, create,
 * edit and delete rows. Actions that use data open their own MyDBContext or MyDBService per call,
 * so no database state carries over between requests; Login's session values are the only shared
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using PracticePart1.Models;

namespace PracticePart1.Controllers
{
    public class CustomerController : Controller
    {
        //
        // GET: /Customer/


        public ActionResult Reciept()
        {
            return View();
        }

        public ActionResult Index()
        {
            return View();
        }
        /// <summary>
        /// Returns the product names that start with query, wrapped as {data: [...]}. Json is
        /// called without JsonRequestBehavior.AllowGet, so MVC rejects GET requests here and
        /// callers must POST.
        /// </summary>
        public ActionResult RemoteData(string query)
        {
            MyDBService service = new MyDBService();
            List<string> data = service.Search(query);

            return Json(new { data = data });
        }
        public ActionResult Home()
        {
            return View();
        }

        public ActionResult NewCust()
        {

            return View();
        }


        public ActionResult ShowAll()
        {

            return View();
        }
        /// <summary>
        /// UserDTO's Required attributes make ModelState invalid when either field is empty; then
        /// the query is skipped and the form is shown again with the entered values.
        /// </summary>
        public ActionResult Login(UserDTO u)
        {
            if (ModelState.IsValid)
            {

                using (MyDBContext dbContext = new MyDBContext())
                {
                    // One query checks both email and password. FirstOrDefault gives null when no
                    // row matches, which falls through to showing the form again.
                    var user = dbContext.User.Where(a => a.Email.Equals(u.Email) && a.Password.Equals(u.Password)).FirstOrDefault();
                    if (user != null)
                    {
                        // Both keys hold the email, since UserDTO has no other field to use as a
                        // name.
                        Session["LogedUserID"] = user.Email;
                        Session["LogedUserFullname"] = user.Email;
                        return RedirectToAction("Index");
                    }

                }
            }
            return View(u);
        }


        [HttpPost]
        public JsonResult SaveCustomer(CustomerDTO dto)
        {
            // Before the customer is saved, a product with fixed values and a stock row of
            // quantity 5 are inserted, each through its own context and SaveChanges call.
            MyDBService Service = new MyDBService();
            ProductDTO product = new ProductDTO();
            product.Name = "Telterel";
            product.Manufacturer = "telterel";
            product.Price = 34;
            product.Expiry = "telterel";
            product.MaufacturingDate = "telterel123";
            Service.SaveProduct(product);

            StockDTO stock = new StockDTO();
            // SaveProduct has already run SaveChanges, so product now carries the key the database
            // assigned, and that key links this stock row to it.
            stock.ProductID = product.ProductID;
            stock.Quantity = 5;
            stock.LastUpdated = "20may";
            Service.SaveStock(stock);
            CustomerRepository rep = new CustomerRepository();

            int CustomerID = rep.SaveCustomer(dto);
            var msg = new { ID = CustomerID, Success = true, Message = "Successfully Saved" };
            return Json(msg);
        }


        [HttpGet]
        public JsonResult GetAllCustomers()
        {
            CustomerRepository rep = new CustomerRepository();
            List<CustomerDTO> list = rep.GetAllCustomers();
            var msg = new { List = list, Success = true };
            // AllowGet lets this JSON answer a GET request, which MVC refuses by default.
            return Json(msg, JsonRequestBehavior.AllowGet);

        }

        public ActionResult Products()
        {
            using (MyDBContext dbContext = new MyDBContext())
            {
                // ToList runs inside the using block, so the rows are loaded before the context is
                // disposed.
                return View(dbContext.Product.ToList());
            }
        }
        public ActionResult Create()
        {
            using (MyDBContext dbContext = new MyDBContext())
            {
                return View();
            }
        }
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Create(ProductDTO product)
        {
            using (MyDBContext dbContext = new MyDBContext())
            {
                dbContext.Product.Add(product);
                dbContext.SaveChanges();
                return RedirectToAction("Products");
            }
        }
        public ActionResult Edit(int id = 0)
        {
            MyDBContext dbContext = new MyDBContext();

            return View(dbContext.Product.Find(id));
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(ProductDTO product)
        {
            MyDBContext dbContext = new MyDBContext();

            // Marking the posted product Modified attaches it without loading it first, so
            // SaveChanges writes every column for that ProductID, including fields the form left
            // at their defaults.
            dbContext.Entry(product).State = System.Data.Entity.EntityState.Modified;
            dbContext.SaveChanges();
            return RedirectToAction("Products");
        }
        public ActionResult Delete(int id = 0)
        {
            MyDBContext dbContext = new MyDBContext();
            return View(dbContext.Product.Find(id));
        }
        /// <summary>
        /// ActionName routes POSTs for Delete here, because a second Delete(int) overload could not
        /// share the GET signature.
        /// </summary>
        [HttpPost, ActionName("Delete")]
        [ValidateAntiForgeryToken]
        public ActionResult DeleteConfirmed(int id)
        {
            MyDBContext dbContext = new MyDBContext();
            ProductDTO info = dbContext.Product.Find(id);
            dbContext.Product.Remove(info);
            dbContext.SaveChanges();
            return RedirectToAction("Products");
        }
    }
}
