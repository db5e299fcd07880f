using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Not Sistemi Tipi
    /// </summary>
    public class NEnumNoteSystemType : NEnumStringType<NoteSystemTypeEnum>
    {

    }
}
