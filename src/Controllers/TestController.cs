/*
 * Backs a Telerik grid test page: stores a chosen culture in session, serves generated grid rows,
 * and echoes back edited rows.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using TelerikBatchEditingTest.Models;

namespace TelerikBatchEditingTest.Controllers
{
    public class TestController : Controller
    {
        public ActionResult SwitchCulture(string culture)
        {
            // Read on later requests by Application_AcquireRequestState, which resets unknown
            // culture names to the default.
            Session["UserLanguage"] = culture;

            return RedirectToAction("Index");
        }

        public ActionResult Index()
        {
            return View();
        }

        [GridAction()]
        public ActionResult Index_AjaxSelect()
        {
            // Each select builds new rows with new Guid ids.
            return View(new GridModel<SuperGridModel>(SuperGridModel.Create()));
        }

        [GridAction()]
        public ActionResult Index_AjaxEdit([Bind(Prefix = "updated")]IEnumerable<SuperGridModel> super)
        {
            return View(new GridModel<SuperGridModel>(super));
        }
    }
}
