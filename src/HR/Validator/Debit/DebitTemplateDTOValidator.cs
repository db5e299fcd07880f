using FluentValidation;
using Dorlevel.HR.DTO.Debit;

namespace HR.Validator.Debit
{
    public class DebitTemplateDTOValidator : AbstractValidator<DebitTemplateDTO>
    {
        public DebitTemplateDTOValidator()
        {
            RuleFor(x => x.Name).Length(0, 200);
            RuleFor(x => x.TemplateDescription).Length(0, 1000);
            RuleFor(x => x.BeginDate).NotNull();
            // EndDate may equal BeginDate, and a null EndDate skips the comparison.
            RuleFor(x => x.EndDate).GreaterThanOrEqualTo(x => x.BeginDate);
        }
    }
}
