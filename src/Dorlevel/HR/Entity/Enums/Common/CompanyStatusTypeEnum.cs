using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Kurum durumunun enum değerleri
    /// </summary>
    public enum CompanyStatusTypeEnum
    {
        /// <summary>
        /// Aktif
        /// <para>Sıra Değiştirme.Veritabanındaki Active değeri A harfi ile tutulduğu için</para>
        /// </summary>
        [NDBValue("A")]
        [HRDisplayName(LangEmployee.CompanyStatusActive)]
        Active='A',

        /// <summary>
        /// Pasif
        /// </summary>  
        [NDBValue("P")]
        [HRDisplayName(LangEmployee.CompanyStatusPassive)]
        Passive = 'P',

        /// <summary>
        /// Kapalı
        /// </summary>
        [NDBValue("K")]
        [HRDisplayName(LangEmployee.CompanyStatusClosed)]
        Closed = 'K',
        /// <summary>Bordro kurumunda çalışıyor</summary>
        [NDBValue("C"), HRDisplayName(LangEmployee.Calisiyor)]
        Aktif = 'C',
        /// <summary>Bordro kurumundan ayrılmış</summary>
        [NDBValue("Y"), HRDisplayName(LangEmployee.Ayrilmis)]
        Ayrilmis = 'Y'
    }
}
