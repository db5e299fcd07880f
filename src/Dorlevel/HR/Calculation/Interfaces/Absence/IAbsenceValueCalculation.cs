using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.Calculation.Interfaces.Absence
{
    public interface IAbsenceValueCalculation
    {
        /// <summary>
        /// Gives the employee's service length as whole years, with fractions dropped.
        /// </summary>
        int GetValue(EmployeeLookUpDTO employeeDto);
    }
}
