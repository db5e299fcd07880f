using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Utils;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Transform;
using NHibernate.Criterion.Lambda;
using NHibernate.Linq;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.DataAccess.Education
{
    public class CompetenceDAO
    {
        

        public static PageOf<CompetenceEntity> Search(string keyword, int page, int pageSize)
        {
            using (NPersister session = new NPersister())
            {
                // A row matches when either ShortDescription or Name starts with the keyword.
                Junction junction = Restrictions.Disjunction()
                    .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("ShortDescription"), keyword, NMatchMode.Start))
                    .Add(PersisterUtil.GetUnLocalizedLikeExpression(Projections.Property("Name"), keyword, NMatchMode.Start));

                // Only a target for the WithAlias expressions below; it is never dereferenced, so
                // null is fine.
                CompetenceEntity entity = null;

                // AliasToBean builds partial entities: only Code, Name, ShortDescription and
                // Quality are set, and the other properties keep their defaults.
                IQueryOver<CompetenceEntity, CompetenceEntity> query = session.QueryOver<CompetenceEntity>()
                    .SelectList(list => list
                        .Select(f => f.Code).WithAlias(() => entity.Code)
                        .Select(f => f.Name).WithAlias(() => entity.Name)
                        .Select(f => f.ShortDescription).WithAlias(() => entity.ShortDescription)
                        .Select(f => f.Quality).WithAlias(() => entity.Quality)
                        )
                    .TransformUsing(Transformers.AliasToBean<CompetenceEntity>())
                    .Where(junction);

                // Paging runs inside the using block, while the session is still open.
                return BaseDAO.PageOf(query, page, pageSize);
            }
        }

        

    }
}
