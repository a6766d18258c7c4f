// Stands in for Telerik's grid library (Telerik.Web.Mvc), which no package registry serves here:
// only the members that HomeController uses.
using System.Collections;
using System.Linq;
using System.Web.Mvc;

namespace Telerik.Web.Mvc
{
    public class GridModel
    {
        public GridModel(IEnumerable data)
        {
            Data = data;
            Total = data.Cast<object>().Count();
        }

        public IEnumerable Data { get; private set; }
        public int Total { get; private set; }
    }

    public class GridActionAttribute : ActionFilterAttribute
    {
        // A grid's ajax call wants its GridModel as JSON, not a view.
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var view = filterContext.Result as ViewResultBase;
            // Unlike Telerik's, this never pages, sorts or checks for ajax.
            if (view != null && view.ViewData.Model is GridModel)
                filterContext.Result = new JsonResult { Data = view.ViewData.Model };
        }
    }
}
