/*
 * Adds a product from an uploaded image: the first posted file is saved under the images folder,
 * and a new product row records its relative path.
 */
using MvcProject.Models;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace MvcProject.Controllers
{
    public class addProductController : Controller
    {
        // GET: addProduct
        public ActionResult addPr()
        {
            return View();
        }

       public ActionResult addP()
        {

            using (DataBase1Entities5 ob =new DataBase1Entities5())
            {
                product p = new product();

                // MimeMapping decides by file extension only; an empty file or a non-image name
                // skips the insert but still redirects.
                if (Request.Files[0].ContentLength > 0 && MimeMapping.GetMimeMapping(Request.Files[0].FileName).StartsWith("image/"))
                {
                    HttpPostedFileBase myImage = Request.Files[0];
                    myImage.SaveAs(Server.MapPath("../images/" + Path.GetFileName(myImage.FileName)));
                    // Only Name is set, so Price and uid stay null.
                    p.Name = "../images/" + Path.GetFileName(myImage.FileName);

                    ob.products.Add(p);

                    ob.SaveChanges();
                }
            }
            return RedirectToAction("../ahome/home");
        }
    }
}
