/*
 * Campaign and cell codes with an integer record count, parsed from a CSV row.
 */
namespace QCDataLib.Models
{
    public class CampaignDetail
    {
        public string CampaignCode { get; set; }
        public string CellCode { get; set; }
        public int RecordCount { get; set; }
    }
}
