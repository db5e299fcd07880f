using FluentValidation;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity;


namespace HR.Validator.Common
{
    public class ForeignLanguageLevelDTOValidator : AbstractValidator<ForeignLanguageLevelDTO>
    {
        public ForeignLanguageLevelDTOValidator()
        {
            // This is an upper bound only, so a null or empty Name passes.
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
