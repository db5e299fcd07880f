using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.DTO.Enums;

namespace Dorlevel.HR.DTO.Enums
{
    /// <summary>
    /// Binds AbsenceBookSelectionEnum to the framework's NEnumStringType; all behaviour comes from
    /// the base.
    /// </summary>
    public class NEnumAbsenceBookSelection : NEnumStringType<AbsenceBookSelectionEnum>
    {
    }
}
