using System;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Calculation.Implementation.Absence
{
    [HRDisplayName(LangHRCommon.EmployeeLeaveBaseDate)]
    public class AbsenceBaseDateCalculation : IAbsenceValueCalculation
    {
        public int GetValue(EmployeeLookUpDTO employeeDto)
        {
            // Stays 0 when the employee or its base date is missing.
            var result = 0;

            var employee = EmployeeDAO.GetEmployeeByEmployeeId(employeeDto.Code);
            if (employee != null)
            {
                if (employee.AbsenceCalcBaseDate.HasValue)
                {
                    result = (int)DifferenceTotalYears(employee.AbsenceCalcBaseDate.Value, DateTime.Now);
                }
            }
           
            return result;
        }

        public int GetValueForAnniversary(EmployeeLookUpDTO employeeDto, DateTime anniversary)
        {
            var result = 0;

            var employee = EmployeeDAO.GetEmployeeByEmployeeId(employeeDto.Code);
            if (employee != null)
            {
                if (employee.AbsenceCalcBaseDate.HasValue)
                {
                    result = (int)DifferenceTotalYears(employee.AbsenceCalcBaseDate.Value, anniversary);
                }
            }

            return result;
        }

        public static double DifferenceTotalYears(DateTime start, DateTime end)
        {
            int months = (end.Year - start.Year) * 12 + (end.Month - start.Month);

            // A partial month only counts once the end day reaches the start day, so the 10th to
            // the 15th of the same month ten years on gives 120 - 1 = 119 months.
            if (end.Day < start.Day)
            {
                months -= 1;
            }

            // 119 / 12.0 = 9.92, and callers' int cast truncates this to 9 years.
            var result = (months / 12.0);

            return result;
        }
    }
}
