using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using NHibernate.Criterion;

namespace Dorlevel.HR.DataAccess.Absentee
{
    /// <summary>
    /// Çalışan izin (devamsızlık) kayıtları (AbsenteeEntity_)
    /// </summary>
    public static class AbsenceDAO
    {
        /// <summary>
        /// Çalışanın (0: herkesin) izin tipindeki (0: hepsi), tarih aralığıyla kesişen izin kayıtları.
        /// </summary>
        public static IList<AbsenteeEntity_> GetAbsenteeList(int? employeeId, int absenceTypeId, DateTime beginDate, DateTime endDate)
        {
            using (var persister = new NPersister())
            {
                var criteria = persister.CreateCriteria<AbsenteeEntity_>()
                    .Add(Restrictions.Le("AbsenteeBeginDate", endDate))
                    .Add(Restrictions.Ge("BackToWorkDate", beginDate));
                if (employeeId.HasValue && employeeId.Value > 0)
                {
                    criteria.Add(Restrictions.Eq("EmployeeId", employeeId.Value));
                }
                if (absenceTypeId > 0)
                {
                    criteria.Add(Restrictions.Eq("AbsenteeTypeId", absenceTypeId));
                }
                return criteria.AddOrder(Order.Desc("AbsenteeBeginDate")).List<AbsenteeEntity_>();
            }
        }

        /// <summary>
        /// Kapatılan (gerçekleşmiş) izinler: çalışanın (verilmediyse herkesin) izin tipindeki (0: hepsi) kullanılmış izin kayıtları.
        /// </summary>
        public static IList<AbsenteeEntity_> GetAbsenteeListForClosedAbsence(int? employeeId, int absenceTypeId)
        {
            using (var persister = new NPersister())
            {
                var criteria = persister.CreateCriteria<AbsenteeEntity_>()
                    .Add(Restrictions.Eq("InternalRealisationState", (char)AbsenteeStateEnum.Used));
                if (employeeId.HasValue && employeeId.Value > 0)
                {
                    criteria.Add(Restrictions.Eq("EmployeeId", employeeId.Value));
                }
                if (absenceTypeId > 0)
                {
                    criteria.Add(Restrictions.Eq("AbsenteeTypeId", absenceTypeId));
                }
                return criteria.AddOrder(Order.Desc("AbsenteeBeginDate")).List<AbsenteeEntity_>();
            }
        }

        /// <summary>
        /// Puantaj firmasındaki (bordro) çalışanın ay içindeki izin günü; bordronun sorgusu yoksa ya da okunamazsa -1.
        /// </summary>
        public static double GetEmployeeAbsenteeFromPayroll(int year, int month, string accountingEntity, string registrationNumber)
        {
            using (var persister = new NPersister())
            {
                try
                {
                    object result = persister.GetNamedQuery("GetEmployeeAbsenteeFromPayroll")
                        .SetInt32("year", year)
                        .SetInt32("month", month)
                        .SetString("accountingEntity", accountingEntity)
                        .SetString("registrationNumber", registrationNumber)
                        .UniqueResult();
                    return result == null ? 0 : Convert.ToDouble(result);
                }
                catch (NHibernate.HibernateException)
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Çalışanın izin tipinde gerçekleşmiş (kullanılmış) izin kayıtlarının başlangıç yılları, küçükten büyüğe.
        /// </summary>
        public static IList<int> GetYear(int employeeId, int absenceTypeId, DateTime beginDate, DateTime endDate)
        {
            using (var persister = new NPersister())
            {
                IList<DateTime> dates = persister.CreateCriteria<AbsenteeEntity_>()
                    .Add(Restrictions.Eq("EmployeeId", employeeId))
                    .Add(Restrictions.Eq("AbsenteeTypeId", absenceTypeId))
                    .Add(Restrictions.Ge("AbsenteeBeginDate", beginDate))
                    .Add(Restrictions.Le("AbsenteeBeginDate", endDate))
                    .Add(Restrictions.Eq("InternalRealisationState", (char)AbsenteeStateEnum.Used))
                    .SetProjection(Projections.Property("AbsenteeBeginDate"))
                    .List<DateTime>();
                return dates.Select(d => d.Year).Distinct().OrderBy(y => y).ToList();
            }
        }

        /// <summary>
        /// Verilen gün çalışanın bir izin kaydına (başlangıç ile işe dönüş arasına) denk geliyor mu.
        /// </summary>
        public static bool GetEmployeeAbsenteeForSaturdayRecord(int employeeId, DateTime date)
        {
            using (var persister = new NPersister())
            {
                int count = persister.CreateCriteria<AbsenteeEntity_>()
                    .Add(Restrictions.Eq("EmployeeId", employeeId))
                    .Add(Restrictions.Le("AbsenteeBeginDate", date))
                    .Add(Restrictions.Gt("BackToWorkDate", date))
                    .SetProjection(Projections.RowCount())
                    .UniqueResult<int>();
                return count > 0;
            }
        }

        /// <summary>
        /// Verilen gün, çalışanın firmasının çalışma takviminde resmi, dini ya da özel tatil mi.
        /// </summary>
        public static bool CheckForPublicHoliday(int employeeId, DateTime date)
        {
            EmployeeEntity employee = BaseDAO.Get<EmployeeEntity>(employeeId);
            if (employee == null || string.IsNullOrEmpty(employee.Company))
            {
                return false;
            }
            CompanyEntity company = BaseDAO.Get<CompanyEntity>(employee.Company);
            int calendarCode;
            if (company == null || !int.TryParse(company.CalendarCode, out calendarCode))
            {
                return false;
            }
            using (var persister = new NPersister())
            {
                int count = persister.CreateCriteria<FirmCalendarTraEntity>("t")
                    .CreateAlias("t.FirmCalendar", "c")
                    .Add(Restrictions.Eq("c.Code", calendarCode))
                    .Add(Restrictions.Eq("t.Date", date.Date))
                    .Add(Restrictions.Not(Restrictions.Eq("t.InternalHolidayType", (byte)HolidayTypeEnum.Weekend)))
                    .SetProjection(Projections.RowCount())
                    .UniqueResult<int>();
                return count > 0;
            }
        }
    }
}
