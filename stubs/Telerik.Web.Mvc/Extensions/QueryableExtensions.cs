// Stand-in for Telerik.Web.Mvc.Extensions (not served by NuGet): filtering, sorting and paging of IQueryable by grid descriptors, and ToGridModel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;

namespace Telerik.Web.Mvc.Extensions
{
    public static class QueryableExtensions
    {
        public static IQueryable Where(this IQueryable source, IEnumerable<IFilterDescriptor> filterDescriptors)
        {
            if (filterDescriptors == null) return source;
            var parameter = Expression.Parameter(source.ElementType, "item");
            Expression body = null;
            foreach (var descriptor in filterDescriptors)
            {
                var next = descriptor.CreateFilterExpression(parameter);
                body = body == null ? next : Expression.AndAlso(body, next);
            }
            if (body == null) return source;
            var predicate = Expression.Lambda(body, parameter);
            return source.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Where", new[] { source.ElementType }, source.Expression, Expression.Quote(predicate)));
        }

        public static IQueryable Sort(this IQueryable source, IEnumerable<SortDescriptor> sortDescriptors)
        {
            if (sortDescriptors == null) return source;
            bool first = true;
            foreach (var sort in sortDescriptors)
            {
                var parameter = Expression.Parameter(source.ElementType, "item");
                var member = MemberAccess.Build(parameter, sort.Member);
                var selector = Expression.Lambda(member, parameter);
                string method = first
                    ? (sort.SortDirection == ListSortDirection.Ascending ? "OrderBy" : "OrderByDescending")
                    : (sort.SortDirection == ListSortDirection.Ascending ? "ThenBy" : "ThenByDescending");
                source = source.Provider.CreateQuery(Expression.Call(typeof(Queryable), method, new[] { source.ElementType, member.Type }, source.Expression, Expression.Quote(selector)));
                first = false;
            }
            return source;
        }

        /// <summary>Page is 1-based; a page size of 0 means all rows.</summary>
        public static IQueryable Page(this IQueryable source, int currentPage, int pageSize)
        {
            if (pageSize <= 0) return source;
            int skip = Math.Max(currentPage - 1, 0) * pageSize;
            var skipped = source.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Skip", new[] { source.ElementType }, source.Expression, Expression.Constant(skip)));
            return skipped.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Take", new[] { source.ElementType }, skipped.Expression, Expression.Constant(pageSize)));
        }

        public static int Count(this IQueryable source)
        {
            return (int)source.Provider.Execute(Expression.Call(typeof(Queryable), "Count", new[] { source.ElementType }, source.Expression));
        }

        /// <summary>Filters, counts, sorts and pages the rows as the grid asked.</summary>
        public static GridModel ToGridModel(this IQueryable source, int page, int pageSize, IList<SortDescriptor> orderBy, IEnumerable<IFilterDescriptor> filterBy)
        {
            var filtered = source.Where(filterBy);
            int total = filtered.Count();
            var rows = filtered.Sort(orderBy).Page(page, pageSize);
            var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(source.ElementType));
            foreach (var row in rows) list.Add(row);
            return new GridModel { Data = list, Total = total };
        }

        public static GridModel ToGridModel(this IEnumerable source, GridCommand command)
        {
            return ToQueryable(source).ToGridModel(command.Page, command.PageSize, command.SortDescriptors, command.FilterDescriptors);
        }

        internal static IQueryable ToQueryable(IEnumerable source)
        {
            var queryable = source as IQueryable;
            if (queryable != null) return queryable;
            return Queryable.AsQueryable(source);
        }
    }
}
