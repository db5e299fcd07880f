using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;

using Dorlevel.HR.Entity.Helper;


namespace Dorlevel.HR.DTO.Printing
{
   /// <summary>
   /// Adds nothing to EmployeeLookUpDTO. The separate type only gives the receiver its own display
   /// title.
   /// </summary>
   [HRDisplayName(LangEmployee.DebitOpeningReceiver)]
    public class DebitReceiverPrintingEmployeeDTOcs : EmployeeLookUpDTO
    {
    }
}
