using FluentValidation;
using Dorlevel.HR.DTO.School;

namespace HR.Validator.Common
{
    /// <summary>
    /// Language validatorü
    /// </summary>
    public class LanguageDTOValidator : AbstractValidator<LanguageDTO>
    {
        /// <summary>
        /// LanguageDTOValidator constructor
        /// </summary>
        public LanguageDTOValidator()
        {
            // Name is optional; null or empty passes, over 100 characters fails.
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
