using System;
using System.ComponentModel;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.Calculation.Implementation.Absence
{
    [DisplayName("İşyerinde Çalışma Süresi")]
    public class EmploymentDateCalculation : IAbsenceValueCalculation
    {
        public int GetValue(EmployeeLookUpDTO employeeDto)
        {
            int year = 0;
            var lastCompany = EmployeeDAO.GetPayrollLastCompany(employeeDto.Code);
            if (lastCompany != null)
            {
                // The cast truncates to whole years, so 23 months gives 1.92 and counts as 1. With
                // no last company, 0 is returned.
                year = (int)DifferenceTotalYears(lastCompany.BeginDate, DateTime.Now);
            }
            return year;
        }

        public static double DifferenceTotalYears(DateTime start, DateTime end)
        {
            // A month counts only once the start's day is reached. Example: 15 March to 14 April
            // gives 0 months.
            int months = (end.Year - start.Year) * 12 + end.Month - start.Month;
            if (end.Day < start.Day)
                months--;
            double years = months / 12.0;
            return years;
        }

    }
}
