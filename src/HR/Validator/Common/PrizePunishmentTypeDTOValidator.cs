using FluentValidation;
using Dorlevel.HR.DTO.Common;

namespace HR.Validator.Common
{
    /// <summary>
    /// PrizePunishmentTypeDTO validatorü
    /// </summary>
    public class PrizePunishmentTypeDTOValidator : AbstractValidator<PrizePunishmentTypeDTO>
    {
        /// <summary>
        /// PrizePunishmentTypeDTOValidator constructor
        /// </summary>
        public PrizePunishmentTypeDTOValidator()
        {
            // Code may be null or empty; only values longer than 8 characters fail.
            RuleFor(x => x.Code).Length(0, 8);
            RuleFor(x => x.Name).Length(0, 255);
        }
    }
}
