using System;
using System.Collections.Generic;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using NHibernate.Criterion;

namespace Dorlevel.HR.DataAccess.Absentee
{
    /// <summary>
    /// İzin hakediş kayıtları (EarnedLeaveEntity) ve izin talebi çakışma kontrolü
    /// </summary>
    public static class LeaveDAO
    {
        /// <summary>
        /// Çalışanın (verilmediyse herkesin) verilen izin tipindeki (0: hepsi) ve işlem tipindeki, tarih aralığında hak edilmiş kayıtları.
        /// </summary>
        public static IList<EarnedLeaveEntity> GetLeaveList(int? employeeId, int absenceTypeId, DateTime beginDate, DateTime endDate, EarnedLeaveTypeEnum earnedLeaveType)
        {
            using (var persister = new NPersister())
            {
                var criteria = persister.CreateCriteria<EarnedLeaveEntity>()
                    .Add(Restrictions.Eq("EarnedLeaveType", earnedLeaveType))
                    .Add(Restrictions.Ge("EarnedDate", beginDate))
                    .Add(Restrictions.Le("EarnedDate", endDate));
                if (employeeId.HasValue && employeeId.Value > 0)
                {
                    criteria.Add(Restrictions.Eq("EmployeeId", employeeId.Value));
                }
                if (absenceTypeId > 0)
                {
                    criteria.Add(Restrictions.Eq("AbsenceTypeId", absenceTypeId));
                }
                return criteria.AddOrder(Order.Desc("EarnedDate")).List<EarnedLeaveEntity>();
            }
        }

        /// <summary>
        /// Çalışanın izin tipindeki kapama (sözleşme kapama) kayıtları.
        /// </summary>
        public static IList<EarnedLeaveEntity> GetEarnedLeaveListForClosedAbsence(int? employeeId, int absenceTypeId)
        {
            using (var persister = new NPersister())
            {
                var criteria = persister.CreateCriteria<EarnedLeaveEntity>()
                    .Add(Restrictions.Eq("EarnedLeaveType", EarnedLeaveTypeEnum.ClosedAbsence));
                if (employeeId.HasValue && employeeId.Value > 0)
                {
                    criteria.Add(Restrictions.Eq("EmployeeId", employeeId.Value));
                }
                if (absenceTypeId > 0)
                {
                    criteria.Add(Restrictions.Eq("AbsenceTypeId", absenceTypeId));
                }
                return criteria.AddOrder(Order.Desc("EarnedDate")).List<EarnedLeaveEntity>();
            }
        }

        /// <summary>
        /// Talebin tarihleriyle (başlangıç - işe dönüş) çakışan, reddedilmemiş ya da iptal edilmemiş başka izin kaydı var mı.
        /// </summary>
        public static bool GetIntersectingAbsenteeRequest(LeaveDTO entity)
        {
            using (var persister = new NPersister())
            {
                int count = persister.CreateCriteria<AbsenteeEntity_>()
                    .Add(Restrictions.Eq("EmployeeId", entity.EmployeeId))
                    .Add(Restrictions.Not(Restrictions.Eq("AbsenteeId", entity.LeaveId)))
                    .Add(Restrictions.Lt("AbsenteeBeginDate", entity.BackToWorkDate))
                    .Add(Restrictions.Gt("BackToWorkDate", entity.BeginDate))
                    .Add(Restrictions.Not(Restrictions.Eq("InternalRequestSupervisorConfirmation", 'I')))
                    .Add(Restrictions.Not(Restrictions.Eq("InternalRealisationState", 'I')))
                    .SetProjection(Projections.RowCount())
                    .UniqueResult<int>();
                return count > 0;
            }
        }
    }
}
