using FluentValidation;
using Dorlevel.HR.DTO.Debit;



namespace HR.Validator.Debit
{
    public class DebitMaterialValueDTOValidator : AbstractValidator<DebitMaterialValueDTO>
    {
        public DebitMaterialValueDTOValidator()
        {
            // NotEmpty rejects null, blank strings and default values such as 0.
            RuleFor(x => x.DebitFeatureCode).NotEmpty();
            RuleFor(x => x.DebitMaterialCode).NotEmpty();
        }
    }
}
