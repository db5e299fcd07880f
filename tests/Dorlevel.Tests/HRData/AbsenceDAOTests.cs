using System;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Calculation.Implementation.Absence;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using Dorlevel.Tests.Framework;
using Xunit;

namespace Dorlevel.Tests.HRData
{
    // The absence (leave) data of the HR program through the absence mappings, on the test PostgreSQL that
    // build/test.sh starts: a new leave request is checked against the employee's recorded leaves, the leave
    // duration skips the firm calendar's holidays, and the 'leave base date' value of the earned-leave rules
    // is read from the employee.
    [Collection("PostgreSQL")]
    public class AbsenceDAOTests
    {
        private static int NewEmployeeId()
        {
            return (int)(DateTime.Now.Ticks % 1000000000) + 1;
        }

        private static AbsenteeEntity Absentee(int employeeId, DateTime begin, DateTime backToWork, ConfirmationEnum confirmation)
        {
            return new AbsenteeEntity
            {
                EmployeeId = employeeId,
                AbsenteeTypeId = 1,
                AbsenteeBeginDate = begin,
                BackToWorkDate = backToWork,
                RequestSupervisorConfirmation = confirmation,
                RealisationState = AbsenteeStateEnum.Waiting,
                RealisationSupervisorConfirmation = ConfirmationEnum.None
            };
        }

        [Fact]
        public void A_leave_request_overlapping_a_recorded_leave_is_refused_but_a_rejected_leave_does_not_block_it()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            int employeeId = NewEmployeeId();
            EmployeeAbsenteeDAO.Add(Absentee(employeeId, new DateTime(2026, 7, 6), new DateTime(2026, 7, 13), ConfirmationEnum.Accepted));
            EmployeeAbsenteeDAO.Add(Absentee(employeeId, new DateTime(2026, 8, 3), new DateTime(2026, 8, 10), ConfirmationEnum.Rejected));

            // the absence operations screen (076 HRAbsenceOperationsController) checks a new leave through 009 Leave
            var leave = new Leave();
            string intersection = NLanguageResource.Translate(LangEmployee.INTERSECTION);
            Assert.Equal(intersection, leave.ValidateAbsenteeRequestDate(new LeaveDTO { EmployeeId = employeeId, BeginDate = new DateTime(2026, 7, 9), BackToWorkDate = new DateTime(2026, 7, 15) }));
            Assert.Equal("", leave.ValidateAbsenteeRequestDate(new LeaveDTO { EmployeeId = employeeId, BeginDate = new DateTime(2026, 8, 4), BackToWorkDate = new DateTime(2026, 8, 6) }));
            Assert.Equal("", leave.ValidateAbsenteeRequestDate(new LeaveDTO { EmployeeId = employeeId, BeginDate = new DateTime(2026, 7, 13), BackToWorkDate = new DateTime(2026, 7, 15) }));
        }

        [Fact]
        public void A_leave_whose_realisation_the_supervisor_rejected_does_not_overlap_a_new_leave()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            int employeeId = NewEmployeeId();
            var accepted = Absentee(employeeId, new DateTime(2026, 9, 7), new DateTime(2026, 9, 14), ConfirmationEnum.Accepted);
            accepted.RealisationState = AbsenteeStateEnum.Used;
            accepted.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;
            var rejected = Absentee(employeeId, new DateTime(2026, 10, 5), new DateTime(2026, 10, 12), ConfirmationEnum.Accepted);
            rejected.RealisationState = AbsenteeStateEnum.Used;
            rejected.RealisationSupervisorConfirmation = ConfirmationEnum.Rejected;
            EmployeeAbsenteeDAO.Add(accepted);
            EmployeeAbsenteeDAO.Add(rejected);

            // the absence screen (034 EmployeeAbsenteeController.IntersectingAbsentee) refuses a leave that overlaps
            Assert.True(EmployeeAbsenteeDAO.GetIntersectingAbsentees(RealisedLeave(employeeId, new DateTime(2026, 9, 9), new DateTime(2026, 9, 11))));
            Assert.False(EmployeeAbsenteeDAO.GetIntersectingAbsentees(RealisedLeave(employeeId, new DateTime(2026, 10, 6), new DateTime(2026, 10, 8))));
        }

        private static AbsenteeEntity RealisedLeave(int employeeId, DateTime begin, DateTime backToWork)
        {
            var leave = Absentee(employeeId, begin, backToWork, ConfirmationEnum.Waiting);
            leave.RealisationBeginDate = begin;
            leave.RealisationBackToWorkDate = backToWork;
            return leave;
        }

        [Fact]
        public void The_holidays_of_the_company_calendar_are_read_without_its_weekend_rows()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var calendar = new FirmCalendarEntity { Name = "Resmi tatiller 2026", InUse = Dorlevel.HR.Entity.YesNoEnum.Yes };
            string companyCode = "T" + (DateTime.Now.Ticks % 10000000);
            using (var persister = new NPersister())
            {
                persister.Save(calendar);
                persister.Save(new FirmCalendarTraEntity { Code = calendar.Code, Date = new DateTime(2026, 5, 1), Remark = "Emek ve Dayanışma Günü", HolidayType = HolidayTypeEnum.Official });
                persister.Save(new FirmCalendarTraEntity { Code = calendar.Code, Date = new DateTime(2026, 5, 19), Remark = "Gençlik ve Spor Bayramı", HolidayType = HolidayTypeEnum.Official });
                persister.Save(new FirmCalendarTraEntity { Code = calendar.Code, Date = new DateTime(2026, 5, 27), Remark = "Kurban Bayramı", HolidayType = HolidayTypeEnum.Religious });
                persister.Save(new FirmCalendarTraEntity { Code = calendar.Code, Date = new DateTime(2026, 5, 2), Remark = "Cumartesi", HolidayType = HolidayTypeEnum.Weekend });
                persister.Save(new CompanyEntity { Code = companyCode, Name = "Test A.Ş.", CalendarCode = calendar.Code.ToString() });
                persister.Commit();
            }

            var holidays = EmployeeAbsenteeDAO.GetHolidaysFromEntityCalendar(companyCode, new DateTime(2026, 5, 1), new DateTime(2026, 5, 20));

            Assert.Equal(new[] { new DateTime(2026, 5, 1), new DateTime(2026, 5, 19) }, holidays);
        }

        [Fact]
        public void The_leave_base_date_value_counts_the_full_years_since_the_employees_base_date()
        {
            if (!NPersisterTests.ConfigureTestDatabase())
                return;

            var employee = new EmployeeEntity
            {
                EmployeeCode = "A" + (DateTime.Now.Ticks % 10000000),
                Name = "Ayşe",
                Surname = "Yılmaz",
                InternalInsuranceState = '1',
                AbsenceCalcBaseDate = DateTime.Now.Date.AddYears(-6).AddDays(1)
            };
            using (var persister = new NPersister())
            {
                persister.Save(employee);
                persister.Commit();
            }

            Assert.Equal("Ayşe Yılmaz", EmployeeDAO.GetEmployeeByEmployeeId(employee.EmployeeId).NameSurname);
            Assert.Equal(5, new AbsenceBaseDateCalculation().GetValue(new EmployeeLookUpDTO { Code = employee.EmployeeId }));
            Assert.Null(EmployeeDAO.GetEmployeeByEmployeeId(-1));
        }
    }
}
