using Dorlevel.HR.DTO.Approval;
using FluentValidation;

namespace HR.Validator.Approval
{
    public class ApprovalInsDetailDtoValidator : AbstractValidator<ApprovalInsDetailDTO>
    {
        public ApprovalInsDetailDtoValidator()
        {
            // NotEmpty rejects zero, and GreaterThan adds the rejection of negative ids.
            RuleFor(o => o.ProcessObjectId).NotEmpty().GreaterThan(0);
            RuleFor(o => o.ProcessTypeId).NotEmpty().GreaterThan(0);
        }
    }
}
