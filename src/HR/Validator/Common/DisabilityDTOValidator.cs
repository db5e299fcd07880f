using FluentValidation;
using Dorlevel.HR.DTO.Common;

namespace HR.Validator.Common
{
    /// <summary>
    /// Disability validatorü
    /// </summary>
    public class DisabilityDTOValidator : AbstractValidator<DisabilityDTO>
    {
        /// <summary>
        /// DisabilityDTOValidator constructor
        /// </summary>
        public DisabilityDTOValidator()
        {
            // Null or empty Name passes; only names over 100 characters are rejected.
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
