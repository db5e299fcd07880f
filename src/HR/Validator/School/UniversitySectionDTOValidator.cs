using FluentValidation;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Lib;
namespace HR.Validator.School
{
    public class UniversitySectionDTOValidator : AbstractValidator<UniversitySectionDTO>
    {
        public UniversitySectionDTOValidator()
        {
            // This is an upper bound only, and a null or empty Name is accepted.
            RuleFor(x => x.Name).Length(0, 100); 
        }
    }
}
