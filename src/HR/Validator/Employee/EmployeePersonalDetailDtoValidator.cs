/*
 * Validates an employee personal-detail DTO with FluentValidation: length caps on text fields, a
 * ceiling on disability degree, and cross-field rules tying the military fields to military state
 * and gender. All rules are registered once in the constructor, and several target the same
 * property, so one bad value can produce more than one error.
 */
using FluentValidation;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;

namespace HR.Validator.Employee
{
    public class EmployeePersonalDetailDtoValidator : AbstractValidator<EmployeePersonalDetailDTO>
    {
        public EmployeePersonalDetailDtoValidator()
        {
            // Length rules let null pass, so these only cap the size of supplied text.
            RuleFor(x => x.ExemptionReason).Length(0, 30);
            RuleFor(x => x.DisabilityDefinition).Length(0, 50);
            // Because the value is compared as a byte, the floor is zero and the accepted range is
            // 0 to 100.
            RuleFor(x => x.DisabilityDegree).LessThanOrEqualTo((byte)100);
            RuleFor(x => x.Convicted).Length(0, 250);
            RuleFor(x => x.ProfessionCode).Length(0, 15);
            RuleFor(x => x.ServiceRoutingCode).Length(0, 8);


            // FluentValidation fills the braced placeholders with the property's name and value.
            string messageForEmpty = "{PropertyName} - {PropertyValue} should be empty if military state has not any value";

            When(x => !x.MilitaryState.HasValue, () =>
            {
                RuleFor(x => x.MilitaryStateBeginDate).Must(x => !x.HasValue).WithMessage(messageForEmpty);
                RuleFor(x => x.MilitaryStateDate).Must(x => !x.HasValue).WithMessage(messageForEmpty);
                RuleFor(x => x.MilitaryDischargeLocationDesc).Must(string.IsNullOrEmpty).WithMessage(messageForEmpty);
                RuleFor(x => x.ExemptionReason).Must(string.IsNullOrEmpty).WithMessage(messageForEmpty);

            });

            var messageForFemale = "{PropertyName} - {PropertyValue} can only be used with male gender or military state";

            RuleFor(x => x.MilitaryState).Must(x => !x.HasValue).When(x => x.Gender == GenderEnum.Female).WithMessage(messageForFemale);
            // This overlaps the block above: a male with no military state and a state date fails
            // both rules and gets one message from each.
            RuleFor(x => x.MilitaryStateDate).Must(x => !x.HasValue).When(x => x.Gender == GenderEnum.Female || !x.MilitaryState.HasValue).WithMessage(messageForFemale);
            RuleFor(x => x.MilitaryStateBeginDate).Must(x => !x.HasValue).When(x => x.Gender == GenderEnum.Female || !x.MilitaryState.HasValue).WithMessage(messageForFemale);
            RuleFor(x => x.ExemptionReason).Must(string.IsNullOrEmpty).When(x => x.Gender == GenderEnum.Female || !x.MilitaryState.HasValue).WithMessage(messageForFemale);
            RuleFor(x => x.MilitaryDischargeLocationDesc).Must(string.IsNullOrEmpty).When(x => x.Gender == GenderEnum.Female || !x.MilitaryState.HasValue).WithMessage(messageForFemale);


            // For example, a set state other than Exempt with a non-empty reason fails here.
            RuleFor(x => x.ExemptionReason).Must(string.IsNullOrEmpty).When(x => x.MilitaryState.HasValue && x.MilitaryState != ListMilitaryStatuEnum.Exempt).WithMessage("{PropertyName} - {PropertyValue} can only be used with military state exepmt. Otherwise it should be empty.");
            // Only the state date is tied to these two states; the begin date stays allowed once
            // any state is set and gender is not female.
            RuleFor(x => x.MilitaryStateDate).Must(x => !x.HasValue).When(x => x.MilitaryState.HasValue && x.MilitaryState != ListMilitaryStatuEnum.DoneExemption && x.MilitaryState != ListMilitaryStatuEnum.PostPoned).WithMessage("{PropertyName} - {PropertyValue} can only be used with military state done exemption or postponed.");
        }
    }
}
