using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    public class EmployeeCertificateDTOValidator : AbstractValidator<EmployeeCertificateDTO>
    {
        public EmployeeCertificateDTOValidator()
        {
            RuleFor(x => x.EmployeeId).NotEmpty();
            RuleFor(x => x.CertificateCode).NotEmpty();
            // Length(0, n) only caps the size, so null passes and these text fields stay optional.
            RuleFor(x => x.Association).Length(0, 100);
            RuleFor(x => x.CertificateNum).Length(0, 50);
            // A certificate that begins and ends on the same day passes.
            RuleFor(x => x.EndDate).GreaterThanOrEqualTo(x => x.BeginDate);
            RuleFor(x => x.CertificateOthersName).Length(0, 250); 
        }
    }
}
