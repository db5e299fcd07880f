using FluentValidation;
using Dorlevel.HR.DTO.Common;

namespace HR.Validator.Common
{
    /// <summary>
    /// QualityGroupDTO validatorü
    /// </summary>
    public class QualityGroupDTOValidator : AbstractValidator<QualityGroupDTO>
    {
        /// <summary>
        /// QualityGroupDTOValidator constructor
        /// </summary>
        public QualityGroupDTOValidator()
        {
            // Both fields are optional; only Code over 8 or Name over 50 characters fails.
            RuleFor(x => x.Code).Length(0, 8);
            RuleFor(i => i.Name).Length(0, 50);
        }
    }
}
