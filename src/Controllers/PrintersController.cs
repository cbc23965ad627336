/*
 * Renders the printers view only for a visitor whose session holds the Uid set at sign-in; anyone
 * else is redirected toward signin/sign_in.
 */
using System.Web;
using System.Web.Mvc;
using MvcProject.Models;

namespace MvcProject.Controllers
{
    public class PrintersController : Controller
    {
        // GET: Printers
        public ActionResult printers()
        {
            if (Session["Uid"] != null)
            {
                return View();
            }
            else
            {
                return RedirectToAction("../signin/sign_in");
            }
        }
    }
}
