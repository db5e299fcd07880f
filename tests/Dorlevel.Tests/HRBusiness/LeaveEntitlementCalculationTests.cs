using System;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // Earned leave: the leave definition names its calculation classes (004) by type name; EarnedLeave loads them
    // with CalculationHelper.GetInstance.
    public class LeaveEntitlementCalculationTests
    {
        private const string Ns = "Dorlevel.HR.Calculation.Implementation.Absence.";

        [Fact]
        public void AgeRuleRaisesTheYearlyLeaveOfTheYoungAndTheOldToTwentyDays()
        {
            var rule = CalculationHelper.GetInstance<IAbsenceRule>(Ns + "AbsenceAgeRule");
            var today = DateTime.Today;

            Assert.Equal(20, rule.GetValue(new EmployeeDTO { DateOfBirth = today.AddYears(-17) }, 14));
            Assert.Equal(20, rule.GetValue(new EmployeeDTO { DateOfBirth = today.AddYears(-50) }, 14));
            Assert.Equal(14, rule.GetValue(new EmployeeDTO { DateOfBirth = today.AddYears(-30) }, 14));
            Assert.Equal(26, rule.GetValue(new EmployeeDTO { DateOfBirth = today.AddYears(-55) }, 26));
            Assert.Equal(14, rule.GetValue(new EmployeeDTO(), 14));
        }

        [Fact]
        public void EntitlementDateByEntityEntranceIsItsLastAnniversary()
        {
            var calculation = CalculationHelper.GetInstance<IAbsenceDateCalculation>(Ns + "CalculationByEntityEmploymentDate");
            var dto = new AbsenceCalculationDateDTO
            {
                ReferenceDate = new DateTime(2026, 3, 1),
                EmployeeDto = new EmployeeLookUpDTO { StructureEntranceDate = new DateTime(2019, 7, 7) }
            };

            Assert.Equal(new DateTime(2025, 7, 7), calculation.GetDate(dto));

            dto.ForMandatory = true;
            Assert.Equal(new DateTime(2026, 7, 7), calculation.GetDate(dto));
        }

        [Fact]
        public void EntranceOnTheLeapDayFallsOnTheTwentyEighthInOtherYears()
        {
            var calculation = CalculationHelper.GetInstance<IAbsenceDateCalculation>(Ns + "CalculationByEntityEmploymentDate");
            var dto = new AbsenceCalculationDateDTO
            {
                ReferenceDate = new DateTime(2026, 6, 1),
                EmployeeDto = new EmployeeLookUpDTO { StructureEntranceDate = new DateTime(2016, 2, 29) }
            };

            Assert.Equal(new DateTime(2026, 2, 28), calculation.GetDate(dto));
        }

        [Fact]
        public void WithoutAnEntityEntranceDateNoEntitlementDateIsReached()
        {
            var calculation = CalculationHelper.GetInstance<IAbsenceDateCalculation>(Ns + "CalculationByEntityEmploymentDate");
            var dto = new AbsenceCalculationDateDTO { ReferenceDate = new DateTime(2026, 6, 1), EmployeeDto = new EmployeeLookUpDTO() };

            Assert.Equal(new DateTime(9999, 9, 9), calculation.GetDate(dto));
        }

        [Fact]
        public void YearStartCalculationTakesTheFirstOfJanuary()
        {
            var byFirstDay = CalculationHelper.GetInstance<IAbsenceDateCalculation>(Ns + "CalculationByFirstDayOfYear");

            Assert.Equal(new DateTime(2026, 1, 1), byFirstDay.GetDate(new AbsenceCalculationDateDTO { ReferenceDate = new DateTime(2026, 8, 15) }));
        }

        [Fact]
        public void AnUnknownCalculationNameGivesNoInstance()
        {
            Assert.Null(CalculationHelper.GetInstance<IAbsenceRule>(Ns + "NoSuchRule"));
        }
    }
}
