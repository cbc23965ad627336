/*
 * Registers new users and answers whether an email is already taken. Account1 adds the posted user
 * only when validation passes and no row has the same email. It redirects back to the form either
 * way.
 */
using MvcProject.Models;
using System.Linq;

using System.Web;
using System.Web.Mvc;

namespace MvcProject.Controllers
{
    public class accountController : Controller
    {
        // GET: account
        public ActionResult Account()
        {
            return View();
        }

        public ActionResult Account1(newUser n)
        {
            using (DataBase1Entities5 c = new DataBase1Entities5())
            {
                if (ModelState.IsValid && c.newUsers.FirstOrDefault(x => x.email == n.email) == null)
                {
                    c.newUsers.Add(n);
                    c.SaveChanges();
                }
            }
            return RedirectToAction("Account");
        }
        /// <summary>
        /// Returns JSON true when some user already has this email and false otherwise; AllowGet is
        /// needed because MVC refuses JSON responses to GET requests by default.
        /// </summary>
        public JsonResult checkUserName(string uname)
        {
            bool flag = false;
            using(DataBase1Entities5 ob = new DataBase1Entities5())
            {
                var obj = ob.newUsers.FirstOrDefault(x => x.email == uname);
                if(obj != null)
                {
                    flag = true;
                }
                return Json(flag, JsonRequestBehavior.AllowGet);
            }
        }
    
    }
}
