using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{
    /// <summary>
    /// Recruit Uyruk Enum
    /// </summary>
    public class NEnumNationality : NEnumStringType<NationalityEnum>
    {

    }
}
