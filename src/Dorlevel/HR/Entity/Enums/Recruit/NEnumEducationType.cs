using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{
    /// <summary>
    /// Eğitim Tipi
    /// </summary>
    public class NEnumEducationType : NEnumStringType<EducationTypeEnum>
    {

    }
}
