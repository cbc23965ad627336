/*
 * Lists every product for a visitor whose session holds the Uid set at sign-in, and otherwise
 * redirects toward signin/sign_in.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using MvcProject.Models;

namespace MvcProject.Controllers
{
    public class AccessoriesController : Controller
    {
        // GET: Accessories
        public ActionResult accessories()
        {
            if (Session["Uid"] != null)
            {
                using(DataBase1Entities5 ob=new DataBase1Entities5())
                {
                    // ToList loads the rows before the context is disposed, so the view reads an
                    // in-memory list.
                    var list = ob.products.ToList();
                    return View(list);
                }
            }
            else
            {
                return RedirectToAction("../signin/sign_in");
            }
        }
    }
}
