/*
 * Lists every admin row; ToList loads the rows before the context is disposed, so the view
 * receives an in-memory list.
 */
using MvcProject.Models;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MvcProject.Controllers
{
    public class viewAdminsController : Controller
    {
        // GET: viewAdmins
        public ActionResult view()
        {
            using(DataBase1Entities5 ob = new DataBase1Entities5())
            {
                var list = ob.users.ToList();
                return View(list);
            }
            
        }
    }
}
