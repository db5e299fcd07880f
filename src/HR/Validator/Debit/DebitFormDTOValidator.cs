using FluentValidation;
using Dorlevel.HR.DTO.Debit;

namespace HR.Validator.Debit
{
    /// <summary>
    /// DebitForm validatorü
    /// </summary>
    public class DebitFormDTOValidator : AbstractValidator<DebitFormDTO>
    {
        /// <summary>
        /// DebitFormDTOValidator constructor
        /// </summary>
        public DebitFormDTOValidator()
        {
            RuleFor(x => x.ReceiverEmployeeCode).NotEmpty();
            RuleFor(x => x.FormTitle).Length(0, 200);
            RuleFor(x => x.FormDescription).Length(0, 1000);
            // Status is accepted only between 0 and 1, both inclusive; values outside fail.
            RuleFor(x => x.Status).InclusiveBetween(0, 1);
        }
    }
}
