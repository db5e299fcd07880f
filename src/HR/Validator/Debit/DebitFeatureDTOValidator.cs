using FluentValidation;
using Dorlevel.HR.DTO.Debit;

namespace HR.Validator.Debit
{
    /// <summary>
    /// DebitFeatureDTO validatorü
    /// </summary>
    public class DebitFeatureDTOValidator : AbstractValidator<DebitFeatureDTO>
    {
        public DebitFeatureDTOValidator()
        {
            // Name may be null or empty; over 50 characters fails.
            RuleFor(x => x.Name).Length(0, 50);
        }
    }
}
