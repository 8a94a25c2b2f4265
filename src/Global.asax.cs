/*
 * Sets up MVC at startup with areas, a global error filter and routes, then sets each request's
 * thread cultures from the session. The culture is read per request, after session state loads, so
 * a value stored by TestController.SwitchCulture takes effect from the next request.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;


namespace TelerikBatchEditingTest
{
    public class MvcApplication : HttpApplication
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }

        public static void RegisterRoutes(RouteCollection routes)
        {
            // Keeps .axd handler requests out of MVC routing.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // With these defaults, "/" goes to HomeController.Index and "/Test" goes to
            // TestController.Index.
            routes.MapRoute(
                "Default", // Route name
                "{controller}/{action}/{id}", // URL with parameters
                new { controller = "Home", action = "Index", id = UrlParameter.Optional } // Parameter defaults
            );

        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();

            RegisterGlobalFilters(GlobalFilters.Filters);
            RegisterRoutes(RouteTable.Routes);
        }

        // We use Application_AcquireRequestState for globalization because in
        // Application_BeginRequest the session isn't available.

        protected void Application_AcquireRequestState(object sender, EventArgs e)
        {
            const string DEFAULT_LANGUAGE = "en-CA";

            // Session is null for requests without session state, and those keep the thread's
            // existing culture.
            if (System.Web.HttpContext.Current.Session != null)
            {
                var language = (string)Session["UserLanguage"];
                // A missing or empty value is replaced by the default and saved, so later requests
                // skip this step.
                if (string.IsNullOrEmpty(language))
                    Session["UserLanguage"] = language = DEFAULT_LANGUAGE;
                try
                {
                    SetCurrentCulture(language);
                }
                catch (CultureNotFoundException)
                {
                    // An unknown name, such as one passed to SwitchCulture, is overwritten in
                    // session so the failure does not repeat on every request.
                    Session["UserLanguage"] = DEFAULT_LANGUAGE;
                    SetCurrentCulture(DEFAULT_LANGUAGE);
                }
            }
        }

        private void SetCurrentCulture(string languageCode)
        {
            var ci = new CultureInfo(languageCode);
            Thread.CurrentThread.CurrentUICulture = ci;
            // The UI culture may be neutral, but formatting needs a specific culture, so a neutral
            // name like "fr" is mapped to a specific one.
            Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture(ci.Name);
        }
    }
}
