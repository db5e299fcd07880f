using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    public class EmployeeCodeDTOValidator : AbstractValidator<EmployeeCodeDTO>
    {
        public EmployeeCodeDTOValidator()
        {
            // Null Code or Name passes, because Length only checks non-null strings.
            RuleFor(x => x.Code).Length(0, 8);
            RuleFor(x => x.Name).Length(0, 30);

        }
    }
}
