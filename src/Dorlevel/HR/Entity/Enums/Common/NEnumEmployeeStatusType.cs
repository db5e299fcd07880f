using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Wraps EmployeeStatusEnum as a string enum type and adds no members.
    /// </summary>
    public class NEnumEmployeeStatusType : NEnumStringType<EmployeeStatusEnum>
    {
    }
}
