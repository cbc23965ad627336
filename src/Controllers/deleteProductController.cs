using System.Web;
using System.Web.Mvc;

namespace MvcProject.Controllers
{
    public class deleteProductController : Controller
    {
        // GET: deleteProduct
        public ActionResult delPr()
        {
            return View();
        }
    }
}
