using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Askerlik Durumu 
    /// </summary>
    public class NEnumListMilitaryStatu : NEnumStringType<ListMilitaryStatuEnum>
    {

    }
}
