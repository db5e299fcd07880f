using FluentValidation;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity.Enums.Common;

namespace HR.Validator.Common
{
    /// <summary>
    /// PromotionReasonDTO validatorü
    /// </summary>
    public class PromotionReasonDTOValidator : AbstractValidator<PromotionReasonDTO>
    {
        /// <summary>
        /// PromotionReasonDTOValidator constructor
        /// </summary>
        public PromotionReasonDTOValidator()
        {
            RuleFor(x => x.Code).Length(0, 8);
            RuleFor(x => x.Name).Length(0, 255);
            RuleFor(x => x.Optional1).Length(0, 20);
            RuleFor(x => x.Optional2).Length(0, 20);
            // PromotionReasonType is the only required member here; Code, Name and the Optional
            // fields may be null or empty.
            RuleFor(x => x.PromotionReasonType).NotNull();
        }
    }
}
