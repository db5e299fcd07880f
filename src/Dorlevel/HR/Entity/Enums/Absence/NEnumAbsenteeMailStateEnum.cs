using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// Wraps AbsenteeMailOperationEnum as a string enum type and adds no members.
    /// </summary>
    public class NEnumAbsenteeMailStateEnum : NEnumStringType<AbsenteeMailOperationEnum>
    {

    }
}
