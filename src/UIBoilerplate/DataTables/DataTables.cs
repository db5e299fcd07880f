using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Web.Mvc;

namespace UIBoilerplate.DataTables
{
    /// <summary>
    /// A server-side page request of a DataTables grid (draw counter, paging, global search, columns with their search and order).
    /// </summary>
    public interface IDataTablesRequest
    {
        int Draw { get; }

        int Start { get; }

        int Length { get; }

        ISearch Search { get; }

        IEnumerable<IColumn> Columns { get; }
    }

    public interface ISearch
    {
        string Value { get; }

        bool IsRegex { get; }
    }

    public interface ISort
    {
        int Order { get; }

        SortDirection Direction { get; }
    }

    public interface IColumn
    {
        string Name { get; }

        string Field { get; }

        bool IsSearchable { get; }

        ISearch Search { get; }

        bool IsSortable { get; }

        ISort Sort { get; }
    }

    public enum SortDirection
    {
        Ascending = 0,
        Descending = 1
    }

    public class Search : ISearch
    {
        public Search(string value, bool isRegex)
        {
            Value = value;
            IsRegex = isRegex;
        }

        public string Value { get; private set; }

        public bool IsRegex { get; private set; }
    }

    public class Sort : ISort
    {
        public Sort(int order, string direction)
        {
            Order = order;
            Direction = "desc".Equals(direction, StringComparison.OrdinalIgnoreCase) ? SortDirection.Descending : SortDirection.Ascending;
        }

        public int Order { get; private set; }

        public SortDirection Direction { get; private set; }
    }

    public class Column : IColumn
    {
        public Column(string name, string field, bool isSearchable, ISearch search, bool isSortable)
        {
            Name = name;
            Field = field;
            IsSearchable = isSearchable;
            Search = search;
            IsSortable = isSortable;
        }

        public string Name { get; private set; }

        public string Field { get; private set; }

        public bool IsSearchable { get; private set; }

        public ISearch Search { get; private set; }

        public bool IsSortable { get; private set; }

        public ISort Sort { get; private set; }

        /// <summary>
        /// Sets the column's sort when the request orders by it (only sortable columns take it).
        /// </summary>
        public bool SetSort(int order, string direction)
        {
            if (!IsSortable) return false;

            Sort = new Sort(order, direction);
            return true;
        }
    }

    public class DataTablesRequest : IDataTablesRequest
    {
        public DataTablesRequest(int draw, int start, int length, ISearch search, IEnumerable<IColumn> columns)
        {
            Draw = draw;
            Start = start;
            Length = length;
            Search = search;
            Columns = columns;
        }

        public int Draw { get; private set; }

        public int Start { get; private set; }

        public int Length { get; private set; }

        public ISearch Search { get; private set; }

        public IEnumerable<IColumn> Columns { get; private set; }
    }

    /// <summary>
    /// The answer to a page request: the request's draw counter, the record counts and the page's rows (or an error).
    /// </summary>
    public class DataTablesResponse
    {
        private DataTablesResponse(int draw, string error, int totalRecords, int totalRecordsFiltered, object data)
        {
            Draw = draw;
            Error = error;
            TotalRecords = totalRecords;
            TotalRecordsFiltered = totalRecordsFiltered;
            Data = data;
        }

        public int Draw { get; private set; }

        public string Error { get; private set; }

        public int TotalRecords { get; private set; }

        public int TotalRecordsFiltered { get; private set; }

        public object Data { get; private set; }

        public static DataTablesResponse Create(IDataTablesRequest request, int totalRecords, int totalRecordsFiltered, object data)
        {
            return new DataTablesResponse(request == null ? 0 : request.Draw, null, totalRecords, totalRecordsFiltered, data);
        }

        public static DataTablesResponse Create(IDataTablesRequest request, string errorMessage)
        {
            return new DataTablesResponse(request == null ? 0 : request.Draw, errorMessage, 0, 0, null);
        }

        /// <summary>
        /// The response in the names the DataTables script reads.
        /// </summary>
        public IDictionary<string, object> ToDictionary()
        {
            var result = new Dictionary<string, object> { { "draw", Draw } };

            if (!string.IsNullOrEmpty(Error))
            {
                result.Add("error", Error);
                return result;
            }

            result.Add("recordsTotal", TotalRecords);
            result.Add("recordsFiltered", TotalRecordsFiltered);
            result.Add("data", Data);
            return result;
        }
    }

    public class DataTablesJsonResult : JsonResult
    {
        public DataTablesJsonResult(DataTablesResponse response, JsonRequestBehavior jsonRequestBehavior)
        {
            Data = response.ToDictionary();
            JsonRequestBehavior = jsonRequestBehavior;
            MaxJsonLength = int.MaxValue;
        }
    }

    /// <summary>
    /// Reads a page request from the parameters the DataTables script posts (draw, start, length, search[value],
    /// columns[i][data|name|searchable|orderable|search][value], order[j][column|dir]).
    /// </summary>
    public class DataTablesModelBinder : IModelBinder
    {
        public object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            var provider = bindingContext.ValueProvider;

            var columns = new List<Column>();
            for (int i = 0; provider.ContainsPrefix(string.Format(CultureInfo.InvariantCulture, "columns[{0}]", i)); i++)
            {
                string prefix = string.Format(CultureInfo.InvariantCulture, "columns[{0}]", i);
                columns.Add(new Column(
                    Read<string>(provider, prefix + "[name]"),
                    Read<string>(provider, prefix + "[data]"),
                    Read<bool>(provider, prefix + "[searchable]"),
                    new Search(Read<string>(provider, prefix + "[search][value]"), Read<bool>(provider, prefix + "[search][regex]")),
                    Read<bool>(provider, prefix + "[orderable]")));
            }

            for (int j = 0; provider.ContainsPrefix(string.Format(CultureInfo.InvariantCulture, "order[{0}]", j)); j++)
            {
                string prefix = string.Format(CultureInfo.InvariantCulture, "order[{0}]", j);
                int columnIndex = Read<int>(provider, prefix + "[column]");
                if (columnIndex >= 0 && columnIndex < columns.Count)
                {
                    columns[columnIndex].SetSort(j, Read<string>(provider, prefix + "[dir]"));
                }
            }

            return new DataTablesRequest(
                Read<int>(provider, "draw"),
                Read<int>(provider, "start"),
                Read<int>(provider, "length"),
                new Search(Read<string>(provider, "search[value]"), Read<bool>(provider, "search[regex]")),
                columns.Cast<IColumn>().ToList());
        }

        private static T Read<T>(IValueProvider provider, string key)
        {
            var value = provider.GetValue(key);
            if (value == null || string.IsNullOrEmpty(value.AttemptedValue))
            {
                return default(T);
            }

            return (T)value.ConvertTo(typeof(T), CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Registers the DataTables page request binder with MVC (called once on application start).
    /// </summary>
    public static class DataTablesConfiguration
    {
        public static void RegisterDataTables()
        {
            System.Web.Mvc.ModelBinders.Binders[typeof(IDataTablesRequest)] = new DataTablesModelBinder();
        }
    }
}
