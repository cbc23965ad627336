/*
 * Removes a registered user chosen by first name, then returns to the form; a name with no match
 * changes nothing.
 */
using MvcProject.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MvcProject.Controllers
{
    public class ablockUserController : Controller
    {
        // GET: blockUser
        public ActionResult blockUser()
        {
            return View();
        }

        public ActionResult blockUser1(newUser u)
        {
            using(DataBase1Entities5 ob = new DataBase1Entities5())
            {
                // Only the first match is removed, so when several users share a first name each
                // call deletes just one of them.
                var obj = ob.newUsers.FirstOrDefault(f => f.fname == u.fname);
                if(obj != null)
                {
                    ob.newUsers.Remove(obj);

                    ob.SaveChanges();
                }
                return RedirectToAction("blockUser");
            }
            

        }
    }
}
