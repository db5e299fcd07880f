using Dorlevel.HR.DTO.Approval;
using FluentValidation;

namespace HR.Validator.Approval
{
    public class ApprovalInsStepsDtoValidator : AbstractValidator<ApprovalInsStepsDTO>
    {
        public ApprovalInsStepsDtoValidator()
        {
            // The master id must be positive.
            RuleFor(o => o.AppInsMasterId).NotEmpty().GreaterThan(0);
            RuleFor(o => o.ApprovalTypeId).NotEmpty();
            RuleFor(o => o.AppInsMasterId).NotEmpty().GreaterThan(0);
            // The short cast keeps the compared value the same type as OrderNo; numbering starts
            // at 1.
            RuleFor(o => o.OrderNo).NotEmpty().GreaterThan((short)0);
            RuleFor(o => o.StepStatus).NotEmpty();
        }
    }
}
