/*
 * Shows the purchase form, and stores a posted purchase only while the session holds the Uid set
 * at sign-in, then returns to the form.
 */
using System.Web;
using System.Web.Mvc;
using MvcProject.Models;

namespace MvcProject.Controllers
{
    public class BUYController : Controller
    {
        // GET: BUY
        public ActionResult buy()
        {
            return View();
        }


        public ActionResult buy1(buy b)
        {
            if (Session["Uid"] != null)
            {
                using(DataBase1Entities5 ob=new DataBase1Entities5())
                {
                    ob.buys.Add(b);
                    // EF checks the Required attributes on save and throws when address or contact
                    // is missing.
                    ob.SaveChanges();
                }
                return RedirectToAction("buy");
            }
            else
            {
                return RedirectToAction("../signin/sign_in");
            }
        }
    }
}
