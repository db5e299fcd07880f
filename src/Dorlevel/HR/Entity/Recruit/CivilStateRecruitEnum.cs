using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Medeni durum Enum. Şifrelenmek için char çevirimi yapıldı.
    /// </summary>
    public enum CivilStateRecruitEnum
    {
        /// <summary>
        /// Single
        /// </summary>
        [NDBValue("B")]
        [HRDisplayName(LangEmployee.Single)]
        Single = 'B',
        /// <summary>
        /// Married
        /// </summary>
        [NDBValue("E")]
        [HRDisplayName(LangEmployee.Married)]
        Married = 'E'
    }
}
