/*
 * Renders the development summary page from campaign run data. It also answers a Kendo grid's
 * detail read by filtering campaign details down to one campaign code.
 */
using Kendo.Mvc.Extensions;
using Kendo.Mvc.UI;
using QCDataLib.FileData;
using QCDataLib.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace QCDashboard.Controllers
{
    public class HomeController : Controller
    {

        public ActionResult Index()
        {
            ViewBag.Message = "Development Summary Page";
            // Each request builds a fresh FileDataLib, and its campaign list becomes the view's
            // model.
            List<CampaignRun> campaignData = new FileDataLib().GetCampaignData();
            return View(campaignData);

        }

        public ActionResult getCampaignRunDetails(string CampaignCode, [DataSourceRequest] DataSourceRequest request)
        {
            var lib = new FileDataLib();
            // The match uses exact, case-sensitive string equality. A code with no matching
            // details yields an empty grid result.
            return Json(lib.GetAllCampaignDetails().Where(detail => detail.CampaignCode == CampaignCode).ToDataSourceResult(request));
        }
    }
}
