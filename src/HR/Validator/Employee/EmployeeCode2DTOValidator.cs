using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    public class EmployeeCode2DTOValidator : AbstractValidator<EmployeeCode2DTO>
    {
        public EmployeeCode2DTOValidator()
        {
            // Limits are fixed at construction; keep them in step with EmployeeCode1DTOValidator
            // and the Code1Code/Code2Code limits.
            if (ValidatorSettings.HasLogoIntegration)
            {
                RuleFor(x => x.Code).Length(0, 25);
                RuleFor(x => x.Name).Length(0, 41);
            }
            else
            {
                RuleFor(x => x.Code).Length(0, 8);
                RuleFor(x => x.Name).Length(0, 30);
            }

        }
    }
}
