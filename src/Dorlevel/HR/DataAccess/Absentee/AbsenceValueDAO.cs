using System.Collections.Generic;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Enums.Absence;
using NHibernate.Criterion;

namespace Dorlevel.HR.DataAccess.Absentee
{
    /// <summary>
    /// İzin hakediş tanımının detayları (tanım tipi değeri) ve değerleri (kıdem aralığı - gün/saat)
    /// </summary>
    public static class AbsenceValueDAO
    {
        /// <summary>
        /// Tanımın (master) verilen tanım tipi değerine ait detayı; yoksa null.
        /// </summary>
        public static AbsenceDefDetailEntity GetAbsenceDefDetail(int absenceDefMasterId, string defTypeValue)
        {
            using (var persister = new NPersister())
            {
                IList<AbsenceDefDetailEntity> list = persister.CreateCriteria<AbsenceDefDetailEntity>()
                    .Add(Restrictions.Eq("AbsenceDefMasterId", absenceDefMasterId))
                    .Add(Restrictions.Eq("DefTypeValue", defTypeValue))
                    .List<AbsenceDefDetailEntity>();
                return list.Count == 0 ? null : list[0];
            }
        }

        /// <summary>
        /// Yeni detay ekler, idsini döner.
        /// </summary>
        public static int AddNewAbsenceDefDetail(int absenceDefMasterId, string defTypeValue, int timePeriod, WeeklyRestDayEnum weeklyRestDay)
        {
            using (var persister = new NPersister())
            {
                var entity = new AbsenceDefDetailEntity
                {
                    AbsenceDefMasterId = absenceDefMasterId,
                    DefTypeValue = defTypeValue,
                    TimePeriod = timePeriod,
                    WeeklyRestDay = weeklyRestDay
                };
                persister.Save(entity);
                persister.Commit();
                return entity.AbsenceDefDetailId;
            }
        }

        /// <summary>
        /// Detaya yeni değer satırı ekler.
        /// </summary>
        public static bool SaveAbsenceValue(int absenceDefDetailId, int minValue, int maxValue, int dayValue, int hourValue)
        {
            using (var persister = new NPersister())
            {
                var entity = new AbsenceDefValuesEntity
                {
                    AbsenceDefDetailId = absenceDefDetailId,
                    MinValue = minValue,
                    MaxValue = maxValue,
                    DayValue = dayValue,
                    HourValue = hourValue
                };
                persister.Save(entity);
                persister.Commit();
                return entity.AbsenceDefValuesId > 0;
            }
        }

        /// <summary>
        /// Değeri siler; detayın başka değeri kalmadıysa detayı da siler.
        /// </summary>
        public static void Delete(int absenceDefDetailId, int absenceDefValuesId)
        {
            using (var persister = new NPersister())
            {
                var value = persister.Get<AbsenceDefValuesEntity>(absenceDefValuesId);
                if (value != null)
                {
                    persister.Delete(value);
                    persister.Flush();
                }
                int remaining = persister.CreateCriteria<AbsenceDefValuesEntity>()
                    .Add(Restrictions.Eq("AbsenceDefDetailId", absenceDefDetailId))
                    .SetProjection(Projections.RowCount())
                    .UniqueResult<int>();
                if (remaining == 0)
                {
                    var detail = persister.Get<AbsenceDefDetailEntity>(absenceDefDetailId);
                    if (detail != null)
                    {
                        persister.Delete(detail);
                    }
                }
                persister.Commit();
            }
        }
    }
}
