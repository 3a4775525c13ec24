/*
 * Serves the Index and DragDrop pages, each rendering its default view without a model.
 */
using System.Web.Mvc;

namespace ChoiceTree.Controllers
{
    public class DesignController : Controller
    {
        public ActionResult Index()
        {
            return View();
        }


        public ActionResult DragDrop()
        {
            return View();
        }
    }
}
