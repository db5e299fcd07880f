using FluentValidation;
using Dorlevel.HR.DTO.Debit;

namespace HR.Validator.Debit
{
    public class DebitNewFormItemDTOValidator : AbstractValidator<DebitNewFormItemDTO>
    {
        public DebitNewFormItemDTOValidator()
        {
            RuleFor(x => x.DebitFormCode).NotEmpty();
            RuleFor(x => x.DebitMaterialCode).NotEmpty();
            // NotNull is needed because GreaterThan lets null through, so null, zero and negatives
            // all fail.
            RuleFor(x => x.Quantity).NotNull().GreaterThan(0);
            RuleFor(x => x.BeginDate).NotEmpty();
            // Equal dates pass.
            RuleFor(x => x.EndDate).GreaterThanOrEqualTo(x => x.BeginDate);
            RuleFor(x => x.Name).Length(0, 200);
        }
    }
}
