/*
 * Shows the form for a new admin, inserts the posted username and pwd as bound, then redirects
 * toward the admin home.
 */
using MvcProject.Models;
using System.Web;
using System.Web.Mvc;

namespace MvcProject.Controllers
{
    public class addAdminController : Controller
    {
        // GET: addAdmin
        public ActionResult add()
        {
            return View();
        }

        public ActionResult add1(user u)
        {
            using(DataBase1Entities5 ob=new DataBase1Entities5())
            {
                ob.users.Add(u);
                ob.SaveChanges();
            }
            return RedirectToAction("../ahome/home");
        }
    }
}
