using FluentValidation;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity;


namespace HR.Validator.Common
{
    public class BankDTOValidator : AbstractValidator<BankDTO>
    {
        public BankDTOValidator()
        {
            // Chosen once at construction. The Code and Name limits match BankBranchDTOValidator,
            // and null or empty values pass.
            if (ValidatorSettings.HasLogoIntegration)
            {
                RuleFor(x => x.Code).Length(0, 33);
                RuleFor(i => i.Name).Length(0, 81);
            }
            else
            {
                RuleFor(x => x.Code).Length(0, 10);
                RuleFor(i => i.Name).Length(0, 50);
            }
         
        }
    }
}
