using MvcProject.Models;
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

                if (Request.Files[0].ContentLength > 0)
                {
                    HttpPostedFileBase myImage = Request.Files[0];
                    myImage.SaveAs(Server.MapPath("../images/" + myImage.FileName));
                    p.Name = "../images/" + myImage.FileName;

                    ob.products.Add(p);

                    ob.SaveChanges();
                }
            }
            return RedirectToAction("../ahome/home");
        }
    }
}
