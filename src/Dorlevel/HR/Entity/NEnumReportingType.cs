using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity
{
    /// <summary>
    /// Binds ReportingTypeEnum to NEnumStringType and adds no members.
    /// </summary>
    public class NEnumReportingType : NEnumStringType<ReportingTypeEnum>
    {
    }
}
