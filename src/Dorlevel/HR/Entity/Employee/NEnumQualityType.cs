using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Nitelik Tipi
    /// </summary>
    public class NEnumQualityType : NEnumStringType<QualityTypeEnum>
    {

    }
}
