/*
 * Adds HandleErrorAttribute to every action, so unhandled exceptions show the error view.
 */
using System.Web;
using System.Web.Mvc;

namespace QCDashboard
{
    public class FilterConfig
    {
        public static void RegisterGlobalFilters(GlobalFilterCollection filters)
        {
            filters.Add(new HandleErrorAttribute());
        }
    }
}
