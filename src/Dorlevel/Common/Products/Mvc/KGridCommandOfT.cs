using System;
using System.Linq.Expressions;

namespace Dorlevel.Common.Products.Mvc
{
    public class NGridCommand<TModel> : NGridCommand
    {
        public NGridCommand<TModel> AddFilter<TProperty>(Expression<Func<TModel, TProperty>> expression, NFilterOperator filterOperator, TProperty filterValue, bool isFilterMember = false)
        {
            // Keeps the text after the first dot of the body: x => x.Customer.Name gives
            // "Customer.Name".
            var propertyName = expression.Body.ToString();
            var fieldName = propertyName.Substring(propertyName.IndexOf(".", StringComparison.Ordinal) + 1);
            // The base method returns this, so the cast yields the same instance.
            return base.AddFilter(fieldName, filterOperator, filterValue, isFilterMember) as NGridCommand<TModel>;
        }

        public NGridCommand<TModel> AddSort<TProperty>(Expression<Func<TModel, TProperty>> expression, NSortDirection sortDirection = NSortDirection.Asc)
        {
            var propertyName = expression.Body.ToString();
            var fieldName = propertyName.Substring(propertyName.IndexOf(".", StringComparison.Ordinal) + 1);

            return base.AddSort(fieldName, sortDirection) as NGridCommand<TModel>;
        }
    }
}
