using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    public class EmployeeCompetenceDTOValidator : AbstractValidator<EmployeeCompetenceDTO>
    {
        public EmployeeCompetenceDTOValidator()
        {
            RuleFor(x => x.CompetenceCode).NotEmpty();
            RuleFor(x => x.EmployeeId).NotEmpty();
            // BeginDate is the lower bound for EndDate, which may equal it.
            RuleFor(x => x.BeginDate).NotNull();
            RuleFor(x => x.EndDate).GreaterThanOrEqualTo(x => x.BeginDate);
        }
    }
}
