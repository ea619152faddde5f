/*
 * Supplies four run-data tables: target cell counts, generated files, cell report and test data.
 * They are provided both as the initial view model and through separate Kendo grid read actions.
 * Each read action builds a new FileDataLib and converts one of its results to a DataTable with
 * the static Tabulate. ToDataSourceResult then applies the grid request before the result is
 * returned as JSON.
 */
using Kendo.Mvc.UI;
using QCDashboard.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.Mvc;
using Kendo.Mvc.Extensions;
using QCDataLib.FileData;

namespace QCDashboard.Controllers
{
    public class RunDataController : Controller
    {
        public ActionResult Index()
        {
            // The model is a list whose order is fixed by GetDataTables, so anything reading it by
            // index depends on that order.
            return View(GetDataTables());
           
        }
        /// <summary>
        /// The grid read actions re-query the data on every call instead of reusing the tables
        /// Index loaded. They differ only in which getter they call.
        /// </summary>
        public ActionResult ReadTargetCell([DataSourceRequest] DataSourceRequest request)
        {
            var libobj = new FileDataLib();
            var rec_table = FileDataLib.Tabulate(libobj.GetTargetCellCount());
            return Json(rec_table.ToDataSourceResult(request));
        }

        public ActionResult ReadFileGenerated([DataSourceRequest] DataSourceRequest request)
        {
            var libobj = new FileDataLib();
            var rec_table = FileDataLib.Tabulate(libobj.GetFileGenerated());
            return Json(rec_table.ToDataSourceResult(request));
        }

        public ActionResult ReadCellReport([DataSourceRequest] DataSourceRequest request)
        {
            var libobj = new FileDataLib();
            var rec_table = FileDataLib.Tabulate(libobj.GetCellReport());
            return Json(rec_table.ToDataSourceResult(request));
        }

        public ActionResult ReadTestData([DataSourceRequest] DataSourceRequest request)
        {
            var libobj = new FileDataLib();
            var rec_table = FileDataLib.Tabulate(libobj.GetTestData());
            return Json(rec_table.ToDataSourceResult(request));
        }

        /// <summary>
        /// Builds all four tables from one FileDataLib instance in this order: target cell, file
        /// generated, cell report, test data. Reordering them changes which table sits at each list
        /// index.
        /// </summary>
        private List<DataTable> GetDataTables()
        {
            FileDataLib fileDataLib = new FileDataLib();
            DataTable dtTargetCell = FileDataLib.Tabulate(fileDataLib.GetTargetCellCount());
            DataTable dtFileGenerated = FileDataLib.Tabulate(fileDataLib.GetFileGenerated());
            DataTable dtCellReport = FileDataLib.Tabulate(fileDataLib.GetCellReport());
            DataTable dtTestData = FileDataLib.Tabulate(fileDataLib.GetTestData());

            return new List<DataTable>
            {
                dtTargetCell,
                dtFileGenerated,
                dtCellReport,
                dtTestData
            };
        }
    }
}
