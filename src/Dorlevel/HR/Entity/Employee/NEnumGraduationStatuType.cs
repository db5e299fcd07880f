using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Okul Tamamlanma Durumu
    /// </summary>
    public class NEnumGraduationStatuType : NEnumStringType<GraduationStatuTypeEnum>
    {

    }
}
