using FluentValidation;
using Dorlevel.HR.DTO.School;

namespace HR.Validator.School
{
    public class CertificateDTOValidator : AbstractValidator<CertificateDTO>
    {
        public CertificateDTOValidator()
        {
            // Name may be null or empty; only more than 100 characters fails.
            RuleFor(x => x.Name).Length(0, 100);
        }
    }
}
