using FluentValidation;
using Dorlevel.HR.DTO.Common;

namespace HR.Validator.Common
{
    /// <summary>
    /// QualityDTOValidator
    /// </summary>
    public class QualityDTOValidator : AbstractValidator<QualityDTO>
    {
        /// <summary>
        /// QualityDTOValidator
        /// </summary>
        public QualityDTOValidator()
        {
            // NotEmpty rejects null, empty or whitespace names; Name and EvaluationUnit are the
            // only required fields.
            RuleFor(x => x.Name).NotEmpty().Length(0, 100);
            RuleFor(x => x.LongDescription).Length(0, 2000);
            RuleFor(x => x.GroupCode).Length(0, 8);
            RuleFor(x => x.EvaluationUnit).NotEmpty();
        }
    }
}
