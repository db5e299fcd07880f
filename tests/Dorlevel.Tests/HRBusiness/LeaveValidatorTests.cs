using System;
using System.Linq;
using Dorlevel.HR.DTO.Absentee;
using HR.Validator.Absence;
using Xunit;

namespace Dorlevel.Tests.HRBusiness
{
    // A leave request (LeaveDTO) is checked by the 018 validator that IocBootstrapper registers for it.
    public class LeaveValidatorTests
    {
        private static LeaveDTO Request()
        {
            return new LeaveDTO
            {
                EmployeeId = 12,
                AbsenceTypeId = 3,
                BeginDate = DateTime.Today.AddDays(1),
                BackToWorkDate = DateTime.Today.AddDays(4),
                Duration = 3
            };
        }

        [Fact]
        public void ALeaveMustBeginFromTodayAndBeforeTheReturnToWork()
        {
            var validator = new LeaveDtoValidator();

            Assert.True(validator.Validate(Request()).IsValid);

            var afterReturn = Request();
            afterReturn.BeginDate = afterReturn.BackToWorkDate.AddDays(1);
            Assert.Equal("BeginDate", validator.Validate(afterReturn).Errors.Single().PropertyName);

            var past = Request();
            past.BeginDate = DateTime.Today.AddDays(-1);
            Assert.Equal("BeginDate", validator.Validate(past).Errors.Single().PropertyName);
        }

        [Fact]
        public void HourlyLeaveIsAtMostAWorkingDay()
        {
            var validator = new LeaveDtoValidator();
            var request = Request();

            request.RequestedHours = 8;
            Assert.True(validator.Validate(request).IsValid);

            request.RequestedHours = 9;
            Assert.Equal("RequestedHours", validator.Validate(request).Errors.Single().PropertyName);
        }
    }
}
