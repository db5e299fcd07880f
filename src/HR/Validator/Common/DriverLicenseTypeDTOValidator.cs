using FluentValidation;
using Dorlevel.HR.DTO.Common;

namespace HR.Validator.Common
{
    /// <summary>
    /// DriverLicenseType validatorü
    /// </summary>
    public class DriverLicenseTypeDTOValidator : AbstractValidator<DriverLicenseTypeDTO>
    {
        /// <summary>
        /// DriverLicenseTypeDTOValidator constructor
        /// </summary>
        public DriverLicenseTypeDTOValidator()
        {
            // NotNull rejects only null, so an empty Name still passes the 0 to 5 length check.
            RuleFor(x => x.Name).NotNull().Length(0, 5);
            RuleFor(x => x.DriversLicenseDescription).Length(0, 250);
        }
    }
}
