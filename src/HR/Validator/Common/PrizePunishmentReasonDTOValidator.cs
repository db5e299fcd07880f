using FluentValidation;
using Dorlevel.HR.DTO.Common;

namespace HR.Validator.Common
{
    /// <summary>
    /// PrizePunishmentReasonDTO validatorü
    /// </summary>
    public class PrizePunishmentReasonDTOValidator : AbstractValidator<PrizePunishmentReasonDTO>
    {
        /// <summary>
        /// PrizePunishmentReasonDTOValidator constructor
        /// </summary>
        public PrizePunishmentReasonDTOValidator()
        {
            // The flag is read once, when the validator is constructed; later changes do not
            // affect an existing instance.
            if (ValidatorSettings.HasLogoIntegration)
            {
                RuleFor(x => x.Code).Length(0, 33);
                RuleFor(i => i.Name).Length(0, 81);
            }
            else
            {
                RuleFor(x => x.Code).Length(0, 10);
                RuleFor(i => i.Name).Length(0, 50);
            }
            // Same 8-character cap as PrizePunishmentTypeDTO.Code.
            RuleFor(x => x.PrizePunishmentTypeCode).Length(0, 8);
        }
    }
}
