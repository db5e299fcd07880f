using FluentValidation;
using Dorlevel.HR.DTO.Debit;

namespace HR.Validator.Debit
{
    public class DebitTemplateItemDTOValidator : AbstractValidator<DebitTemplateItemDTO>
    {
        public DebitTemplateItemDTOValidator()
        {
            // Both codes are required. NotEmpty rejects null, blank and default values.
            RuleFor(x => x.DebitMaterialCode).NotEmpty();
            RuleFor(x => x.DebitTemplateCode).NotEmpty();
        }
    }
}
