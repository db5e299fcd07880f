using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.Linq;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Personel Durum Enumu
    /// </summary>
    public enum EmployeeStatusEnum
    {
        /// <summary>
        /// Hepsi
        /// </summary>
        [NDBValue("All")]
        [HRDisplayName(LangAbsence.All)]
        All = 0,

        /// <summary>
        /// Aktif
        /// </summary>
        [NDBValue("E")]
        [HRDisplayName(LangEmployee.Active)]
        Active = 69,

        /// <summary>
        /// Pasif
        /// </summary>
        [NDBValue("H")]
        [HRDisplayName(LangEmployee.Passive)]
        Passive = 72
    }
}
