/*
 * Extension helpers for NHibernate queries: a case-insensitive like restriction, a restriction
 * built on the database function UNLOCALIZED_LIKE, and 1-based paging on QueryOver whose take
 * count depends on the configured database type.
 */
using System;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using NHibernate.Transform;
using NHibernate.Type;
using System.Linq.Expressions;

namespace Dorlevel.Framework.Persister.Utils
{
    public static class PersisterUtil
    {
        public static ICriterion GetInsensitiveLikeExpression(this IProjection projection, string keyword, MatchMode matchMode)
        {
            return Restrictions.InsensitiveLike(projection, keyword, matchMode);
        }

        public static ICriterion GetUnLocalizedLikeExpression(this IProjection projection, string keyword, NMatchMode matchMode)
        {
            // The criterion holds where UNLOCALIZED_LIKE, given the projection, the keyword and
            // the match mode as an integer, returns 1.
            var a = Restrictions.Eq(Projections.SqlFunction("UNLOCALIZED_LIKE",
                    NHibernate.NHibernateUtil.Int32, projection, Projections.Constant(keyword),
                    Projections.Constant((int)matchMode)), 1);

            return a;
        }

        public static IQueryOver<T> Page<T>(this IQueryOver<T, T> queryOver, int page, int pageSize)
        {
            // Pages start at 1, so page 3 with a page size of 20 skips 40 rows.
            IQueryOver<T> queryOver2 = queryOver.Skip((page - 1) * pageSize);

            switch (Persister.Cfg.NEnvironment.DBType)
            {
                case Dorlevel.Framework.Persister.Cfg.NDbType.SqlServer:
                    queryOver2 = queryOver2.Take(pageSize * page);
                    break;
                default:
                    queryOver2 = queryOver2.Take(pageSize);
                    break;
            }

            return queryOver2;
        }
    }


}
