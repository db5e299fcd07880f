using FluentValidation;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity;


namespace HR.Validator.Employee
{
    public class EmployeeBankAccountDtoValidator : AbstractValidator<EmployeeBankAccountDTO>
    {
        public EmployeeBankAccountDtoValidator()
        {
            // All five bank slots share the same limits within a branch, and the flag is read only
            // when the validator is constructed.
            if (ValidatorSettings.HasLogoIntegration)
            {
                // These limits are not uniformly wider. Bank codes (33 vs 21) and IBANs (51 vs 34)
                // grow, but agency codes (11 vs 21) and accounts (21 vs 30) shrink.
                RuleFor(x => x.Bank1Code).Length(0, 33);
                RuleFor(x => x.Agency1Code).Length(0, 11);
                RuleFor(x => x.Account1).Length(0, 21);
                RuleFor(x => x.Bank2Code).Length(0, 33);
                RuleFor(x => x.Agency2Code).Length(0, 11);
                RuleFor(x => x.Account2).Length(0, 21);
                RuleFor(x => x.Bank3Code).Length(0, 33);
                RuleFor(x => x.Agency3Code).Length(0, 11);
                RuleFor(x => x.Account3).Length(0, 21);
                RuleFor(x => x.Bank4Code).Length(0, 33);
                RuleFor(x => x.Agency4Code).Length(0, 11);
                RuleFor(x => x.Account4).Length(0, 21);
                RuleFor(x => x.Bank5Code).Length(0, 33);
                RuleFor(x => x.Agency5Code).Length(0, 11);
                RuleFor(x => x.Account5).Length(0, 21);
                // These rules check length only, with no format check. Null or empty passes, so
                // every slot is optional.
                RuleFor(x => x.Iban1).Length(0, 51);
                RuleFor(x => x.Iban2).Length(0, 51);
                RuleFor(x => x.Iban3).Length(0, 51);
                RuleFor(x => x.Iban4).Length(0, 51);
                RuleFor(x => x.Iban5).Length(0, 51);
            }
            else
            {
                RuleFor(x => x.Bank1Code).Length(0, 21);
                RuleFor(x => x.Agency1Code).Length(0, 21);
                RuleFor(x => x.Account1).Length(0, 30);
                RuleFor(x => x.Bank2Code).Length(0, 21);
                RuleFor(x => x.Agency2Code).Length(0, 21);
                RuleFor(x => x.Account2).Length(0, 30);
                RuleFor(x => x.Bank3Code).Length(0, 21);
                RuleFor(x => x.Agency3Code).Length(0, 21);
                RuleFor(x => x.Account3).Length(0, 30);
                RuleFor(x => x.Bank4Code).Length(0, 21);
                RuleFor(x => x.Agency4Code).Length(0, 21);
                RuleFor(x => x.Account4).Length(0, 30);
                RuleFor(x => x.Bank5Code).Length(0, 21);
                RuleFor(x => x.Agency5Code).Length(0, 21);
                RuleFor(x => x.Account5).Length(0, 30);
                RuleFor(x => x.Iban1).Length(0, 34);
                RuleFor(x => x.Iban2).Length(0, 34);
                RuleFor(x => x.Iban3).Length(0, 34);
                RuleFor(x => x.Iban4).Length(0, 34);
                RuleFor(x => x.Iban5).Length(0, 34);
            }           
        }
    }
}
