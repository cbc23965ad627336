/*
 * Registers one conventional route of the form controller/action/id, whose defaults send a bare
 * root URL to the signin controller's sign_in action with no id.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace MvcProject
{
    public class RouteConfig
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "signin", action = "sign_in", id = UrlParameter.Optional }
            );
        }
    }
}
