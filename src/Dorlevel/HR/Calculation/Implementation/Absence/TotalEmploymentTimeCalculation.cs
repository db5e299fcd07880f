using System.ComponentModel;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Employee;

namespace Dorlevel.HR.Calculation.Implementation.Absence
{
    /// <summary>
    /// Toplam çalışma süresi ay olarak alınır ve tam yıla çevrilir; örneğin 8 ay ise 0 yıl olarak alınır.
    /// </summary>
    [DisplayName("Toplam Çalışma Süresi")]
    public class TotalEmploymentTimeCalculation : IAbsenceValueCalculation
    {
        public int GetValue(EmployeeLookUpDTO employeeDto)
        {
            int sumMonth = EmployeeDAO.GetEmployeeTotalEmploymentTime(employeeDto.Code);
            // Integer division drops partial years. Example: 20 months gives 1 year and 35 months
            // gives 2.
            return sumMonth / 12;
        }
    }
}
