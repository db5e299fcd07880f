using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Form Durumu
    /// </summary>
    public class NEnumFormStatus : NEnumStringType<FormStatusEnum>
    {

    }
}
