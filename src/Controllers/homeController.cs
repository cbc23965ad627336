/*
 * Renders the user home page only when the session holds the Uid set at sign-in; anyone else is
 * redirected toward signin/sign_in.
 */
using System.Web;
using System.Web.Mvc;
using MvcProject.Models;

namespace MvcProject.Controllers
{
    public class homeController : Controller
    {
        // GET: home
        public ActionResult Home()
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
