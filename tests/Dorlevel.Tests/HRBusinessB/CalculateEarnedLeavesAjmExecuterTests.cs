using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.AJM.Contracts;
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
    // The AJM job CalculateEarnedLeavesAjmExecuter (009) as the AJM service runs it, with its task parameters: it
    // calculates the earned leaves of the task's entity (the leave definition here: entity employment date, 14 days a
    // year from 1 to 5 years) for today (daily-task flag) or for the task's period, writes them to EARNEDLEAVE and each
    // such employee's next earned leave to EARNEDLEAVENEXT. On the test PostgreSQL that build/test.sh starts.
    [Collection("PostgreSQL")]
    public class CalculateEarnedLeavesAjmExecuterTests
    {
        private const string Ns = "Dorlevel.HR.Calculation.Implementation.Absence.";

        // The job's work behind its logon: HrBaseAJMExecuter.Execute signs the task's user on through the SSO licence,
        // which stays refused here (no setting or stand-in passes it), so the test starts where Execute would go on.
        private class Job : CalculateEarnedLeavesAjmExecuter
        {
            public void Run(NAjmExecArgs args)
            {
                Executer(args);
            }
        }

        // an annual leave type with its definition and an active employee of a new entity who entered it on the given day
        private static EmployeeEntity Employee(DateTime entrance, out AbsenceTypeEntity type)
        {
            string stamp = (DateTime.Now.Ticks % 10000000).ToString();
            EmployeeEntity employee;
            using (var persister = new NPersister())
            {
                var viewType = BaseDAO.GetByExpression<AbsenceViewTypeEntity>(p => p.Code == "1", 0).FirstOrDefault();
                if (viewType == null)
                {
                    viewType = new AbsenceViewTypeEntity { Code = "1", Name = "Yasal" };
                    persister.Save(viewType);
                }
                type = new AbsenceTypeEntity { Code = "Y" + stamp, Name = "Yıllık izin", Mandatory = Dorlevel.HR.Entity.YesNoEnum.Yes };
                persister.Save(type);
                var master = new AbsenceDefMasterEntity
                {
                    AbsenceTypeId = type.AbsenceTypeId,
                    ViewTypeId = viewType.AbsenceViewTypeId,
                    DefinitionType = DefinitionTypeEnum.GroupCode,
                    CalculationType = Ns + "EntityEmploymentDateCalculation",
                    CalculationDate = Ns + "CalculationByEntityEmploymentDate"
                };
                persister.Save(master);
                var detail = new AbsenceDefDetailEntity { AbsenceDefMasterId = master.AbsenceDefMasterId, DefTypeValue = "G" + stamp, TimePeriod = 12 };
                persister.Save(detail);
                persister.Save(new AbsenceDefValuesEntity { AbsenceDefDetailId = detail.AbsenceDefDetailId, MinValue = 1, MaxValue = 5, DayValue = 14 });
                employee = new EmployeeEntity
                {
                    EmployeeCode = "E" + stamp,
                    Name = "Ayşe",
                    Surname = "Demir",
                    InternalInsuranceState = '1',
                    GroupCode = "G" + stamp,
                    EntityId = 700000 + (int)(DateTime.Now.Ticks % 100000),
                    Active = Dorlevel.HR.Entity.YesNoEnum.Yes,
                    StructureEntranceDate = entrance
                };
                persister.Save(employee);
                persister.Commit();
            }
            return employee;
        }

        private static Dictionary<string, object> TaskParams(EmployeeEntity employee)
        {
            return new Dictionary<string, object> { { "_AjmEntityId", employee.EntityId }, { "_AjmSsoUserId", 1 }, { "_AjmSsoUsername", "ajm" } };
        }

        [Fact]
        public void The_daily_job_writes_the_earned_leave_of_an_employee_whose_entrance_anniversary_is_today()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            AbsenceTypeEntity type;
            var employee = Employee(DateTime.Today.AddYears(-3), out type);
            var taskParams = TaskParams(employee);
            taskParams["isDailyTaskForEarnedLeaves"] = true;

            new Job().Run(new NAjmExecArgs(1, 1, null, 1, taskParams));

            var earned = BaseDAO.GetByExpression<EarnedLeaveEntity>(p => p.EmployeeId == employee.EmployeeId, 0);
            Assert.Single(earned);
            Assert.Equal(type.AbsenceTypeId, earned[0].AbsenceTypeId);
            Assert.Equal(DateTime.Today, earned[0].EarnedDate);
            Assert.Equal(14, earned[0].EarnedDay);
            Assert.Equal(EarnedLeaveTypeEnum.EarnedLeave, earned[0].EarnedLeaveType);
            var next = BaseDAO.GetByExpression<EarnedLeaveNextEntity>(p => p.EmployeeId == employee.EmployeeId, 0);
            Assert.Single(next);
            Assert.Equal(type.AbsenceTypeId, next[0].AbsenceTypeId);
        }

        [Fact]
        public void Without_the_daily_flag_the_job_writes_the_leave_earned_within_the_tasks_period()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            AbsenceTypeEntity type;
            var employee = Employee(DateTime.Today.AddDays(10).AddYears(-3), out type);
            var taskParams = TaskParams(employee);
            taskParams["isDailyTaskForEarnedLeaves"] = true;
            new Job().Run(new NAjmExecArgs(1, 1, null, 1, taskParams));
            Assert.Empty(BaseDAO.GetByExpression<EarnedLeaveEntity>(p => p.EmployeeId == employee.EmployeeId, 0));

            taskParams["isDailyTaskForEarnedLeaves"] = false;
            taskParams["executionTime"] = DateTime.Today;
            taskParams["executionEndTime"] = DateTime.Today.AddDays(30);
            new Job().Run(new NAjmExecArgs(1, 1, null, 1, taskParams));

            var earned = BaseDAO.GetByExpression<EarnedLeaveEntity>(p => p.EmployeeId == employee.EmployeeId, 0);
            Assert.Single(earned);
            Assert.Equal(DateTime.Today.AddDays(10), earned[0].EarnedDate);
            Assert.Equal(14, earned[0].EarnedDay);
        }
    }
}
