using FluentValidation;
using Dorlevel.HR.DTO.Common;

namespace HR.Validator.Common
{
    public class MultiLanguageDTOValidator : AbstractValidator<MultiLanguageDTO>
    {
        public MultiLanguageDTOValidator()
        {
            // Together these allow 1 to 8 non-blank characters; a null or blank RecordId fails.
            RuleFor(x => x.RecordId).NotEmpty().Length(0, 8);
            RuleFor(x => x.Description).Length(0, 100);
            RuleFor(x => x.LangId).NotEmpty();

        }

    }
}
