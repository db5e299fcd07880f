/*
 * Validates an incoming employee API DTO with FluentValidation. The constructor registers every
 * rule once. ValidatorSettings.HasLogoIntegration, read at that moment, chooses between two sets
 * of length limits for the identity fields and for Code1Code and Code2Code. Beyond plain length
 * caps, conditional rules tie the military fields to MilitaryState and Gender, and each language's
 * skill fields to that language's code. ValidRetirementDate is the one helper and backs the Must
 * rule on DateOfRetirement.
 */
using System;
using FluentValidation;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Employee;

namespace HR.Validator.Employee
{
    public class EmployeeApiDTOValidator : AbstractValidator<EmployeeApiDTO>
    {
        public EmployeeApiDTOValidator()
        {
            // The setting is read only while this instance is being built, so changing it
            // afterwards does not affect validators that already exist. FluentValidation's Length
            // validator skips null strings, so Length(0, n) only caps a value and never makes it
            // required.
            if (ValidatorSettings.HasLogoIntegration)
            {
                // NotNull is what makes EmployeeCode required, yet an empty string still passes,
                // because Length allows zero characters. With this branch an 18-character code
                // fails, while the other branch allows up to 35.
                RuleFor(x => x.EmployeeCode).NotNull().Length(0, 17);
                RuleFor(x => x.Appellation).Length(0, 81);
                RuleFor(x => x.Name).Length(0, 21);
                RuleFor(x => x.SecondName).Length(0, 81);
                RuleFor(x => x.Surname).Length(0, 21);
                RuleFor(x => x.FirstSurname).Length(0, 21);
                RuleFor(x => x.StructureEntranceDate).NotNull();
                RuleFor(x => x.InsuranceNumber).Length(0, 21);
                RuleFor(x => x.PensionaryNumber).Length(0, 25);
                RuleFor(x => x.JobDescription).Length(0, 255);
                RuleFor(x => x.Company).Length(0, 8);
                RuleFor(x => x.RegistrationNumber).Length(0, 15);
                // A null DateOfRetirement passes, because ValidRetirementDate returns true when no
                // value is present.
                RuleFor(x => x.DateOfRetirement).Must(x => ValidRetirementDate(x));
            }
            else
            {
                RuleFor(x => x.EmployeeCode).NotNull().Length(0, 35);
                RuleFor(x => x.Appellation).Length(0, 50);
                RuleFor(x => x.Name).Length(0, 50);
                RuleFor(x => x.SecondName).Length(0, 50);
                RuleFor(x => x.Surname).Length(0, 50);
                RuleFor(x => x.FirstSurname).Length(0, 50);
                RuleFor(x => x.StructureEntranceDate).NotNull();
                RuleFor(x => x.InsuranceNumber).Length(0, 25);
                RuleFor(x => x.PensionaryNumber).Length(0, 25);
                RuleFor(x => x.JobDescription).Length(0, 255);
                RuleFor(x => x.Company).Length(0, 8);
                RuleFor(x => x.RegistrationNumber).Length(0, 15);
                RuleFor(x => x.DateOfRetirement).Must(x => ValidRetirementDate(x));
            }
            // The rules from here on apply whichever integration branch was chosen above.
            RuleFor(x => x.MainRegionCode).Length(0, 8);
            RuleFor(x => x.SubRegionCode).Length(0, 8);
            RuleFor(x => x.SectionCode).Length(0, 8);
            RuleFor(x => x.DepartmentCode).Length(0, 8);
            RuleFor(x => x.UnitCode).Length(0, 8);
            RuleFor(x => x.PositionCode).Length(0, 8);

            RuleFor(x => x.ExemptionReason).Length(0, 30);

            RuleFor(x => x.DisabilityDefinition).Length(0, 50);
            // DisabilityDegree is compared as a byte, so 0 through 100 pass and 101 through 255
            // fail.
            RuleFor(x => x.DisabilityDegree).LessThanOrEqualTo((byte)100);
            RuleFor(x => x.Convicted).Length(0, 250);

            RuleFor(x => x.ProfessionCode).Length(0, 15);

            RuleFor(x => x.ServiceRoutingCode).Length(0, 8);

            const string messageForEmpty = "{PropertyName} - {PropertyValue} should be empty if military state has not any value";
            // Every rule inside this block runs only when MilitaryState is null. The rules that
            // follow repeat the same checks under a wider condition, so with a null state a filled
            // field such as ExemptionReason reports two errors, one for each message.
            When(x => x.MilitaryState == null, () =>
            {
                RuleFor(x => x.MilitaryStateBeginDate).Must(x => x == null).WithMessage(messageForEmpty);
                RuleFor(x => x.MilitaryStateDate).Must(x => x == null).WithMessage(messageForEmpty);
                RuleFor(x => x.MilitaryDischargeLocationDesc).Must(string.IsNullOrEmpty).WithMessage(messageForEmpty);
                RuleFor(x => x.ExemptionReason).Must(string.IsNullOrEmpty).WithMessage(messageForEmpty);
            });


            const string messageForGenderMilitaryState = "{PropertyName} - {PropertyValue} can only be used with male gender or military state";
            // A Female gender forbids any MilitaryState at all, so for such an employee the
            // dependent military fields must also be empty under the following rules.
            RuleFor(x => x.MilitaryState).Must(x => x == null).When(x => x.Gender == GenderEnum.Female).WithMessage(messageForGenderMilitaryState);
            RuleFor(x => x.MilitaryStateDate).Must(x => x == null).When(x => x.Gender == GenderEnum.Female || x.MilitaryState == null).WithMessage(messageForGenderMilitaryState);
            RuleFor(x => x.MilitaryStateBeginDate).Must(x => x == null).When(x => x.Gender == GenderEnum.Female || x.MilitaryState == null).WithMessage(messageForGenderMilitaryState);
            RuleFor(x => x.ExemptionReason).Must(string.IsNullOrEmpty)
                                           .When(x => x.Gender == GenderEnum.Female || x.MilitaryState == null)
                                           .WithMessage(messageForGenderMilitaryState);
            RuleFor(x => x.MilitaryDischargeLocationDesc).Must(string.IsNullOrEmpty)
                                                         .When(x => x.Gender == GenderEnum.Female || x.MilitaryState == null)
                                                         .WithMessage(messageForGenderMilitaryState);
            // Even when a military state is given, ExemptionReason may be filled only when that
            // state is Exempt. For example, DoneExemption with a reason fails here.
            RuleFor(x => x.ExemptionReason).Must(string.IsNullOrEmpty)
                                           .When(x => (x.MilitaryState != null && x.MilitaryState != ListMilitaryStatuEnum.Exempt))
                                           .WithMessage("{PropertyName} - {PropertyValue} can only be used with military state exepmt. Otherwise it should be empty.");

            // MilitaryStateDate is kept for the DoneExemption and PostPoned states only.
            // MilitaryStateBeginDate has no such per-state limit and needs only a non-null state
            // and a non-Female gender.
            RuleFor(x => x.MilitaryStateDate).Must(x => x == null)
                                             .When(x => x.MilitaryState != null && x.MilitaryState != ListMilitaryStatuEnum.DoneExemption && x.MilitaryState != ListMilitaryStatuEnum.PostPoned)
                                             .WithMessage("{PropertyName} - {PropertyValue} can only be used with military state done exemption or postponed.");

            RuleFor(x => x.Language1LearnedPlace).Length(0, 50);
            RuleFor(x => x.Language2LearnedPlace).Length(0, 50);
            RuleFor(x => x.Language3LearnedPlace).Length(0, 50);

            const string messageForEmpty4 = "{PropertyName} - {PropertyValue} should be empty if Language1 Code is empty";
            // The reading, writing, speaking and general levels and the learned place describe the
            // first language. They must all be empty when Language1Code is null. Setting a code
            // alone, with none of the levels, is still valid.
            When(x => x.Language1Code == null, () =>
            {
                RuleFor(x => x.Language1ReadingCode).Must(x => x == null).WithMessage(messageForEmpty4);
                RuleFor(x => x.Language1WritingCode).Must(x => x == null).WithMessage(messageForEmpty4);
                RuleFor(x => x.Language1SpeakingCode).Must(x => x == null).WithMessage(messageForEmpty4);
                RuleFor(x => x.Language1GeneralCode).Must(x => x == null).WithMessage(messageForEmpty4);
                RuleFor(x => x.Language1LearnedPlace).Must(string.IsNullOrEmpty).WithMessage(messageForEmpty4);

            });

            const string messageForEmpty2 = "{PropertyName} - {PropertyValue} should be empty if Language2 Code is empty";
            // Same dependency as for the first language, applied to the second language's fields.
            When(x => x.Language2Code == null, () =>
            {
                RuleFor(x => x.Language2ReadingCode).Must(x => x == null).WithMessage(messageForEmpty2);
                RuleFor(x => x.Language2WritingCode).Must(x => x == null).WithMessage(messageForEmpty2);
                RuleFor(x => x.Language2SpeakingCode).Must(x => x == null).WithMessage(messageForEmpty2);
                RuleFor(x => x.Language2GeneralCode).Must(x => x == null).WithMessage(messageForEmpty2);
                RuleFor(x => x.Language2LearnedPlace).Must(string.IsNullOrEmpty).WithMessage(messageForEmpty2);

            });

            const string messageForEmpty3 = "{PropertyName} - {PropertyValue} should be empty if Language3 Code is empty";
            // Same dependency again, applied to the third language's fields.
            When(x => x.Language3Code == null, () =>
            {
                RuleFor(x => x.Language3ReadingCode).Must(x => x == null).WithMessage(messageForEmpty3);
                RuleFor(x => x.Language3WritingCode).Must(x => x == null).WithMessage(messageForEmpty3);
                RuleFor(x => x.Language3SpeakingCode).Must(x => x == null).WithMessage(messageForEmpty3);
                RuleFor(x => x.Language3GeneralCode).Must(x => x == null).WithMessage(messageForEmpty3);
                RuleFor(x => x.Language3LearnedPlace).Must(string.IsNullOrEmpty).WithMessage(messageForEmpty3);

            });

            RuleFor(x => x.GroupCode).Length(0, 8);
            // Only Code1Code and Code2Code change limits with the integration flag: 25 characters
            // with it and 8 without. Code3Code through Code8Code keep 8 in both cases.
            if (ValidatorSettings.HasLogoIntegration)
            {
                RuleFor(x => x.Code1Code).Length(0, 25);
                RuleFor(x => x.Code2Code).Length(0, 25);
            }
            else
            {
                RuleFor(x => x.Code1Code).Length(0, 8);
                RuleFor(x => x.Code2Code).Length(0, 8);
            }
            RuleFor(x => x.Code3Code).Length(0, 8);
            RuleFor(x => x.Code4Code).Length(0, 8);
            RuleFor(x => x.Code5Code).Length(0, 8);
            RuleFor(x => x.Code6Code).Length(0, 8);
            RuleFor(x => x.Code7Code).Length(0, 8);
            RuleFor(x => x.Code8Code).Length(0, 8);
            // These optional "Int" fields are checked with Length, so they are validated as text
            // of up to 32 characters and not as numeric ranges.
            RuleFor(x => x.UserOptionalInt1).Length(0, 32);
            RuleFor(x => x.UserOptionalInt2).Length(0, 32);
            RuleFor(x => x.UserOptionalInt3).Length(0, 32);
            RuleFor(x => x.UserOptionalInt4).Length(0, 32);
            RuleFor(x => x.UserOptionalStr1).Length(0, 25);
            RuleFor(x => x.UserOptionalStr2).Length(0, 25);
            RuleFor(x => x.UserOptionalStr3).Length(0, 25);
            RuleFor(x => x.UserOptionalStr4).Length(0, 25);
        }

        /// <summary>
        /// Accepts null as valid, which leaves DateOfRetirement optional. A present value must lie
        /// strictly between the two constructed bounds. Both bounds sit at midnight, so a value
        /// equal to either bound fails. A later time on the lower bound's day passes, and a time on
        /// the upper bound's day after midnight fails.
        /// </summary>
        bool ValidRetirementDate(DateTime? value)
        {
            if(value.HasValue)
                return value > new DateTime(1990, 12, 31) && value < new DateTime(2090, 12, 31);
            else
                return true;
        }
    }

}
