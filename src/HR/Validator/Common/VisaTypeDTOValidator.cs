using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Common
{
    /// <summary>
    /// Validates VisaTypeDTO; Code and Name are required, Remark is optional.
    /// </summary>
    public class VisaTypeDTOValidator : AbstractValidator<VisaTypeDTO>
    {
        public VisaTypeDTOValidator()
        {
            RuleFor(x => x.Code).NotEmpty().Length(0, 8);
            RuleFor(x => x.Name).NotEmpty().Length(0, 50);
            RuleFor(x => x.Remark).Length(0, 100);
        }
    }
}
