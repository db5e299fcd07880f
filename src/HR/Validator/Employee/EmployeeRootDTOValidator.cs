using FluentValidation;
using Dorlevel.HR.DTO.Employee;


namespace HR.Validator.Employee
{
    public class EmployeeRootDTOValidator : AbstractValidator<EmployeeRootDTO>
    {
        public EmployeeRootDTOValidator()
        {
            // Each section is checked by its own validator, and FluentValidation skips a child
            // validator when that section is null, so omitted sections pass.
            RuleFor(i => i.Employee).SetValidator(new EmployeeApiDTOValidator());
            RuleFor(i => i.Identity).SetValidator(new EmployeeIdentityDtoValidator());
            RuleFor(i => i.Communication).SetValidator(new EmployeeCommunicationDtoValidator());
            RuleFor(i => i.BanksAccount).SetValidator(new EmployeeBankAccountDtoValidator());
            RuleFor(i => i.BodySize).SetValidator(new EmployeeBodySizeDtoValidator());
            RuleFor(i => i.Study).SetValidator(new EmployeeStudyDTOValidator());

        }
    }
}
