using Dorlevel.HR.DTO.Absentee;
using FluentValidation;

namespace HR.Validator.Absence
{
    public class AbsenceTypeReasonDTOValidator : AbstractValidator<AbsenceTypeReasonDTO>
    {
        public AbsenceTypeReasonDTOValidator()
        {
            // A reason must reference a non-default absence type; its code caps at eight
            // characters.
            RuleFor(x => x.AbsenceTypeId).NotEmpty();
            RuleFor(x => x.Code).NotEmpty().Length(0, 8);
            RuleFor(x => x.Name).NotEmpty().Length(0, 250);
        }
    }
}
