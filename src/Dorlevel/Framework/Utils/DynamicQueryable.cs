using System;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;

namespace Dorlevel.Framework.Utils
{
    /// <summary>
    /// Metinle verilen sıralama ("Ad ASC, Kod DESC"; NOrder.ToString biçimi) ile IQueryable sıralama ve enumerator'dan liste
    /// </summary>
    public static class DynamicQueryable
    {
        public static IQueryable<T> OrderBy<T>(this IQueryable<T> source, string ordering, params object[] values)
        {
            return (IQueryable<T>)OrderBy((IQueryable)source, ordering, values);
        }

        public static IQueryable OrderBy(this IQueryable source, string ordering, params object[] values)
        {
            if (source == null)
                throw new ArgumentNullException("source");
            if (string.IsNullOrWhiteSpace(ordering))
                return source;

            Expression query = source.Expression;
            ParameterExpression parameter = Expression.Parameter(source.ElementType, "it");
            string methodAsc = "OrderBy", methodDesc = "OrderByDescending";

            foreach (string part in ordering.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                bool descending = words.Length > 1 && (words[1].Equals("DESC", StringComparison.OrdinalIgnoreCase) || words[1].Equals("DESCENDING", StringComparison.OrdinalIgnoreCase));

                Expression member = parameter;
                foreach (string name in words[0].Split('.'))
                    member = Expression.PropertyOrField(member, name);

                query = Expression.Call(typeof(Queryable), descending ? methodDesc : methodAsc,
                    new[] { source.ElementType, member.Type }, query, Expression.Quote(Expression.Lambda(member, parameter)));

                methodAsc = "ThenBy";
                methodDesc = "ThenByDescending";
            }

            return source.Provider.CreateQuery(query);
        }

        public static IList ToList(this IEnumerator enumerator)
        {
            var list = new ArrayList();
            while (enumerator.MoveNext())
                list.Add(enumerator.Current);
            return list;
        }
    }
}
