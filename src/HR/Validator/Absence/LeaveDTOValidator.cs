using System;
using Dorlevel.HR.DTO.Absentee;
using FluentValidation;

namespace HR.Validator.Absence
{
    public class LeaveDtoValidator : AbstractValidator<LeaveDTO>
    {
        public LeaveDtoValidator()
        {
            // NotEmpty already rejects zero; GreaterThan also rejects negatives such as -3.
            RuleFor(o => o.AbsenceTypeId).NotEmpty().GreaterThan(0);
            RuleFor(o => o.EmployeeId).NotEmpty().GreaterThan(0);
            RuleFor(o => o.AbsenteeReason).Length(0, 250);
            RuleFor(o => o.PhoneDuringLeave).Length(0, 30);
            RuleFor(o => o.AddressDuringLeave).Length(0, 100);

            RuleFor(o => o.BackToWorkDate).NotEmpty();
            // Leave cannot begin before today or after the back-to-work date.
            RuleFor(o => o.BeginDate).NotEmpty().GreaterThanOrEqualTo(DateTime.Today).LessThanOrEqualTo(o => o.BackToWorkDate);
            // Optional amounts are checked only when set; null passes.
            RuleFor(o => o.RequestedHours).InclusiveBetween(0d, 8d).When(o => o.RequestedHours.HasValue);
            // 60 minutes is accepted.
            RuleFor(o => o.RequestedMinute).InclusiveBetween(0, 60).When(o => o.RequestedMinute.HasValue);
            RuleFor(o => o.Duration).GreaterThan(0d).When(o => o.Duration.HasValue);
        }
    }
}
