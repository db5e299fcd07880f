using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    /// <summary>
    /// Each field allows from zero up to a maximum number of characters, and the maximum depends on
    /// ValidatorSettings.HasLogoIntegration. Empty strings pass, and FluentValidation's Length rule
    /// does not reject null.
    /// </summary>
    public class EmployeeIdentityDtoValidator : AbstractValidator<EmployeeIdentityDTO>
    {
        /// <summary>
        /// The flag is read once, when each rule is built here. Changing it later does not alter
        /// the limits of a validator that already exists.
        /// </summary>
        public EmployeeIdentityDtoValidator()
        {
            // With the flag set, a 17-character UYRUGU passes and an 18-character one fails.
            // Without the flag, the limit is 12.
            RuleFor(x => x.UYRUGU).Length(0, ValidatorSettings.HasLogoIntegration ? 17 : 12);
            // Both the length rule and TcIdentity apply to IdentityNo, and a failure of either one
            // is reported.
            RuleFor(x => x.IdentityNo).Length(0, ValidatorSettings.HasLogoIntegration ? 21 : 11).TcIdentity();
            RuleFor(x => x.FathersName).Length(0, ValidatorSettings.HasLogoIntegration ? 17 : 20);
            RuleFor(x => x.MothersName).Length(0, ValidatorSettings.HasLogoIntegration ? 17 : 20);
            RuleFor(x => x.PlaceOfBirth).Length(0, ValidatorSettings.HasLogoIntegration ? 50 : 50);
            RuleFor(x => x.Religion).Length(0, ValidatorSettings.HasLogoIntegration ? 11 : 20);
            RuleFor(x => x.IdentityCity).Length(0, ValidatorSettings.HasLogoIntegration ? 17 : 50);
            RuleFor(x => x.IdentityTown).Length(0, ValidatorSettings.HasLogoIntegration ? 17 : 50);
            RuleFor(x => x.IdentityLocality).Length(0, ValidatorSettings.HasLogoIntegration ? 17 : 50);
            RuleFor(x => x.IdentityVillage).Length(0, ValidatorSettings.HasLogoIntegration ? 50 : 50);
            RuleFor(x => x.IdentityVolumeNo).Length(0, ValidatorSettings.HasLogoIntegration ? 11 : 10);
            RuleFor(x => x.IdentityFamilyOrder).Length(0, ValidatorSettings.HasLogoIntegration ? 11 : 10);
            RuleFor(x => x.IdentityOrder).Length(0, ValidatorSettings.HasLogoIntegration ? 11 : 10);
            RuleFor(x => x.IdentitySerialNo).Length(0, ValidatorSettings.HasLogoIntegration ? 11 : 10);
            RuleFor(x => x.IdentityRegistryNo).Length(0, ValidatorSettings.HasLogoIntegration ? 11 : 10);
            RuleFor(x => x.IdentityGivenPlace).Length(0, ValidatorSettings.HasLogoIntegration ? 31 : 15);
            RuleFor(x => x.IdentityGivenReason).Length(0, ValidatorSettings.HasLogoIntegration ? 31 : 15);
            RuleFor(x => x.FiscalAdministration).Length(0, ValidatorSettings.HasLogoIntegration ? 51 : 50);
            RuleFor(x => x.TaxIdNumber).Length(0, ValidatorSettings.HasLogoIntegration ? 21 : 20);
            RuleFor(x => x.PassportNo).Length(0, ValidatorSettings.HasLogoIntegration ? 17 : 20);
            RuleFor(x => x.PassportLocation).Length(0, ValidatorSettings.HasLogoIntegration ? 81 : 50);
            RuleFor(x => x.PassportCityName).Length(0, ValidatorSettings.HasLogoIntegration ? 20 : 20);
            RuleFor(x => x.PassportDescription).Length(0, ValidatorSettings.HasLogoIntegration ? 255 : 400);
        }
    }
}
