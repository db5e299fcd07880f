using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.Calculation.Interfaces.Absence
{
    public interface IAbsenceRule
    {
        /// <summary>
        /// Receives the current entitlement and returns it, possibly adjusted by the rule.
        /// </summary>
        int GetValue(EmployeeDTO employeeDto, int value);
    }
}
