using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;


namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Yakınlık Derecesi
    /// </summary>
    public class NByteEnumRelativeType : NEnumStringType<ByteRelativeTypeEnum>
    {

    }
}
