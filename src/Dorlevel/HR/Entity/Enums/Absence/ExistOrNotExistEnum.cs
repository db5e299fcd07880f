using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    /// <summary>
    /// Var ve Yok tipi enum, kullan at isçiler raporlarının "Varlık" alanları için kullanılır.
    /// </summary>
    public enum ExistOrNotExistEnum
    {
        /// <summary>
        /// Var
        /// </summary>
        [NDBValue((byte)1)]
        [HRDisplayName(LangEmployee.Exist)]
        Exist = 1,

        /// <summary>
        /// Yok
        /// </summary>
        [NDBValue((byte)0)]
        [HRDisplayName(LangEmployee.Absent)]
        Absent = 0
    }
}
