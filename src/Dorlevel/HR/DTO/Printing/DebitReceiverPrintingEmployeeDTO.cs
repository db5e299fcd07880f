using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Printing
{
    /// <summary>
    /// Ödeme Alan Çalışan Yazdırma
    /// </summary>
    [HRDisplayName(LangEmployee.screenDebitReceiverPrintingEmployee)]
    public class DebitReceiverPrintingEmployeeDTO : Employee.EmployeeLookUpDTO
    {
    }
}
