using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Dynamic;
using NHibernate.Criterion;
using System.Collections.Generic;


namespace Dorlevel.HR.DataAccess.Main
{
    public class DynFieldDefDAO
    {
        public static void Save(DynFieldDefEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                persister.Save(entity);
                persister.Commit();
            }
        }

        public static void Delete(DynFieldDefEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                persister.Delete(entity);
                persister.Commit();
            }
        }

        /// <summary>
        /// Unlike Save, this uses SaveOrUpdate, so it serves both new and existing options.
        /// </summary>
        public static void SaveOption(DynFieldOptionEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                persister.SaveOrUpdate(entity);
                persister.Commit();
            }
        }

        public static void DeleteOption(DynFieldOptionEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                persister.Delete(entity);
                persister.Commit();
            }
        }

        public static void Update(DynFieldDefEntity entity)
        {
            using (NPersister persister = new NPersister())
            {
                persister.Update(entity);
                persister.Commit();
            }
        }

        /// <summary>
        /// Matches on DynamicTabName, not on a name, despite the parameter name. No matches give an
        /// empty list.
        /// </summary>
        public static IList<DynFieldDefEntity> GetDynamicFields(int tableName)
        {
            Conjunction conj = Restrictions.Conjunction();
            conj.Add(Restrictions.Eq("DynamicTabName", tableName));

            // int.MaxValue sets no practical limit on the number of rows fetched.
            var listEntity = BaseDAO.GetEntitiesByCriteria<DynFieldDefEntity>(conj, int.MaxValue, false);

            // Sorted in memory. Equal FieldOrder values keep their fetched order.
            return listEntity.OrderBy(m => m.FieldOrder).ToList();

        }
    }
}
