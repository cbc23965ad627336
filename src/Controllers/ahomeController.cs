/*
 * Renders the admin home page; unlike the user pages, it checks no session value.
 */
using System.Web;
using System.Web.Mvc;

namespace MvcProject.Controllers
{
    public class ahomeController : Controller
    {
        // GET: ahome
        public ActionResult home()
        {
            return View();
        }
    }
}
