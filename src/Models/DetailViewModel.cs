/*
 * Holds three DataTables for a detail view; each stays null until assigned.
 */
using System.Data;
using System.Data.SqlClient;

namespace QCDashboard.Models
{
    public class DetailViewModel
    {
        public DataTable dtTargetCell { get; set; }
        public DataTable dtFileGenerated { get; set; }
        public DataTable dtCellReport { get; set; }

    }

}
