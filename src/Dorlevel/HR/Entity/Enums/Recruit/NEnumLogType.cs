using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{
    /// <summary>
    /// Log Tipi
    /// </summary>
    public class NEnumLogType : NEnumStringType<LogTypeEnum>
    {

    }
}
