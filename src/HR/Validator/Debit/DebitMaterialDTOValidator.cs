using FluentValidation;
using Dorlevel.HR.DTO.Debit;

namespace HR.Validator.Debit
{
    /// <summary>
    /// DebitMaterialDTO validatorü
    /// </summary>
    public class DebitMaterialDTOValidator : AbstractValidator<DebitMaterialDTO>
    {
        /// <summary>
        /// Both fields are optional; CodeValue is capped at 15, Name at 100.
        /// </summary>
        public DebitMaterialDTOValidator()
        {
            RuleFor(x => x.CodeValue).Length(0, 15);
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
