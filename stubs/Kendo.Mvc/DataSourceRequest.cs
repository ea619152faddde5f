// Stand-in for Kendo UI's server library: a grid's read, filled by MVC's binder from its form fields.
using System;

namespace Kendo.Mvc.UI
{
    public class DataSourceRequest
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string Sort { get; set; }
        public string Filter { get; set; }
    }

    public class DataSourceRequestAttribute : Attribute
    {
    }
}
