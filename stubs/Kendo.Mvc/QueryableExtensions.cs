// Stand-in for Kendo UI's server library: filters, sorts, then pages a grid's rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Kendo.Mvc.UI;

namespace Kendo.Mvc.Extensions
{
    public static class QueryableExtensions
    {
        public static object ToDataSourceResult(this DataTable table, DataSourceRequest request)
        {
            return table.Rows.Cast<DataRow>()
                .Select(row => table.Columns.Cast<DataColumn>().ToDictionary(column => column.ColumnName, column => row[column]))
                .ToDataSourceResult(request);
        }

        public static object ToDataSourceResult<T>(this IEnumerable<T> items, DataSourceRequest request)
        {
            foreach (var term in (request.Filter ?? "").Split(new[] { "~and~" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var parts = term.Split(new[] { '~' }, 3);
                items = items.Where(item => Matches(Value(item, parts[0]), parts[1], parts[2].Trim('\'')));
            }
            // Stable sorts, last field first, so the first field decides.
            foreach (var sort in (request.Sort ?? "").Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries).Reverse())
            {
                var parts = sort.Split('-');
                items = parts[1] == "desc" ? items.OrderByDescending(item => Value(item, parts[0])) : items.OrderBy(item => Value(item, parts[0]));
            }
            var rows = items.ToList();
            var page = request.PageSize > 0 ? rows.Skip((request.Page - 1) * request.PageSize).Take(request.PageSize) : rows;
            // This stub returns an anonymous object with only Data and Total, whereas Kendo
            // returns a DataSourceResult that also carries Errors and AggregateResults.
            return new { Data = page.ToList(), Total = rows.Count };
        }

        private static object Value(object item, string field)
        {
            return item is IDictionary<string, object> row ? row[field] : item.GetType().GetProperty(field).GetValue(item);
        }

        private static bool Matches(object value, string op, string text)
        {
            if (op == "contains")
            {
                return value.ToString().Contains(text);
            }
            var order = Comparer.Default.Compare(value, Convert.ChangeType(text, value.GetType()));
            switch (op)
            {
                case "eq": return order == 0;
                case "neq": return order != 0;
                case "lt": return order < 0;
                case "lte": return order <= 0;
                case "gt": return order > 0;
                case "gte": return order >= 0;
            }
            // In this stub, operators such as startswith or endswith throw here, although Kendo's
            // filtering supports them.
            throw new NotSupportedException(op);
        }
    }
}
