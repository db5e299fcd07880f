// Stand-in for Telerik.Web.Mvc GridCommand/SortDescriptor/GroupDescriptor/GridModel (not served by NuGet): a grid's paging, sort and filter request and its answer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Telerik.Web.Mvc.Infrastructure;

namespace Telerik.Web.Mvc
{
    public class SortDescriptor
    {
        public string Member { get; set; }

        public ListSortDirection SortDirection { get; set; }

        /// <summary>The grid's wire form: "Member-asc" or "Member-desc".</summary>
        public string Serialize()
        {
            return Member + "-" + (SortDirection == ListSortDirection.Ascending ? "asc" : "desc");
        }
    }

    public class GroupDescriptor : SortDescriptor
    {
    }

    /// <summary>What the grid asks for: page number (1-based), page size, sort, group and filter conditions.</summary>
    public class GridCommand
    {
        public GridCommand()
        {
            Page = 1;
            SortDescriptors = new List<SortDescriptor>();
            FilterDescriptors = new List<IFilterDescriptor>();
            GroupDescriptors = new List<GroupDescriptor>();
        }

        public int Page { get; set; }

        public int PageSize { get; set; }

        public List<SortDescriptor> SortDescriptors { get; private set; }

        public List<IFilterDescriptor> FilterDescriptors { get; private set; }

        public List<GroupDescriptor> GroupDescriptors { get; private set; }

        /// <summary>Builds a command from the grid's request values ("Name-asc~Code-desc", "Name~contains~'x'~and~Id~gt~5").</summary>
        public static GridCommand Parse(int page, int pageSize, string orderBy, string groupBy, string filter)
        {
            var command = new GridCommand { Page = page, PageSize = pageSize };
            command.SortDescriptors.AddRange(GridDescriptorSerializer.Deserialize<SortDescriptor>(orderBy));
            command.GroupDescriptors.AddRange(GridDescriptorSerializer.Deserialize<GroupDescriptor>(groupBy));
            command.FilterDescriptors.AddRange(FilterDescriptorFactory.Create(filter));
            return command;
        }
    }

    internal static class GridDescriptorSerializer
    {
        public static IEnumerable<T> Deserialize<T>(string text) where T : SortDescriptor, new()
        {
            if (string.IsNullOrEmpty(text)) yield break;
            foreach (var part in text.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int dash = part.LastIndexOf('-');
                string member = dash > 0 ? part.Substring(0, dash) : part;
                string direction = dash > 0 ? part.Substring(dash + 1) : "asc";
                yield return new T
                {
                    Member = member,
                    SortDirection = string.Equals(direction, "desc", StringComparison.OrdinalIgnoreCase) ? ListSortDirection.Descending : ListSortDirection.Ascending
                };
            }
        }
    }

    /// <summary>One page of grid rows and the count of all rows; sent to the grid as {"data":[...],"total":n}.</summary>
    public class GridModel
    {
        public GridModel()
        {
        }

        public GridModel(IEnumerable data)
        {
            Data = data;
            Total = data == null ? 0 : data.Cast<object>().Count();
        }

        public IEnumerable Data { get; set; }

        public int Total { get; set; }
    }

    public class GridModel<T> : GridModel
    {
        public GridModel()
        {
        }

        public GridModel(IEnumerable<T> data) : base(data)
        {
        }

        public new IEnumerable<T> Data
        {
            get { return (IEnumerable<T>)base.Data; }
            set { base.Data = value; }
        }
    }
}
