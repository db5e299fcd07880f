using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// Binds WorkingTimeEnum to NEnumStringType and adds no members.
    /// </summary>
    public class NEnumWorkingTime : NEnumStringType<WorkingTimeEnum>
    {
    }
}
