using FluentValidation;
using Dorlevel.HR.DTO.Common;

namespace HR.Validator.Common
{
    /// <summary>
    /// ConvictedCategory validatorü
    /// </summary>
    public class ConvictedCategoryDTOValidator : AbstractValidator<ConvictedCategoryDTO>
    {
        /// <summary>
        /// ConvictedCategoryDTOValidator constructor
        /// </summary>
        public ConvictedCategoryDTOValidator()
        {
            // Name may be null or empty; only lengths above 100 characters fail.
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
