using FluentValidation;
using Dorlevel.HR.DTO.Common;

namespace HR.Validator.Common
{
    /// <summary>
    /// ShiftDTOValidator
    /// </summary>
    public class ShiftDTOValidator : AbstractValidator<ShiftDTO>
    {
        /// <summary>
        /// ShiftDTOValidator
        /// </summary>
        public ShiftDTOValidator()
        {
            RuleFor(x => x.Name).Length(0, 250);
            // Hours are only length-checked, up to 10 characters; no time format is enforced.
            RuleFor(x => x.BeginHour).Length(0, 10);
            RuleFor(x => x.EndHour).Length(0, 10);
        }
    }
}
