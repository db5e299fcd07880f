using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Debit
{
    /// <summary>
    /// Minimal projection: the form code plus a nullable receiver code.
    /// </summary>
    public class EmployeeDebitDTO : IHRDTO
    {
        public virtual int Code
        {
            get; set;
        }
        
        public virtual int? ReceiverEmployeeCode
        {
            get; set;
        }

        
    }
    
}
