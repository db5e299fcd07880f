using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Provides definition for holidayType enum
    /// </summary>
    public class NEnumHolidayType : NEnumStringType<HolidayTypeEnum>
    {
    }
}
