using System;
using FluentValidation;
using Dorlevel.HR.DTO.Employee;

namespace HR.Validator.Employee
{
    public class EmployeeDriverLicenseDtoValidator : AbstractValidator<EmployeeDriverLicenseDTO>
    {
        public EmployeeDriverLicenseDtoValidator()
        {
            RuleFor(x => x.EmployeeId).NotEmpty();
            RuleFor(x => x.LicenseTypeCode).NotEmpty();
            RuleFor(x => x.CityCode).Length(0, 8);           
            RuleFor(x => x.DocumentNumber).Length(0, 50);           
            RuleFor(x => x.GivingDate).Must(ValidGivingDate);
        }

        /// <summary>
        /// Null counts as valid; otherwise the date must be strictly before the current local time,
        /// so "now" itself fails.
        /// </summary>
        private bool ValidGivingDate(DateTime? value)
        {
            return value == null || value < DateTime.Now;
        }
    }
}
