using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    public class EmployeeReferenceDTOValidator : AbstractValidator<EmployeeReferenceDTO>
    {
        public EmployeeReferenceDTOValidator()
        {
            RuleFor(x => x.EmployeeId).NotEmpty();
            RuleFor(x => x.Relation).Length(0, 20);
            // Name is the only required text here. NotEmpty rejects blanks, and Length only caps
            // it at 100.
            RuleFor(x => x.Name).NotEmpty().Length(0, 100);
            RuleFor(x => x.Appellation).Length(0, 50);
            RuleFor(x => x.Association).Length(0, 100);
            RuleFor(x => x.Phone).Length(0, 30).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
            // GSM uses the same pattern as Phone: null passes, but an empty string fails.
            RuleFor(x => x.GSM).Length(0, 30).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
            RuleFor(x => x.Email).Length(0, 255).EmailAddress();
            RuleFor(x => x.Notes).Length(0, 500);
        }
    }
}
