using System.Linq;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.Framework.Core.DataAccess.Result;
using NHibernate.Criterion;
using NHibernate.Transform;
using Dorlevel.Framework.Core.DataAccess;
using System.Linq.Expressions;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.DataAccess.SafetyAndHealth
{
	public class ExaminationDefinitionDAO
	{
        /// <summary>
        /// Each call opens its own persister and commits before disposing it. If SaveOrUpdate
        /// throws, Commit is never reached.
        /// </summary>
        public static void Save(ExaminationDefinitionEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.SaveOrUpdate(entity);
                persister.Commit();
            }
        }


        public static void Delete(ExaminationDefinitionEntity entity)
        {
            using (var persister = new NPersister())
            {
                persister.Delete(entity);
                persister.Commit();
            }
        }

        
        public static PageOf<ExaminationDefinitionEntity> Search(string keyword)
        {
            using (var persister = new NPersister())
            {
                // A row matches when either Code or Name matches the keyword in start match mode.
                // The two conditions are joined with OR.
                var expression = Restrictions.Disjunction()
                 .Add(Dorlevel.Framework.Persister.Utils.PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Code"), keyword, Dorlevel.Framework.Persister.Utils.NMatchMode.Start))
                 .Add(Dorlevel.Framework.Persister.Utils.PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), keyword, Dorlevel.Framework.Persister.Utils.NMatchMode.Start));

                // Only used inside the alias lambdas to name target properties. It is never
                // dereferenced.
                ExaminationDefinitionEntity entity = null;
                // Only these six columns are projected. AliasToBean builds plain objects from
                // them, so every other property keeps its default.
                var query = persister.QueryOver<ExaminationDefinitionEntity>()
                    .SelectList(list => list
                        .Select(f => f.InternalExaminationType).WithAlias(() => entity.InternalExaminationType)
                        .Select(f => f.Code).WithAlias(() => entity.Code)
                        .Select(f => f.Name).WithAlias(() => entity.Name)
                        .Select(f => f.Remark).WithAlias(() => entity.Remark)
                        .Select(f => f.IsIndustrialAccidentCode).WithAlias(() => entity.IsIndustrialAccidentCode)
                        .Select(f => f.IsPeriodicExaminationCode).WithAlias(() => entity.IsPeriodicExaminationCode)
                    ).TransformUsing(Transformers.AliasToBean<ExaminationDefinitionEntity>())
                    .Where(expression);

                // The paging arguments are fixed, so no caller input changes which slice is
                // returned.
                return BaseDAO.PageOf<ExaminationDefinitionEntity>(query, 1, 10);

            }
        }
    }
}
