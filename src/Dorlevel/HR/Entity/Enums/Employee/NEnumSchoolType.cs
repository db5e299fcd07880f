using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    /// <summary>
    /// Binds SchoolTypeEnum to NEnumStringType and adds no members.
    /// </summary>
    public class NEnumSchoolType : NEnumStringType<SchoolTypeEnum>
    { }
}
