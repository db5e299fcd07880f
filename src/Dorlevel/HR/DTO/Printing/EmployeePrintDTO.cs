using Dorlevel.Framework.Common.MVC.UIDefinition;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Printing
{
    /// <summary>
    /// Print model wrapping one employee record.
    /// </summary>
    public class EmployeePrintDTO
    {
        public EmployeeDTO Employee { get; set; }
    }
}
