using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    public class EmployeePrizePunishmentDTOValidator : AbstractValidator<EmployeePrizePunishmentDTO>
    {
        public EmployeePrizePunishmentDTOValidator()
        {
            RuleFor(x => x.EmployeeId).NotEmpty();
            RuleFor(x => x.FirstReason).Length(0, 255);
            RuleFor(x => x.Result).Length(0, 250);
            // ResultDate may equal FirstDate but not come before it. A null value skips the check.
            RuleFor(x => x.ResultDate).GreaterThanOrEqualTo(x => x.FirstDate);
        }
    }
}
