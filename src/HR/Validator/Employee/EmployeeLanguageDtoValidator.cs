using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    /// <summary>
    /// Each of the three language slots follows the same rule: its detail fields may be filled only
    /// when that slot's language code is set.
    /// </summary>
    public class EmployeeLanguageDtoValidator : AbstractValidator<EmployeeLanguageDTO>
    {
        public EmployeeLanguageDtoValidator()
        {
            RuleFor(x => x.Language1LearnedPlace).Length(0, 50);
            RuleFor(x => x.Language2LearnedPlace).Length(0, 50);
            RuleFor(x => x.Language3LearnedPlace).Length(0, 50);

            // FluentValidation fills in {PropertyName} and {PropertyValue} for the field that
            // fails.
            string messageForEmpty = "{PropertyName} - {PropertyValue} should be empty if Language1 Code is empty";
            // These rules run only when Language1Code is null. Once a code is set, the reading,
            // writing, speaking, general and place fields are not checked here.
            When(x => !x.Language1Code.HasValue, () =>
            {
                RuleFor(x => x.Language1ReadingCode).Must(x => x.HasValue == false).WithMessage(messageForEmpty);
                RuleFor(x => x.Language1WritingCode).Must(x => x.HasValue == false).WithMessage(messageForEmpty);
                RuleFor(x => x.Language1SpeakingCode).Must(x => x.HasValue == false).WithMessage(messageForEmpty);
                RuleFor(x => x.Language1GeneralCode).Must(x => x.HasValue == false).WithMessage(messageForEmpty);
                RuleFor(x => x.Language1LearnedPlace).Must(string.IsNullOrEmpty).WithMessage(messageForEmpty);
            });

            string messageForEmpty2 = "{PropertyName} - {PropertyValue} should be empty if Language2 Code is empty";
            When(x => !x.Language2Code.HasValue, () =>
            {
                RuleFor(x => x.Language2ReadingCode).Must(x => x.HasValue == false).WithMessage(messageForEmpty2);
                RuleFor(x => x.Language2WritingCode).Must(x => x.HasValue == false).WithMessage(messageForEmpty2);
                RuleFor(x => x.Language2SpeakingCode).Must(x => x.HasValue == false).WithMessage(messageForEmpty2);
                RuleFor(x => x.Language2GeneralCode).Must(x => x.HasValue == false).WithMessage(messageForEmpty2);
                RuleFor(x => x.Language2LearnedPlace).Must(string.IsNullOrEmpty).WithMessage(messageForEmpty2);
            });

            string messageForEmpty3 = "{PropertyName} - {PropertyValue} should be empty if Language3 Code is empty";
            When(x => !x.Language3Code.HasValue, () =>
            {
                RuleFor(x => x.Language3ReadingCode).Must(x => x.HasValue == false).WithMessage(messageForEmpty3);
                RuleFor(x => x.Language3WritingCode).Must(x => x.HasValue == false).WithMessage(messageForEmpty3);
                RuleFor(x => x.Language3SpeakingCode).Must(x => x.HasValue == false).WithMessage(messageForEmpty3);
                RuleFor(x => x.Language3GeneralCode).Must(x => x.HasValue == false).WithMessage(messageForEmpty3);
                RuleFor(x => x.Language3LearnedPlace).Must(string.IsNullOrEmpty).WithMessage(messageForEmpty3);
            });

        }
    }
}
