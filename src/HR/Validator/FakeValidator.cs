using FluentValidation;
using Dorlevel.HR.DTO;


namespace HR.Validator
{
    public class FakeValidator : AbstractValidator<FakeDTO>
    {
        public FakeValidator()
        {
            // NotEmpty rejects the type's default value, such as zero for a number.
            RuleFor(o => o.SomeInt).NotEmpty();
            RuleFor(o => o.SomeDate).NotNull();
            RuleFor(o => o.SomeSmallString).Length(0, 20);
            RuleFor(o => o.SomeLongString).Length(0, 100);
        }
    }
}
