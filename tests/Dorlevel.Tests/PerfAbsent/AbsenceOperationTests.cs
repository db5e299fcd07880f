using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Application.Providers;
using Dorlevel.Framework.Core.Cfg;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Absent.Controllers;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Lib;
using Dorlevel.Tests.Framework;
using Telerik.Web.Mvc;
using Xunit;

namespace Dorlevel.Tests.PerfAbsent
{
    // HR absence operations and the earned leave (076 HRAbsenceOperationsController, EarnedLeaveController): of an
    // employee's ten closable days HR closes four; the closing is listed with the employee's leaves, six days are left
    // (the remaining-days check), and the listed closing is deleted; an absence HR adds is listed with its employee and type; the earned leave calculation of the company writes
    // each employee's earned leave of the dates.
    [Collection("PostgreSQL")]
    public class AbsenceOperationTests
    {
        public class AbsenceScreen : MarshalByRefObject
        {
            public string AddAbsence(int employeeId, string typeCode)
            {
                NPersisterTests.ConfigureTestDatabase();
                var section = new NAppConfigurationSection();
                section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
                NAppConfiguration.Configure(section);
                var add = Screens.Controller(new HRAbsenceOperationsController(), "/Absent/HRAbsenceOperations/AddAbsence?DurationHidden=2&RequestedDurationTypeHidden=G%C3%BCn");
                foreach (var key in new[] { "EmployeeId", "AbsenceTypeId" })
                    add.ModelState.SetModelValue(key, new ValueProviderResult("", "", null));
                return add.AddAbsence(new LeaveDTO { Employee = new EmployeeLookUpDTO { Code = employeeId }, AbsenceType = new AbsenceTypeDTO { Code = typeCode }, AbsenceTypeReason = new AbsenceTypeReasonDTO(), BeginDate = DateTime.Today.AddDays(7), BackToWorkDate = DateTime.Today.AddDays(9) }, new FormCollection(), null).GetType().Name;
            }
        }

        private static EmployeeEntity SaveEmployee(int entityId, DateTime entrance, string groupCode)
        {
            var employee = new EmployeeEntity { EmployeeCode = "E" + AbsenceDefinitionTests.Stamp(), Name = "Ayşe", Surname = "Demir", InternalInsuranceState = '1', EntityId = entityId, Active = Dorlevel.HR.Entity.YesNoEnum.Yes, StructureEntranceDate = entrance, GroupCode = groupCode };
            BaseDAO.Save(employee);
            return employee;
        }

        private static List<LeaveDTO> Leaves(int employeeId, string absenceTypeCode)
        {
            string filter = "{\"EmployeeId\":\"" + employeeId + "\",\"AbsenceTypeCode\":\"" + absenceTypeCode + "\",\"BeginDate\":\"" + new DateTime(2000, 1, 1).ToShortDateString() + "\",\"EndDate\":\"" + new DateTime(2099, 12, 31).ToShortDateString() + "\",\"Type\":\"" + (int)EarnedUsedLeaveEnum.All + "\"}";
            var result = (ViewResult)Screens.Controller(new HRAbsenceOperationsController(), "/Absent/HRAbsenceOperations/_GetAbsenceList")._GetAbsenceList(filter, new GridCommand { PageSize = 100 });
            return ((GridModel)result.Model).Data.Cast<LeaveDTO>().ToList();
        }

        [Fact]
        public void A_closed_absence_is_listed_counted_off_the_closable_days_and_deleted()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var type = AbsenceDefinitionTests.SaveAbsenceType("O" + AbsenceDefinitionTests.Stamp());
            var employee = SaveEmployee(1, new DateTime(2015, 3, 1), null);
            var closable = new EarnedLeaveEntity { EmployeeId = employee.EmployeeId, AbsenceTypeId = type.AbsenceTypeId, EarnedDate = new DateTime(2024, 3, 1), EarnedDay = 10, EarnedLeaveType = EarnedLeaveTypeEnum.ClosedAbsence, AbsenceViewTypeId = 1 };
            BaseDAO.Save(closable);

            Assert.IsAssignableFrom<RedirectResult>(Screens.Controller(new HRAbsenceOperationsController(), "/Absent/HRAbsenceOperations/CloseAbsence")
                .CloseAbsence(new CloseAbsenceDTO { Employee = new EmployeeLookUpDTO { Code = employee.EmployeeId }, AbsenceType = new AbsenceTypeDTO { Code = type.Code }, EarnedDate = new DateTime(2024, 6, 1), Duration = 4 }, new FormCollection()));

            var closed = BaseDAO.GetByExpression<EarnedLeaveEntity>(e => e.EmployeeId == employee.EmployeeId && e.EarnedDay < 0).Single();
            Assert.Equal(new object[] { -4, EarnedLeaveTypeEnum.ClosedAbsence }, new object[] { closed.EarnedDay, closed.EarnedLeaveType });
            Assert.Equal(new[] { closable.EarnedLeaveId, closed.EarnedLeaveId }, Leaves(employee.EmployeeId, type.Code).Select(l => l.LeaveId).OrderBy(i => i).ToArray());
            var operations = Screens.Controller(new HRAbsenceOperationsController(), "/Absent/HRAbsenceOperations/checkRemainingDay");
            Assert.Equal("True", operations.checkRemainingDay(employee.EmployeeId.ToString(), type.Code, "6").Data);
            Assert.Equal("False", operations.checkRemainingDay(employee.EmployeeId.ToString(), type.Code, "7").Data);

            Assert.IsAssignableFrom<JavaScriptResult>(Screens.Controller(new HRAbsenceOperationsController(), "/Absent/HRAbsenceOperations/Delete").Delete(closed.EarnedLeaveId, EarnedUsedLeaveEnum.ClosedAbsence, new FormCollection()));
            Assert.Equal(new[] { closable.EarnedLeaveId }, Leaves(employee.EmployeeId, type.Code).Select(l => l.LeaveId).ToArray());

            // an absence HR adds (the day counter's two days) is listed with the employee's and the type's names; the action
            // reads the site's configuration (the payroll integration), so it runs in a domain of the site
            Assert.Equal("NRedirectResult", HRWeb.SiteDomain.Run("addabsence", (AbsenceScreen site) => site.AddAbsence(employee.EmployeeId, type.Code)));
            var used = Leaves(employee.EmployeeId, type.Code).Single(l => l.Type == EarnedUsedLeaveEnum.UsedLeave);
            Assert.Equal(new object[] { 2d, "Ayşe Demir", type.Name }, new object[] { used.Duration, used.DemandantName, used.AbsenceTypeName });
        }

        [Fact]
        public void The_absence_list_loaded_without_a_filter_opens()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            var result = (ViewResult)Screens.Controller(new HRAbsenceOperationsController(), "/Absent/HRAbsenceOperations/_GetAbsenceList")._GetAbsenceList(null, new GridCommand { PageSize = 100 });
            Assert.IsAssignableFrom<GridModel>(result.Model);
        }

        [Fact]
        public void The_earned_leave_calculation_writes_the_leave_each_employee_of_the_company_earned_in_the_dates()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            string stamp = AbsenceDefinitionTests.Stamp();
            var type = AbsenceDefinitionTests.SaveAbsenceType("C" + stamp);
            using (var persister = new NPersister())
            {
                var viewType = BaseDAO.GetByExpression<AbsenceViewTypeEntity>(v => v.Code == "1", 0).FirstOrDefault();
                if (viewType == null)
                {
                    viewType = new AbsenceViewTypeEntity { Code = "1", Name = "Yasal" };
                    persister.Save(viewType);
                }
                var master = new AbsenceDefMasterEntity { AbsenceTypeId = type.AbsenceTypeId, ViewTypeId = viewType.AbsenceViewTypeId, DefinitionType = DefinitionTypeEnum.GroupCode, CalculationType = "Dorlevel.HR.Calculation.Implementation.Absence.EntityEmploymentDateCalculation", CalculationDate = "Dorlevel.HR.Calculation.Implementation.Absence.CalculationByEntityEmploymentDate" };
                persister.Save(master);
                var detail = new AbsenceDefDetailEntity { AbsenceDefMasterId = master.AbsenceDefMasterId, DefTypeValue = "G" + stamp, TimePeriod = 12 };
                persister.Save(detail);
                persister.Save(new AbsenceDefValuesEntity { AbsenceDefDetailId = detail.AbsenceDefDetailId, MinValue = 1, MaxValue = 5, DayValue = 14 });
                persister.Commit();
            }
            int entityId = 800000 + (int)(DateTime.Now.Ticks % 100000);
            var employee = SaveEmployee(entityId, DateTime.Today.AddDays(5).AddYears(-2), "G" + stamp);
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            LogonDetail.Current.CompanyId = entityId;

            Screens.Controller(new EarnedLeaveController(), "/Absent/EarnedLeave/CalculateEarnedLeave").CalculateEarnedLeave(DateTime.Today, DateTime.Today.AddDays(30));

            var earned = BaseDAO.GetByExpression<EarnedLeaveEntity>(e => e.EmployeeId == employee.EmployeeId, 0);
            Assert.Equal(new[] { DateTime.Today.AddDays(5) + " 14" }, earned.Select(e => e.EarnedDate + " " + e.EarnedDay).ToArray());
        }

        [Fact]
        public void A_group_absence_of_a_company_working_five_days_a_week_does_not_count_the_saturday()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;
            // the duration is reckoned with absence type 1 (the annual leave), the first type saved on an empty database
            if (BaseDAO.Get<AbsenceTypeAllEntity>(1) == null)
                AbsenceDefinitionTests.SaveAbsenceType("Y" + AbsenceDefinitionTests.Stamp());
            int entityId = 700000 + (int)(DateTime.Now.Ticks % 100000);
            var employee = SaveEmployee(entityId, new DateTime(2015, 3, 1), null);
            BaseDAO.Save(new Dorlevel.HR.Entity.Common.CompanyEntity { Code = entityId + "RCNIK", Name = "Beş gün A.Ş." });
            BaseDAO.Save(new Dorlevel.HR.Entity.Common.CodeParamEntity { Company = entityId + "RCNIK", WorkingFiveDaysAtWeek = "E" });
            var section = new NAppConfigurationSection();
            section.Session.CustomProvider = typeof(ThreadStaticContextProvider).AssemblyQualifiedName;
            NAppConfiguration.Configure(section);
            LogonDetail.Current.CompanyId = entityId;

            // Monday 3 June 2024 back to work the Monday after: five working days, the Saturday and the Sunday off
            Assert.Equal(5, new Dorlevel.HR.Business.Absentee.AbsenceBusiness().CalculateAbsenteeDurationForAllSelectedEmployee(employee.EmployeeId, new DateTime(2024, 6, 3), new DateTime(2024, 6, 10)));
        }
    }
}
