/*
 * Lists every registered user; ToList loads the rows before the context is disposed, so the view
 * gets an in-memory list.
 */
using MvcProject.Models;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MvcProject.Controllers
{
    public class aviewUserController : Controller
    {
        // GET: viewUser
        public ActionResult viewUsers()
        {
            using(DataBase1Entities5 ob = new DataBase1Entities5())
            {
                var list = ob.newUsers.ToList();
                return View(list);
            }
        }
    }
}
