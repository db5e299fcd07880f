using System.Collections.Generic;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Absentee;
using NHibernate.Criterion;

namespace Dorlevel.HR.DataAccess.Absentee
{
    /// <summary>
    /// İzin tipleri ve izin tipi gerekçeleri (TCO_DEVAMSIZLIKTIPLERI)
    /// </summary>
    public static class AbsenceTypeDAO
    {
        public static AbsenceTypeEntity GetAbsenceType(int absenceTypeId)
        {
            using (var persister = new NPersister())
            {
                return persister.Get<AbsenceTypeEntity>(absenceTypeId);
            }
        }

        public static AbsenceTypeReasonEntity GetAbsenceTypeReason(int? absenceTypeReasonId)
        {
            if (!absenceTypeReasonId.HasValue)
            {
                return null;
            }
            using (var persister = new NPersister())
            {
                return persister.Get<AbsenceTypeReasonEntity>(absenceTypeReasonId.Value);
            }
        }

        public static int GetAbsenceTypeId(string code)
        {
            using (var persister = new NPersister())
            {
                IList<AbsenceTypeEntity> list = persister.CreateCriteria<AbsenceTypeEntity>()
                    .Add(Restrictions.Eq("Code", code))
                    .List<AbsenceTypeEntity>();
                return list.Count == 0 ? 0 : list[0].AbsenceTypeId;
            }
        }

        public static IList<AbsenceTypeEntity> GetAllAbsenceTypes()
        {
            using (var persister = new NPersister())
            {
                return persister.CreateCriteria<AbsenceTypeEntity>()
                    .AddOrder(Order.Asc("Code"))
                    .List<AbsenceTypeEntity>();
            }
        }

        public static IList<AbsenceTypeEntity> GetMandatoryAbsenceTypes()
        {
            using (var persister = new NPersister())
            {
                return persister.CreateCriteria<AbsenceTypeEntity>()
                    .Add(Restrictions.Eq("Mandatory", Dorlevel.HR.Entity.YesNoEnum.Yes))
                    .AddOrder(Order.Asc("Code"))
                    .List<AbsenceTypeEntity>();
            }
        }
    }
}
