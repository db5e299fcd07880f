using FluentValidation;
using Dorlevel.HR.DTO.Debit;

namespace HR.Validator.Debit
{
    /// <summary>
    /// DebitFormItem validatorü
    /// </summary>
    public class DebitFormItemDTOValidator : AbstractValidator<DebitFormItemDTO>
    {
        /// <summary>
        /// DebitFormItemDTOValidator constructor
        /// </summary>
        public DebitFormItemDTOValidator()
        {
            RuleFor(x => x.DebitFormCode).NotEmpty();
            RuleFor(x => x.DebitMaterialInstanceCode).NotEmpty();
            // Zero and negative quantities fail.
            RuleFor(x => x.Quantity).GreaterThan(0);
            RuleFor(x => x.BeginDate).NotEmpty();
            // EndDate may equal BeginDate, so a single-day item is valid.
            RuleFor(x => x.EndDate).GreaterThanOrEqualTo(x => x.BeginDate);
            RuleFor(x => x.Name).Length(0, 200);
        }
    }
}
