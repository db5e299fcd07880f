using Dorlevel.HR.DTO.Absentee;
using FluentValidation;

namespace HR.Validator.Absence
{
    public class EarnedLeaveDtoValidator : AbstractValidator<EarnedLeaveDTO>
    {
        public EarnedLeaveDtoValidator()
        {
            RuleFor(dto => dto.AbsenceTypeId).NotEmpty();
            RuleFor(dto => dto.EmployeeId).NotEmpty();
            RuleFor(dto => dto.EndDate).NotEmpty();
            // Both dates are required, and a leave cannot be earned after its end date.
            RuleFor(dto => dto.EarnedDate).NotEmpty().LessThanOrEqualTo(dto => dto.EndDate);
        }
    }
}
