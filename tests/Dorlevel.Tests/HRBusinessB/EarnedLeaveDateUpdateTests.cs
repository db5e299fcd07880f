using System;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRBusinessB
{
    // The daily AJM job EarnedLeaveDateUpdate (079) runs EarnedLeave.DelayAbsenceBaseDateByUnpaid: an unpaid leave
    // that ended yesterday (back to work today) pushes the employee's leave base date on by its days; a paid leave
    // does not. On the test PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class EarnedLeaveDateUpdateTests
    {
        private static AbsenceTypeEntity AbsenceType(NPersister persister, PaidUnPaidEnum paid)
        {
            var type = new AbsenceTypeEntity { Code = "U" + (DateTime.Now.Ticks % 1000000), Name = paid.ToString(), PaidUnPaid = paid };
            persister.Save(type);
            return type;
        }

        private static EmployeeEntity Employee(NPersister persister, DateTime baseDate)
        {
            var employee = new EmployeeEntity
            {
                EmployeeCode = "L" + (DateTime.Now.Ticks % 10000000),
                Name = "Mehmet",
                Surname = "Kaya",
                InternalInsuranceState = '1',
                AbsenceCalcBaseDate = baseDate
            };
            persister.Save(employee);
            return employee;
        }

        private static void UsedLeave(NPersister persister, int employeeId, int absenceTypeId, int days)
        {
            persister.Save(new AbsenteeEntity_
            {
                EmployeeId = employeeId,
                AbsenteeTypeId = absenceTypeId,
                AbsenteeBeginDate = DateTime.Today.AddDays(-days),
                BackToWorkDate = DateTime.Today,
                RealisationDays = days,
                InternalRequestSupervisorConfirmation = 'K',
                InternalRealisationState = 'K',
                InternalRealisationSupervisorConfirmation = 'K'
            });
        }

        [Fact]
        public void An_unpaid_leave_ending_yesterday_delays_the_leave_base_date_by_its_days()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var baseDate = new DateTime(2020, 3, 15);
            EmployeeEntity unpaidEmployee, paidEmployee;
            using (var persister = new NPersister())
            {
                var unpaid = AbsenceType(persister, PaidUnPaidEnum.UnPaid);
                var paid = AbsenceType(persister, PaidUnPaidEnum.Paid);
                unpaidEmployee = Employee(persister, baseDate);
                paidEmployee = Employee(persister, baseDate);
                UsedLeave(persister, unpaidEmployee.EmployeeId, unpaid.AbsenceTypeId, 10);
                UsedLeave(persister, paidEmployee.EmployeeId, paid.AbsenceTypeId, 5);
                persister.Commit();
            }

            string result = EarnedLeave.DelayAbsenceBaseDateByUnpaid();

            Assert.Equal(baseDate.AddDays(10), BaseDAO.Get<EmployeeEntity>(unpaidEmployee.EmployeeId).AbsenceCalcBaseDate);
            Assert.Equal(baseDate, BaseDAO.Get<EmployeeEntity>(paidEmployee.EmployeeId).AbsenceCalcBaseDate);
            Assert.Contains(unpaidEmployee.EmployeeId + ":", result);
        }
    }
}
