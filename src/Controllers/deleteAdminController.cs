/*
 * Deletes the admin whose username matches the bound value, then renders the delete view with no
 * model whether or not a row was found.
 */
using MvcProject.Models;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace MvcProject.Controllers
{
    public class deleteAdminController : Controller
    {
        // GET: deleteAdmin
        public ActionResult delete(user u)
        {
            using(DataBase1Entities5 ob = new DataBase1Entities5())
            {
                // Only the first matching row is removed per request.
                var obj = ob.users.FirstOrDefault(f => f.username == u.username);
                if (obj != null)
                {
                    ob.users.Remove(obj);

                    ob.SaveChanges();
                }
                return View();
            }
                
            
        }
    }
}
