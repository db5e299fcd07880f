using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// E marks an exception and N a non-existing entry. Values are character codes 69 and 78.
    /// </summary>
    public class NEnumExistOrNotExist : NEnumStringType<ExistOrNotExistEnum>
    {
    }

    /// <summary>
    /// İstisna/Var Olmayan tanımlama tipi enum değerleri
    /// </summary>
    public enum ExistOrNotExistEnum
    {
        /// <summary>
        /// İstisna
        /// </summary>
        [Description("11635", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.Exception)]
        E = 'E',

        /// <summary>
        /// Var Olmayan
        /// </summary>
        [Description("11636", typeof(LangAbsence))]
        [HRDisplayName(LangAbsence.NonExistingOne)]
        N = 'N',
    }
}
