using Dorlevel.HR.DTO.Absentee;
using FluentValidation;

namespace HR.Validator.Absence
{
    public class AbsenceTypeDTOValidator : AbstractValidator<AbsenceTypeDTO>
    {
        public AbsenceTypeDTOValidator()
        {
            // Code and Name must be non-blank; Length(0, n) only caps them, at 8 and 250
            // characters.
            RuleFor(x => x.Code).NotEmpty().Length(0, 8);
            RuleFor(x => x.Name).NotEmpty().Length(0, 250);
            RuleFor(x => x.Mandatory).NotNull();
            RuleFor(x => x.MaxUsageControl).NotNull();
            RuleFor(x => x.PaidUnPaid).NotNull();
            RuleFor(x => x.AbsenteeRecordForSaturday).NotNull();
            RuleFor(x => x.ReasonCodeRequired).NotNull();
            RuleFor(x => x.DailyOrHourly).NotNull();
        }
    }
}
