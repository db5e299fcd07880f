using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    public class EmployeeExperienceDTOValidator : AbstractValidator<EmployeeExperienceDTO>
    {
        public EmployeeExperienceDTOValidator()
        {
            RuleFor(x => x.EmployeeID).NotEmpty();
            RuleFor(x => x.CompanyName).Length(0, 100);
            RuleFor(x => x.CompanyCityCode).Length(0, 8);
            RuleFor(x => x.Address).Length(0, 100);
            // Null skips both checks, but an empty string fails the pattern. Accepted examples:
            // "+90 (212) 555-12-34", "05551234567".
            RuleFor(x => x.Phone).Length(0, 30).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
            RuleFor(x => x.Position).Length(0, 50);
            RuleFor(x => x.EndDate).GreaterThanOrEqualTo(x => x.BeginDate);
            RuleFor(x => x.SupervisorNameSurname).Length(0, 100);
            RuleFor(x => x.SupervisorAppellation).Length(0, 100);
            RuleFor(x => x.SupervisorPhone).Length(0, 30).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
            // Null passes both checks. A given value must be a well-formed address of at most 255
            // characters.
            RuleFor(x => x.SupervisorEmail).Length(0, 255).EmailAddress();
            RuleFor(x => x.Department).Length(0, 100);
            RuleFor(x => x.Title).Length(0, 100);
            RuleFor(x => x.DismissalReasonCode).Length(0, 8);
            RuleFor(x => x.DismissalDescription).Length(0, 100);
        }
    }
}
