using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Absentee;
using NHibernate.Criterion;

namespace Dorlevel.HR.DataAccess.Absentee
{
    /// <summary>
    /// İzin hakediş parametreleri: tanım (master), kuralları, detayları ve değerleri
    /// </summary>
    public static class AbsenceParametersDAO
    {
        /// <summary>
        /// Tanımı; kurallarıyla, detaylarıyla ve detayların değerleriyle siler.
        /// </summary>
        public static void Delete(int absenceDefMasterId)
        {
            using (var persister = new NPersister())
            {
                IList<AbsenceDefDetailEntity> details = persister.CreateCriteria<AbsenceDefDetailEntity>()
                    .Add(Restrictions.Eq("AbsenceDefMasterId", absenceDefMasterId))
                    .List<AbsenceDefDetailEntity>();
                if (details.Count > 0)
                {
                    IList<AbsenceDefValuesEntity> values = persister.CreateCriteria<AbsenceDefValuesEntity>()
                        .Add(Restrictions.In("AbsenceDefDetailId", details.Select(d => (object)d.AbsenceDefDetailId).ToArray()))
                        .List<AbsenceDefValuesEntity>();
                    foreach (var value in values)
                    {
                        persister.Delete(value);
                    }
                    foreach (var detail in details)
                    {
                        persister.Delete(detail);
                    }
                }
                foreach (var rule in GetRules(persister, absenceDefMasterId))
                {
                    persister.Delete(rule);
                }
                var master = persister.Get<AbsenceDefMasterEntity>(absenceDefMasterId);
                if (master != null)
                {
                    persister.Delete(master);
                }
                persister.Commit();
            }
        }

        public static IList<AbsenceDefMasterEntity> GetMasterDefByAbsenceType(int absenceTypeId)
        {
            using (var persister = new NPersister())
            {
                return persister.CreateCriteria<AbsenceDefMasterEntity>()
                    .Add(Restrictions.Eq("AbsenceTypeId", absenceTypeId))
                    .AddOrder(Order.Asc("AbsenceDefMasterId"))
                    .List<AbsenceDefMasterEntity>();
            }
        }

        public static IList<AbsenceDefRuleEntity> GetRules(int absenceDefMasterId)
        {
            using (var persister = new NPersister())
            {
                return GetRules(persister, absenceDefMasterId);
            }
        }

        private static IList<AbsenceDefRuleEntity> GetRules(NPersister persister, int absenceDefMasterId)
        {
            return persister.CreateCriteria<AbsenceDefRuleEntity>()
                .Add(Restrictions.Eq("AbsenceDefMasterId", absenceDefMasterId))
                .AddOrder(Order.Asc("OrderNo"))
                .List<AbsenceDefRuleEntity>();
        }
    }
}
