using Dorlevel.HR.DTO.Common;
using FluentValidation;

namespace HR.Validator.Common
{
    public class CompetenceDTOValidator : AbstractValidator<CompetenceDTO>
    {
        public CompetenceDTOValidator()
        {
            RuleFor(x => x.Name).NotEmpty().Length(0, 5);
            RuleFor(x => x.ShortDescription).Length(0, 100);
            RuleFor(x => x.LongDescription).Length(0, 2000);
            // When BeginValue is null its default is used, so EndValue must not fall below it.
            RuleFor(x => x.EndValue).GreaterThanOrEqualTo(x => x.BeginValue.GetValueOrDefault());
        }
    }
}
