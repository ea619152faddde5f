/*
 * Reads comma-separated files from the folder held in the app domain's DataDirectory value,
 * splitting each line on every comma with no quote handling. Campaign runs and details skip the
 * header line and map fields by position into typed records. The other four readers return every
 * row, header included, as string arrays, which Tabulate turns into a DataTable whose columns are
 * named by that first row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using QCDataLib.Models;

namespace QCDataLib.FileData
{
    public class FileDataLib
    {
        public List<CampaignRun> GetCampaignData()
        {
            return Read("CampaignRun.csv").Skip(1)
                .Select(f => new CampaignRun { CampaignCode = f[0], CampaignName = f[1], RunDate = f[2] }).ToList();
        }

        public List<CampaignDetail> GetAllCampaignDetails()
        {
            return Read("CampaignDetail.csv").Skip(1)
                .Select(f => new CampaignDetail { CampaignCode = f[0], CellCode = f[1], RecordCount = int.Parse(f[2]) }).ToList();
        }

        public List<string[]> GetTargetCellCount()
        {
            return Read("TargetCellCount.csv");
        }

        public List<string[]> GetFileGenerated()
        {
            return Read("FileGenerated.csv");
        }

        public List<string[]> GetCellReport()
        {
            return Read("CellReport.csv");
        }

        public List<string[]> GetTestData()
        {
            return Read("TestData.csv");
        }

        public static DataTable Tabulate(List<string[]> rows)
        {
            var table = new DataTable();
            foreach (var name in rows[0])
            {
                table.Columns.Add(name);
            }
            foreach (var row in rows.Skip(1))
            {
                // An array with more fields than there are header columns throws here.
                table.Rows.Add(row);
            }
            return table;
        }

        private static List<string[]> Read(string fileName)
        {
            return File.ReadAllLines(Path.Combine((string)AppDomain.CurrentDomain.GetData("DataDirectory"), fileName)).Select(line => line.Split(',')).ToList();
        }
    }
}
