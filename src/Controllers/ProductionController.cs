/*
 * Renders the production summary page, setting only its heading message and passing no model.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace QCDashboard.Controllers
{
    public class ProductionController : Controller
    {
        // GET: Production
        public ActionResult Index()
        {
            ViewBag.Message = "Production Summary Page";
            return View();
        }
    }
}
