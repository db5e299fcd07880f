/*
 * Validates an employee communication DTO with FluentValidation, checking emails, internal
 * extensions, phone numbers and address parts. The constructor reads
 * ValidatorSettings.HasLogoIntegration once and registers one of two rule sets. Both sets use the
 * same email, extension and phone patterns and differ only in their maximum lengths. Because the
 * flag is read only at construction, changing it later does not alter the rules of a validator
 * that already exists.
 */
using FluentValidation;
using HR.Validator;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.General;

namespace HR.Validator.Employee
{
    public class EmployeeCommunicationDtoValidator : AbstractValidator<EmployeeCommuncationDTO>
    {
        public EmployeeCommunicationDtoValidator()
        {
            // Only one branch's rules are ever registered on a given instance, so each field gets
            // exactly one length rule.
            if (ValidatorSettings.HasLogoIntegration)
            {
                // A minimum length of zero lets empty values through the length check, and
                // FluentValidation's Length, EmailAddress and Matches validators all pass a null
                // property.
                RuleFor(x => x.WorkEmail).Length(0, 61).EmailAddress();
                RuleFor(x => x.PersonalEmail).Length(0, 61).EmailAddress();
                // The pattern allows zero to four digits: "1234" passes, while "12345" and "12a"
                // fail. The pattern therefore limits length more tightly than the cap of 61.
                RuleFor(x => x.Internal1).Length(0, 61).Matches("^\\d{0,4}$");
                RuleFor(x => x.Internal2).Length(0, 61).Matches("^\\d{0,4}$");
                // Accepts optional "+" country prefixes, an optional dash and leading zero, and a
                // three-digit area code with or without parentheses. These are followed by 3, 2
                // and 2 digits, each group optionally separated by a dash or one space. For
                // example, "+90 (532) 123 45 67" and "0532-123-45-67" both match.
                RuleFor(x => x.WorkGSM).Length(0, 61).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
                RuleFor(x => x.PersonelGSM).Length(0, 61).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
                RuleFor(x => x.HomePhone).Length(0, 61).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
                RuleFor(x => x.OtherPhone).Length(0, 61).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
                // Address parts are checked only for length, not for format.
                RuleFor(x => x.HomeAddress).Length(0, 123);
                RuleFor(x => x.HomeCityCode).Length(0, 8);
                RuleFor(x => x.HomePostalCode).Length(0, 61);
                RuleFor(x => x.Boulevard).Length(0, 61);
                RuleFor(x => x.Avenue).Length(0, 61);
                RuleFor(x => x.Street).Length(0, 61);
                RuleFor(x => x.Village).Length(0, 61);
                RuleFor(x => x.OuterDoorNo).Length(0, 61);
                RuleFor(x => x.IndoorNo).Length(0, 61);
                RuleFor(x => x.OtherAddress).Length(0, 123);
                RuleFor(x => x.OtherCityCode).Length(0, 8);
                RuleFor(x => x.OtherPostalCode).Length(0, 10);

            }
            else
            {
                // In this branch emails may be up to 255 characters and phones up to 30. City
                // codes and the other postal code keep the same caps as the first branch.
                RuleFor(x => x.WorkEmail).Length(0, 255).EmailAddress();
                RuleFor(x => x.PersonalEmail).Length(0, 255).EmailAddress();
                // The four-digit pattern, not the cap of eight, is what limits these extensions.
                RuleFor(x => x.Internal1).Length(0, 8).Matches("^\\d{0,4}$");
                RuleFor(x => x.Internal2).Length(0, 8).Matches("^\\d{0,4}$");
                RuleFor(x => x.WorkGSM).Length(0, 30).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
                RuleFor(x => x.PersonelGSM).Length(0, 30).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
                RuleFor(x => x.HomePhone).Length(0, 30).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
                RuleFor(x => x.OtherPhone).Length(0, 30).Matches(@"^((\+\d{2})|(\+\d)|(\+\d{3})|(\+\d{4}))*\s*-{0,1}0{0,1}((\(\d{3}\)\s*)|(\d{3}\s*))-{0,1}\d{3}(-{0,1}|\s{0,1})\d{2}(-{0,1}|\s{0,1})\d{2}$");
                RuleFor(x => x.HomeAddress).Length(0, 100);
                RuleFor(x => x.HomeCityCode).Length(0, 8);
                RuleFor(x => x.HomePostalCode).Length(0, 10);
                RuleFor(x => x.Boulevard).Length(0, 30);
                RuleFor(x => x.Avenue).Length(0, 30);
                RuleFor(x => x.Street).Length(0, 30);
                RuleFor(x => x.Village).Length(0, 30);
                RuleFor(x => x.OuterDoorNo).Length(0, 20);
                RuleFor(x => x.IndoorNo).Length(0, 20);
                RuleFor(x => x.OtherAddress).Length(0, 100);
                RuleFor(x => x.OtherCityCode).Length(0, 8);
                RuleFor(x => x.OtherPostalCode).Length(0, 10);
            }
        }
    }
}
