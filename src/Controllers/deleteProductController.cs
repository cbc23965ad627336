/*
 * Deletes the product with the bound Id if one exists, then renders the view with the remaining
 * products.
 */
using MvcProject.Models;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MvcProject.Controllers
{
    public class deleteProductController : Controller
    {
        // GET: deleteProduct
        public ActionResult delPr(product p)
        {
            using (DataBase1Entities5 ob = new DataBase1Entities5())
            {
                // If no Id is posted, p.Id keeps its default of 0 and the lookup uses 0.
                var obj = ob.products.FirstOrDefault(f => f.Id == p.Id);
                if (obj != null)
                {
                    ob.products.Remove(obj);

                    ob.SaveChanges();
                }
                return View(ob.products.ToList());
            }
        }
    }
}
