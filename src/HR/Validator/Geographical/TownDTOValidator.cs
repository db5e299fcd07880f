using FluentValidation;
using Dorlevel.HR.DTO.Common.GeographicalDefinitions;

namespace HR.Validator.Geographical
{
    public class TownDTOValidator : AbstractValidator<TownDTO>
    {
        public TownDTOValidator()
        {
            RuleFor(x => x.Name).Length(0, 50);
            // This matches the 8-character cap on Code in CityDTOValidator; keep the two equal.
            RuleFor(x => x.CityCode).Length(0, 8);
        }
    }
}
