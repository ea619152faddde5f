// Stand-in for Kendo UI's server library: a grid's read, bound by MVC's binder from its fields.
using System.Web.Mvc;

namespace Kendo.Mvc.UI
{
    public class DataSourceRequest
    {
        public int Page { get; set; }
        public int PageSize { get; set; }
        public string Sort { get; set; }
        public string Filter { get; set; }
    }

    public class DataSourceRequestAttribute : CustomModelBinderAttribute
    {
        public override IModelBinder GetBinder()
        {
            return new DefaultModelBinder();
        }
    }
}
