/*
 * Renders the site's default page by returning the Index view with no model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace MultiSelectInGrid.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }
    }
}
