/*
 * Signs registered users in by email and pwd. On a match it stores the user's Id in
 * Session["Uid"], the value the user pages check before rendering. Failed or incomplete attempts
 * redirect back to sign_in.
 */
using MvcProject.Models;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MvcProject.Controllers
{
    public class signinController : Controller
    {
        // GET: signin
        DataBase1Entities5 cx = new DataBase1Entities5();

        public ActionResult sign_in(newUser u)
        {
            return View();
        }

        public ActionResult signin(newUser u)
        {
            bool flag = false;
            if (u.email != null && u.pwd != null)
            {
                flag = true;

            }

            // The lookup proceeds if the model is valid or if both email and pwd are present, so
            // either condition alone suffices.
            if (ModelState.IsValid || flag)
            {

                var obj = cx.newUsers.FirstOrDefault(x => x.email == u.email);
                if (obj != null)
                {
                    if (obj.pwd == u.pwd)
                    {
                        Session["Uid"] = obj.Id;
                        return RedirectToAction("../home/Home");
                    }
                    else
                    {
                        return RedirectToAction("sign_in");
                    }
                }
                else
                {
                    return RedirectToAction("sign_in");
                }
            }
            else
            {
                return RedirectToAction("sign_in");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                cx.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
