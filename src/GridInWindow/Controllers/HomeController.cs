/*
 * Serves the home and about pages and answers the Telerik grid's Ajax requests against the
 * in-memory item list. Each grid action first changes the list through the static TestModel
 * methods, then wraps the whole current list in a GridModel so the grid redraws from fresh data.
 */
using System.Web.Mvc;
using Telerik.Web.Mvc;
using GridInWindow.Models;

namespace GridInWindow.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            ViewBag.Message = "Welcome to ASP.NET MVC!";

            return View();
        }

        [GridAction]
        public ActionResult _SelectItems()
        {
            return View(new GridModel(TestModel.GetItems()));
        }

        /// <summary>
        /// The id comes from the request and the edited fields bind into tM; an unknown id changes
        /// nothing.
        /// </summary>
        [GridAction, AcceptVerbs(HttpVerbs.Post)]
        public ActionResult _UpdateItem(int id, TestModel tM)
        {
            TestModel.UpdateItem(id, tM);
            return View(new GridModel(TestModel.GetItems()));
        }

        [GridAction, AcceptVerbs(HttpVerbs.Post)]
        public ActionResult _InsertItem(TestModel tM)
        {
            TestModel.InsertItem(tM);
            return View(new GridModel(TestModel.GetItems()));
        }

        [GridAction, AcceptVerbs(HttpVerbs.Post)]
        public ActionResult _DeleteItem(int id)
        {
            TestModel.DeleteItem(id);
            return View(new GridModel(TestModel.GetItems()));
        }

        public ActionResult About()
        {
            return View();
        }
    }
}
