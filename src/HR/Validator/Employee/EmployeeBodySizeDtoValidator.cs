/*
 * Validates the six body-size text fields of an employee DTO with FluentValidation, using one of
 * two sets of length limits depending on a global setting.
 */
using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    public class EmployeeBodySizeDtoValidator : AbstractValidator<EmployeeBodySizeDTO>
    {
        public EmployeeBodySizeDtoValidator()
        {

            // The flag is read only in the constructor, so each validator instance keeps the
            // limits chosen when it was built.
            if (ValidatorSettings.HasLogoIntegration)
            {
                RuleFor(x => x.Height).Length(0,11);
			    RuleFor(x => x.Weight).Length(0,11);
			    RuleFor(x => x.PantsSize).Length(0,11);
			    RuleFor(x => x.ShirtSize).Length(0,11);
			    RuleFor(x => x.HatSize).Length(0,11);
			    RuleFor(x => x.ShoeSize).Length(0,11);
            }
            else
            {
                // Pants and shirt sizes allow up to 30 characters, the other four fields up to 50.
                RuleFor(x => x.Height).Length(0,50);
			    RuleFor(x => x.Weight).Length(0,50);
			    RuleFor(x => x.PantsSize).Length(0,30);
			    RuleFor(x => x.ShirtSize).Length(0,30);
			    RuleFor(x => x.HatSize).Length(0,50);
			    RuleFor(x => x.ShoeSize).Length(0,50);
            }
        }
    }
}
