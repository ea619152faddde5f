/*
 * Campaign code, name and run date, all kept as unparsed strings from CSV.
 */
namespace QCDataLib.Models
{
    public class CampaignRun
    {
        public string CampaignCode { get; set; }
        public string CampaignName { get; set; }
        public string RunDate { get; set; }
    }
}
