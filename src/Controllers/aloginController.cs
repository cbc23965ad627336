/*
 * Checks admin credentials against the users table and redirects to the admin home on a match;
 * every failure path redirects back to the login form. Unlike user sign-in, no session value is
 * set on success.
 */
using MvcProject.Models;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MvcProject.Controllers
{
    public class aloginController : Controller
    {
        // GET: alogin
        public ActionResult login()
        {
            return View();
        }

        public ActionResult login1(user u)
        {
            using (DataBase1Entities5 ob = new DataBase1Entities5())
            {
                bool check = false;
                if (u.username != null && u.pwd != null)
                {
                    check = true;

                }

                // The lookup runs when the model is valid or when both username and pwd were
                // posted, so either condition alone is enough.
                if (ModelState.IsValid || check)
                {

                    var obj = ob.users.FirstOrDefault(x => x.username == u.username);
                    if (obj != null)
                    {
                        // The password is compared as an exact C# string match.
                        if (obj.pwd == u.pwd)
                        {
                            return RedirectToAction("../ahome/home");
                        }
                        else
                        {
                            return RedirectToAction("login");
                        }
                    }
                    else
                    {
                        return RedirectToAction("login");
                    }
                }
                else
                {
                    return RedirectToAction("login");
                }
            }
        }
    }
}
