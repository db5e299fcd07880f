/*
 * Deletes accident degree definitions and searches them by keyword. Each call opens its own
 * NPersister, which the using block disposes when the call ends. Search filters on Code or Name,
 * projects only those two columns into new entities and passes the query to BaseDAO.PageOf.
 */
using System.Linq;

using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Utils;
using Dorlevel.HR.Entity.SafetyAndHealth;
using NHibernate.Transform;

namespace Dorlevel.HR.DataAccess.SafetyAndHealth
{
    public class AccidentDegreeDefinitionDAO
    {
        public static void Delete(AccidentDegreeDefinitionEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.Delete(entity);
                // The delete is committed before the using block disposes the persister.
                persister.Commit();
            }
        }

        public static PageOf<AccidentDegreeDefinitionEntity> Search(string keyword)
        {
            using (var persister = new NPersister())
            {
                // This is an OR of two un-localized LIKE tests with Anywhere matching, so a row
                // passes if keyword occurs at any position in Code or in Name.
                var filter = NHibernate.Criterion.Restrictions.Disjunction()
                    .Add(PersisterUtil.GetUnLocalizedLikeExpression(NHibernate.Criterion.Projections.Property("Code"), keyword, NMatchMode.Anywhere))
                    .Add(PersisterUtil.GetUnLocalizedLikeExpression(NHibernate.Criterion.Projections.Property("Name"), keyword, NMatchMode.Anywhere));

                // This variable only names the alias targets, because WithAlias reads member names
                // from the lambdas and never dereferences this null.
                AccidentDegreeDefinitionEntity entity = null;

                // AliasToBean builds fresh entities with only Code and Name filled, and their
                // other properties keep their default values.
                var query =
                    persister.QueryOver<AccidentDegreeDefinitionEntity>()
                        .SelectList(
                            list =>
                                list.Select(f => f.Code).WithAlias(() => entity.Code).Select(f => f.Name).WithAlias(
                                    () => entity.Name))
                        .TransformUsing(Transformers.AliasToBean<AccidentDegreeDefinitionEntity>())
                        .Where(filter);

                // The paging arguments are fixed at 1 and 10, and Search has no parameter to
                // change them.
                return BaseDAO.PageOf<AccidentDegreeDefinitionEntity>(query, 1, 10);
            }
        }
    }
}
