using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;
using FluentValidation;


namespace HR.Validator.Employee
{
    public class EmployeeRelativeDTOValidator : AbstractValidator<EmployeeRelativeDTO>
    {
        public EmployeeRelativeDTOValidator()
        {
            RuleFor(x => x.RelativeType).NotNull();

            // The flag is read once, when the validator is built, so changing it later does not
            // affect an instance already created. Both branches must list the same properties, or
            // some go unchecked under one setting.
            if (ValidatorSettings.HasLogoIntegration) 
            {
                // Length(0, n) lets an empty string through, so only NotNull keeps Name and
                // Surname from being absent.
                RuleFor(x => x.Name).NotNull().Length(0, 21);
                RuleFor(x => x.Surname).NotNull().Length(0, 21);
                RuleFor(x => x.Address).Length(0, 123);
                RuleFor(x => x.PlaceOfBirth).Length(0, 20);
                RuleFor(x => x.IdentityNo).Length(0, 11).TcIdentity();
                RuleFor(x => x.Nationality).Length(0, 17);
                RuleFor(x => x.SchoolName).Length(0, 50);
                RuleFor(x => x.Class).Length(0, 50);
                RuleFor(x => x.FathersName).Length(0, 17);
                RuleFor(x => x.MothersName).Length(0, 17);
                RuleFor(x => x.IdentityType).Length(0, 20);
                RuleFor(x => x.OtherIdentityNo).Length(0, 21);
                RuleFor(x => x.Email).Length(0, 61).EmailAddress();
                // A null GSM or Phone skips Length and Matches. An empty string is still tested
                // and fails, because the pattern needs at least ten digits. "0555-123-45-67" and
                // "(555) 123 4567" both match.
                RuleFor(x => x.GSM).Length(0, 61).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
                RuleFor(x => x.Phone).Length(0, 61).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
                RuleFor(x => x.Job).Length(0, 61);
                RuleFor(x => x.CurrentWorkPlace).Length(0, 50);

            }

            else 
            {
                RuleFor(x => x.Name).NotNull().Length(0, 20);
                RuleFor(x => x.Surname).NotNull().Length(0, 20);
                RuleFor(x => x.Address).Length(0, 100);
                RuleFor(x => x.PlaceOfBirth).Length(0, 20);
                RuleFor(x => x.IdentityNo).Length(0, 11).TcIdentity();
                RuleFor(x => x.Nationality).Length(0, 12);
                RuleFor(x => x.SchoolName).Length(0, 50);
                RuleFor(x => x.Class).Length(0, 50);
                RuleFor(x => x.FathersName).Length(0, 20);
                RuleFor(x => x.MothersName).Length(0, 20);
                RuleFor(x => x.IdentityType).Length(0, 20);
                RuleFor(x => x.OtherIdentityNo).Length(0, 35);
                RuleFor(x => x.Email).Length(0, 255).EmailAddress();
                RuleFor(x => x.GSM).Length(0, 30).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
                RuleFor(x => x.Phone).Length(0, 30).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
                RuleFor(x => x.Job).Length(0, 30);
                RuleFor(x => x.CurrentWorkPlace).Length(0, 50);
            }
        }
    }
}
