/*
 * Plain settable record of one order's ID, freight, date, ship name and city.
 */
using System;

namespace QCDashboard.Models
{
    public class OrderViewModel
    {
        public int OrderID { get; set; }
        public decimal Freight { get; set; }
        public DateTime OrderDate { get; set; }
        public string ShipName { get; set; }
        public string ShipCity { get; set; }
    }
}
