namespace Dorlevel.HR.DataAccess.Education {
    using NHibernate;
    using NHibernate.Criterion;
    using NHibernate.Transform;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.Framework.Persister;
    using Dorlevel.Framework.Persister.Utils;
    using Dorlevel.HR.Entity.Education;

    public class EducatorDAO {
        public static PageOf<EducatorEntity> Search(string keyword, int page, int pageSize) {
            // The query is bound to this persister, so it is paged before the using block disposes
            // it.
            using (NPersister persister = new NPersister()) {
                IQueryOver<EducatorEntity, EducatorEntity> queryOver = SearchDetails(keyword, persister);
                return BaseDAO.PageOf<EducatorEntity>(queryOver, page, pageSize);
            }
        }

        /// <summary>
        /// Shared query for both Search overloads. It returns partial entities: only the selected
        /// columns are set, and every other property keeps its default.
        /// </summary>
        private static IQueryOver<EducatorEntity, EducatorEntity> SearchDetails(string keyword, NPersister persister) {
            // OR of the like-conditions, so a keyword found in any one of the five columns is a
            // match. Property names are strings and are only checked against the mapping at run
            // time.
            Junction junction = Restrictions.Disjunction();
            junction.Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Appellation"), keyword, NMatchMode.Anywhere))
                .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), keyword, NMatchMode.Anywhere))
                .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("EmployeeName"), keyword, NMatchMode.Anywhere))
                .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Speciality"), keyword, NMatchMode.Anywhere))
                .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("EmployeeSurname"), keyword, NMatchMode.Anywhere));

            // Only used inside the alias expressions and never dereferenced, so it can stay null.
            EducatorEntity entity = null;
            IQueryOver<EducatorEntity, EducatorEntity> queryOver = persister.QueryOver<EducatorEntity>().SelectList(list => list
                .Select(f => f.Code).WithAlias(() => entity.Code)
                .Select(f => f.Name).WithAlias(() => entity.Name)
                .Select(f => f.EmployeeName).WithAlias(() => entity.EmployeeName)
                .Select(f => f.EmployeeSurname).WithAlias(() => entity.EmployeeSurname)
                .Select(f => f.InternalExternal).WithAlias(() => entity.InternalExternal)
                .Select(f => f.Employee).WithAlias(() => entity.Employee)
                .Select(f => f.Appellation).WithAlias(() => entity.Appellation)
                .Select(f => f.Speciality).WithAlias(() => entity.Speciality))
            .TransformUsing(Transformers.AliasToBean<EducatorEntity>()).Where(junction);
            return queryOver;
        }

        /// <summary>
        /// Always returns the first page of ten results.
        /// </summary>
        public static PageOf<EducatorEntity> Search(string keyword) {
            using (NPersister persister = new NPersister()) {
                IQueryOver<EducatorEntity, EducatorEntity> queryOver = SearchDetails(keyword, persister);
                return BaseDAO.PageOf<EducatorEntity>(queryOver, 1, 10);
            }
        }
    }
}
