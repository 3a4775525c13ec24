/*
 * Handles the site's three pages: Index fetches the decision for tree 1 and renders it as the
 * view's model, while About and Contact only set a message.
 */
using System;
using System.Web;
using System.Web.Mvc;
using ChoiceTree.ViewModels;

namespace ChoiceTree.Controllers
{
    public class HomeController : Controller
    {
        //
        // GET: /Home/

        public ActionResult Index()
        {
            ViewBag.Message = "Demo";

            // The tree ID is fixed, so Index shows the same tree on every request.
            Decision decision = Decision.GetDecisionFromTreeID(1);

            return View(decision);
        }

        public ActionResult About()
        {
            ViewBag.Message = "Your app description page.";

            return View();
        }

        public ActionResult Contact()
        {
            ViewBag.Message = "Your contact page.";

            return View();
        }
    }
}
