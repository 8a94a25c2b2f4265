/*
 * Serves the default landing page with a welcome message in ViewBag, and an about page without
 * data.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace TelerikBatchEditingTest.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Message = "Welcome to ASP.NET MVC!";

            return View();
        }

        public ActionResult About()
        {
            return View();
        }
    }
}
