using FluentValidation;
using Dorlevel.HR.DTO.Debit;

namespace HR.Validator.Debit
{
    /// <summary>
    /// DebitFeatureValueDTO validatorü
    /// </summary>
    public class DebitFeatureValueDTOValidator : AbstractValidator<DebitFeatureValueDTO>
    {
        public DebitFeatureValueDTOValidator()
        {
            // Only null is rejected; a present but empty FeatureCode still passes.
            RuleFor(x => x.FeatureCode).NotNull();
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
