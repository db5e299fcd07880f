namespace Dorlevel.HR.DataAccess.Education {
    using NHibernate;
    using NHibernate.Criterion;
    using NHibernate.Transform;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Persister.Utils;
    using Dorlevel.HR.Entity.Education;

    public class ExamDAO {
        public static PageOf<ExamDefinitionEntity> Search(string keyword, int page, int pageSize) {
            using (NPersister persister = new NPersister()) {
                // OR of the conditions, so an exam matches when either Code or Name contains the
                // keyword.
                Junction junction = Restrictions.Disjunction();

                junction.Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Code"), keyword, NMatchMode.Anywhere))
                        .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), keyword, NMatchMode.Anywhere));

                // Never dereferenced; it only names the alias targets.
                ExamDefinitionEntity entity = null;
                // AliasToBean sets just these five properties, and any other property keeps its
                // default.
                IQueryOver<ExamDefinitionEntity, ExamDefinitionEntity> queryOver = persister.QueryOver<ExamDefinitionEntity>().SelectList(list => list
                    .Select(f => f.Code).WithAlias(() => entity.Code)
                    .Select(f => f.Name).WithAlias(() => entity.Name)
                    .Select(f => f.InternalExternal).WithAlias(() => entity.InternalExternal)
                    .Select(f => f.CategoryCode).WithAlias(() => entity.CategoryCode)
                    .Select(f => f.Category).WithAlias(() => entity.Category))
                .TransformUsing(Transformers.AliasToBean<ExamDefinitionEntity>()).Where(junction);
                // Paged inside the using block while the persister is still open.
                return BaseDAO.PageOf<ExamDefinitionEntity>(queryOver, page, pageSize);
            }
        }
    }
}
