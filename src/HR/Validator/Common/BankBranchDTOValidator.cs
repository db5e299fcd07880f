using FluentValidation;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity;


namespace HR.Validator.Common
{
    public class BankBranchDTOValidator : AbstractValidator<BankBranchDTO>
    {
        public BankBranchDTOValidator()
        {
            // The flag is read only while this validator is constructed, so an instance keeps the
            // limits chosen then.
            if (ValidatorSettings.HasLogoIntegration)
            {
                RuleFor(x => x.Code).Length(0, 33);
                RuleFor(i => i.Name).Length(0, 81);
                // BankCode is the only required field in either branch.
                RuleFor(x => x.BankCode).NotEmpty().Length(1, 33);
                
            }
            else
            {
                RuleFor(x => x.Code).Length(0, 10);
                RuleFor(i => i.Name).Length(0, 50);
                RuleFor(x => x.BankCode).NotEmpty().Length(1, 10);
            }
        }
    }
}
