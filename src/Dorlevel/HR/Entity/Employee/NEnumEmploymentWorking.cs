using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// SGK çalışma numarası tipi
    /// </summary>
    public class NEnumEmploymentWorking : NEnumStringType<EmploymentWorkingEnum>
    { }

}
