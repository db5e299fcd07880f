using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    public class EmployeeSpecialFieldDtoValidator : AbstractValidator<EmployeeSpecialFieldDTO>
    {
        public EmployeeSpecialFieldDtoValidator()
        {
            // Null passes every Length rule here, so only maximum lengths are enforced.
            RuleFor(x => x.GroupCode).Length(0, 8);

            // Code1Code and Code2Code use the same flag-based limits as the Code rules in the
            // EmployeeCode1 and EmployeeCode2 validators; keep them matched.
            if (ValidatorSettings.HasLogoIntegration)
            {
                RuleFor(x => x.Code1Code).Length(0, 25);
                RuleFor(x => x.Code2Code).Length(0, 25);
            }
            else
            {
                RuleFor(x => x.Code1Code).Length(0, 8);
                RuleFor(x => x.Code2Code).Length(0, 8);
            }

            RuleFor(x => x.Code3Code).Length(0, 8);
            RuleFor(x => x.Code4Code).Length(0, 8);
            RuleFor(x => x.Code5Code).Length(0, 8);
            RuleFor(x => x.Code6Code).Length(0, 8);
            RuleFor(x => x.Code7Code).Length(0, 8);
            RuleFor(x => x.Code8Code).Length(0, 8);
            // Length applies only to string properties, so these are text values capped at 32
            // characters.
            RuleFor(x => x.UserOptionalInt1).Length(0, 32);
            RuleFor(x => x.UserOptionalInt2).Length(0, 32);
            RuleFor(x => x.UserOptionalInt3).Length(0, 32);
            RuleFor(x => x.UserOptionalInt4).Length(0, 32);
            RuleFor(x => x.UserOptionalStr1).Length(0, 25);
            RuleFor(x => x.UserOptionalStr2).Length(0, 25);
            RuleFor(x => x.UserOptionalStr3).Length(0, 25);
            RuleFor(x => x.UserOptionalStr4).Length(0, 25);
        }
    }
}
