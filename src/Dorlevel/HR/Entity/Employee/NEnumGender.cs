using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Cinsiyet Type
    /// </summary>
    public class NEnumGender : NEnumStringType<GenderEnum>
    {

    }
}
