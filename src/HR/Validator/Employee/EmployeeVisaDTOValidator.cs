using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    public class EmployeeVisaDTOValidator : AbstractValidator<VisaDTO>
    {
        public EmployeeVisaDTOValidator()
        {
            RuleFor(x => x.EmployeeId).NotEmpty();
            RuleFor(x => x.VisaEndDate).GreaterThanOrEqualTo(x => x.VisaStartDate);
            // The flag is read once here, so this instance keeps its VisaNumber cap of 41 or 50
            // for its whole lifetime.
            if (ValidatorSettings.HasLogoIntegration)
                RuleFor(x => x.VisaNumber).Length(0, 41);
            else
                RuleFor(x => x.VisaNumber).Length(0, 50);
        }
    }
}
