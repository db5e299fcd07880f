/*
 * Extension helpers for in-memory sequences: membership and emptiness checks, sorting by a
 * property named at runtime, paging, multi-field text search, operand-based filtering and
 * breadth-first flattening of a tree. Sort, Search and Filter look up properties by name through
 * reflection, ignoring case and considering only public instance properties. Search and Filter
 * build an expression-tree predicate, wrap the sequence with AsQueryable and apply it with Where,
 * so the result is lazy. A caller can chain Filter, Search, Sort and then Paginate, because each
 * of them takes and returns a sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Linq.Expressions;
using ValvaTia.Shared.Enums;
using ValvaTia.Shared.Models;
using ValvaTia.Shared.Models.WrapperModels;
using Newtonsoft.Json;

namespace ValvaTia.Shared.Extensions
{
    public static class ListExtensions
    {
        /// <summary>
        /// Throws on a null source, so null can never be matched against the list, even when the
        /// list contains null.
        /// </summary>
        public static bool In<T>(this T source, params T[] list)
        {
            if (source == null) throw new ArgumentNullException("source");
            return list.Contains(source);
        }

        /// <summary>
        /// A null sequence counts as empty, so callers need no separate null check.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> source)
        {
            if (source == null) return true;
            else return !source.Any();
        }

        /// <summary>
        /// A leading "-" selects descending order, so "-Name" sorts by Name from highest to lowest
        /// and "name" sorts by Name from lowest to highest. Every hyphen is removed to get the
        /// property name, and an unknown name throws with sortBy as the parameter name.
        /// </summary>
        public static IEnumerable<T> Sort<T>(this IEnumerable<T> source, string sortBy)
        {
            if (string.IsNullOrWhiteSpace(sortBy)) return source;
            string orderByType = sortBy.StartsWith("-") ? "desc" : "asc";
            string key = sortBy.Replace("-", string.Empty);
            Type type = typeof(T);
            var property = type.GetProperty(key, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
            if (property == null) throw new ArgumentNullException(sortBy);
            return orderByType == "desc" ? source.OrderByDescending(o => property.GetValue(o, null)) : source.OrderBy(o => property.GetValue(o, null));
        }

        /// <summary>
        /// Pages start at 1: pageNumber 3 with pageSize 10 skips 20 items and takes up to 10. The
        /// count is taken over the whole source before paging, and the source is enumerated twice.
        /// </summary>
        public static PaginatedList<T> Paginate<T>(this IEnumerable<T> source, int pageNumber, int pageSize)
        {
            if (pageNumber == 0) throw new ArgumentOutOfRangeException("pageNumber");
            if (pageSize == 0) throw new ArgumentOutOfRangeException("pageSize");
            var count = source.Count();
            var items = source.Skip(pageSize * (pageNumber - 1)).Take(pageSize).ToList();
            return new PaginatedList<T>(items, count, pageNumber, pageSize);
        }

        /// <summary>
        /// Builds a predicate of the form (p.A != null &amp;&amp; p.A.Contains(value, ignoring
        /// case)) | (p.B != null &amp;&amp; ...). Unknown and non-string fields are skipped. If no
        /// field qualifies, the source is returned unfiltered.
        /// </summary>
        public static IEnumerable<T> Search<T>(this IEnumerable<T> source, IEnumerable<string> fields, object value)
        {
            Type type = typeof(T);
            Expression e = null;
            var p = Expression.Parameter(type, "p");
            foreach (string fieldName in fields)
            {
                var property = type.GetProperty(fieldName, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
                if (property == null) continue;
                var memberExpression = Expression.MakeMemberAccess(p, property);
                var operandTypeName = Nullable.GetUnderlyingType(memberExpression.Type) ?? memberExpression.Type;
                // Nullable wrappers are unwrapped first, so only properties whose type is string
                // pass this check.
                if (operandTypeName != typeof(string)) continue; //sadece string alanlarda gerçekleştireceğiz arama işlemi.
                Type t = typeof(string);
                var method = t.GetMethod("Contains", new[] { t, typeof(StringComparison) });
                var containsExpression = Expression.AndAlso(Expression.NotEqual(memberExpression, Expression.Constant(null, typeof(string))), Expression.Call(memberExpression, method, Expression.Constant(value), Expression.Constant(StringComparison.InvariantCultureIgnoreCase)));
                //. aralarına OR koyacağımız için ikinci filtreden itibaren OR lenecek.
                if (e == null) e = containsExpression;
                else e = Expression.Or(e, containsExpression);
            }
            // Covers an empty fields list as well as a list whose fields were all skipped.
            if (e == null) return source;
            var lambda = Expression.Lambda<Func<T, bool>>(e, new[] { p });
            return source.AsQueryable().Where(lambda).AsEnumerable();
        }

        /// <summary>
        /// Only string has an operand whitelist, which is Equal, NotEqual and Like, so any operand
        /// is allowed for every other type.
        /// </summary>
        private static bool IsOperandAllowed(Type type, string operand)
        {
            var typeOperandList = new Dictionary<Type, string[]>();
            typeOperandList.Add(typeof(string), new[] { FilterOperandType.Equal.ToString(), FilterOperandType.NotEqual.ToString(), FilterOperandType.Like.ToString() });
            //typeInfo olmayan güvenli - demektir string gibi.
            if (!typeOperandList.Any(x => x.Key == type)) return true;
            return typeOperandList.Any(x => x.Key == type && x.Value.Any(v => v == operand));
        }

        /// <summary>
        /// Builds one comparison from the filter. It compares a property when Field is set and the
        /// element itself when Field is empty. If the operand is not allowed for the target type,
        /// the source is returned unchanged.
        /// </summary>
        public static IEnumerable<T> Filter<T>(this IEnumerable<T> source, Filter filter)
        {
            var type = typeof(T);
            if (!IsOperandAllowed(string.IsNullOrEmpty(filter.Field) ? type : (type.GetProperty(filter.Field, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance)?.PropertyType ?? type), filter.Operand))
            {
                return source;
            }
            var p = Expression.Parameter(type, "p");
            Expression e = p;
            if (!string.IsNullOrEmpty(filter.Field))
            {
                var property = type.GetProperty(filter.Field, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
                // An unknown field passes the operand check above, because that check falls back
                // to the element type, and it throws here.
                if (property == null) throw new ArgumentNullException(filter.Field);
                e = Expression.MakeMemberAccess(p, property);
            }
            var operandTypeName = Nullable.GetUnderlyingType(e.Type) ?? e.Type;
            // The filter value is converted to the underlying type, but the constant keeps the
            // declared type. For example, on an int? Age property, Value "30" becomes 30 typed as
            // int?, so GreaterThan produces p.Age > 30.
            var value = Convert.ChangeType(filter.Value, operandTypeName);
            var constant = Expression.Constant(value, e.Type);

            //byte, sbyte, short, ushort, int, uint, long, ulong, float, double, decimal ve DateTime 
            Expression result = null;
            // Parsing is case-sensitive, and an operand that is not a FilterOperandType name
            // throws.
            switch ((FilterOperandType)Enum.Parse(typeof(FilterOperandType), filter.Operand))
            {
                case FilterOperandType.Equal:
                    result = Expression.Equal(e, constant);
                    break;
                case FilterOperandType.NotEqual:
                    result = Expression.NotEqual(e, constant);
                    break;
                case FilterOperandType.LessThan:
                    result = Expression.LessThan(e, constant);
                    break;
                case FilterOperandType.GreaterThan:
                    result = Expression.GreaterThan(e, constant);
                    break;
                case FilterOperandType.LessThanOrEqual:
                    result = Expression.LessThanOrEqual(e, constant);
                    break;
                case FilterOperandType.GreaterThanOrEqual:
                    result = Expression.GreaterThanOrEqual(e, constant);
                    break;
                case FilterOperandType.Like:
                    var value1 = filter.Value;
                    string methodName = string.Empty;
                    // "%ab%" selects Contains, "%ab" selects EndsWith and "ab%" selects
                    // StartsWith. A value without "%" leaves methodName empty, and the source
                    // comes back unfiltered.
                    if (value1.StartsWith("%") && value1.EndsWith("%")) methodName = "Contains";
                    else if (value1.StartsWith("%")) methodName = "EndsWith";
                    else if (value1.EndsWith("%")) methodName = "StartsWith";

                    if (string.IsNullOrWhiteSpace(methodName)) break;
                    Type t = typeof(string);
                    var method = t.GetMethod(methodName, new[] { t, typeof(StringComparison) }); //Contains(Nesne, StringComparison) overload'unu seçiyor.
                    // Every "%" is removed, including any inside the value, before the value
                    // becomes the search text.
                    value1 = value1.Replace("%", string.Empty);
                    result = Expression.AndAlso(Expression.NotEqual(e, Expression.Constant(null, e.Type)), Expression.Call(e, method, Expression.Constant(value1), Expression.Constant(StringComparison.InvariantCultureIgnoreCase)));
                    break;
            }
            // Reached when Like had no wildcard or when the operand matched no case in the switch.
            if (result == null) return source;
            var lambda = Expression.Lambda<Func<T, bool>>(result, new[] { p });
            return source.AsQueryable().Where(lambda).AsEnumerable();
        }

        /// <summary>
        /// Each filter wraps the result of the previous one, so an item must satisfy every filter.
        /// A null filters list returns the source as it is.
        /// </summary>
        public static IEnumerable<T> Filter<T>(this IEnumerable<T> source, IEnumerable<Filter> filters)
        {
            if (filters == null)
            {
                //Filters yoksa hiç bir şey yapmaya gerek yok.
            }
            else filters.ToList().ForEach(filter =>
            {
                source = source.Filter(filter);
            });
            return source;
        }
        
        /// <summary>
        /// Walks the tree breadth-first and lazily. All roots are yielded first, then their
        /// children, then their grandchildren. childrenSelector runs only after its item has been
        /// yielded.
        /// </summary>
        public static IEnumerable<T> Flatten<T>(this IEnumerable<T> source, Func<T, IEnumerable<T>> childrenSelector)
        {
            Queue<T> queue = new Queue<T>(source);
            while (queue.Count > 0)
            {
                var item = queue.Dequeue();
                yield return item;
                foreach (var child in childrenSelector(item)) queue.Enqueue(child);
            }
        }
    }
}
