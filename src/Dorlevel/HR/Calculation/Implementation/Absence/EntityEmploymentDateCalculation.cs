using System;
using System.ComponentModel;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.Calculation.Implementation.Absence
{
    /// <summary>
    /// Bünye kişinin şirket içindeki giriş tarihidir. Yönetim tarafından bu tarih farklı bir tarih verilebilir yada artırılabilir.  
    /// </summary>   
    [DisplayName("Bünyede Çalışma Süresi")]
    public class EntityEmploymentDateCalculation : IAbsenceValueCalculation
    {
        public int GetValue(EmployeeLookUpDTO employeeDto)
        {
            int year = 0;
            // A missing entrance date counts as 0 years.
            if (employeeDto.StructureEntranceDate == null)
                return year;
            // The cast drops the fraction, so 35 months gives 2.92 and counts as 2 years.
            year = (int)DifferenceTotalYears(Convert.ToDateTime(employeeDto.StructureEntranceDate), DateTime.Now);         
            return year;
        }

        public static double DifferenceTotalYears(DateTime start, DateTime end)
        {
            // A month counts only once the start's day is reached. Example: 31 January to 28
            // February gives 1 - 1 = 0 months.
            int months = (end.Year - start.Year) * 12 + end.Month - start.Month;
            if (end.Day < start.Day)
                months--;
            double years = months / 12.0;
            return years;
        }

    }
}
