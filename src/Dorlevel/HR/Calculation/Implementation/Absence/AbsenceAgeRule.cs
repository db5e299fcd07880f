using System;
using System.ComponentModel;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Lib.Helpers.General;

namespace Dorlevel.HR.Calculation.Implementation.Absence
{
    /// <summary>
    /// Eğer çalışanımız 18 yaşın altında ya da 50 yaşın üzerinde ise, yıllık izni en az 20 gün olarak gözükür.
    /// </summary>
    [DisplayName("Yaş Kuralı")]
    public class AbsenceAgeRule : IAbsenceRule
    {
        /// <summary>
        /// Raises the entitlement to at least 20 when age is 50 or over or under 18, and never
        /// lowers it. A missing birth date leaves the value unchanged.
        /// </summary>
        public int GetValue(EmployeeDTO employeeDto, int cuurentValue)
        {
            if (employeeDto.DateOfBirth != null)
            {
                var age = PersonHelper.GetAge((DateTime)employeeDto.DateOfBirth);
                if (age >= 50 || age < 18)
                {
                    if (cuurentValue < 20)
                        return 20;
                    else
                        return cuurentValue;
                }
                return cuurentValue;
            }
            return cuurentValue;
        }

    }
}
