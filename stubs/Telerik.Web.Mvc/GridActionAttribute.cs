// Stand-in for Telerik.Web.Mvc's GridActionAttribute, which no package registry serves: only what TestController uses.
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    /// <summary>
    /// The grid calls its actions for data, not pages, so the model of a grid action's view is sent back as JSON.
    /// </summary>
    public class GridActionAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var view = filterContext.Result as ViewResultBase;
            if (view != null)
                filterContext.Result = new JsonResult { Data = view.ViewData.Model };
        }
    }
}
