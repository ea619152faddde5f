/*
 * Serves a Kendo grid's read request with fifty generated sample orders. The Kendo extension
 * applies the request's paging, sorting and filtering before the result is returned as JSON.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Kendo.Mvc.UI;
using Kendo.Mvc.Extensions;
using QCDashboard.Models;


namespace QCDashboard.Controllers
{
    public class GridController : Controller
    {
        public ActionResult Orders_Read([DataSourceRequest] DataSourceRequest request)
        {
            // IDs run 0 to 49 and freight is ten times the ID, so order 7 has freight 70. Order
            // dates start from the current time and step forward one day per ID.
            IEnumerable<OrderViewModel> result = Enumerable.Range(0, 50)
                .Select(i => new OrderViewModel
                {
                    OrderID = i,
                    Freight = i * 10,
                    OrderDate = DateTime.Now.AddDays(i),
                    ShipName = "ShipName " + i,
                    ShipCity = "ShipCity " + i
                });

            // ToDataSourceResult shapes the sequence by the grid request before it is serialised.
            return Json(result.ToDataSourceResult(request));
        }
    }
}
