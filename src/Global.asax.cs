/*
 * Configures the MVC application at startup: Application_Start registers areas, adds a global
 * HandleErrorAttribute, then maps routes.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

namespace MultiSelectInGrid
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Requests for .axd handlers bypass MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // With these defaults, "/" resolves to HomeController.Index and "/Test/Test2" to
            // TestController.Test2, and id may be omitted.
            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Home", action = "Index", id = UrlParameter.Optional }
            );
        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
