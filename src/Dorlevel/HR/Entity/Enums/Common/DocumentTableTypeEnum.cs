using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    ///Dökümanların Tutuldugu Tablo Tipi Enumu 
    /// </summary>
    public enum DocumentTableTypeEnum
    {
        /// <summary>
        /// Çalışanlar
        /// </summary>
        [NDBValue((byte)3)]
        [HRDisplayName(LangEmployee.EmployeeMenu)]
        Employee = 3,

        /// <summary>
        /// İş Sağlığı ve Güvenliği
        /// </summary>
        [NDBValue((byte)23)]
        [HRDisplayName(LangEmployee.SafetyAndHealthText)]
        SafetyAndHealth = 23,

        /// <summary>
        /// Eğitimler
        /// </summary>
        [NDBValue((byte)24)]
        [HRDisplayName(LangEmployee.EmployeeEducation)]
        Education = 24,

        /// <summary>
        /// Duyurular
        /// </summary>
        [NDBValue((byte)25)]
        [HRDisplayName(LangEmployee.AnnouncementsCalendarName)]
        Announcements = 25,

        /// <summary>
        /// Kurum
        /// </summary>
        [NDBValue((byte)26)]
        [HRDisplayName(LangEmployee.CompanyMenu)]
        Company = 26,

        /// <summary>
        /// CV
        /// </summary>
        [NDBValue((byte)27)]
        [HRDisplayName(LangRecruit.Cv)]
        Cv = 27,

        /// <summary>
        /// Kurum Genel Tanımları
        /// </summary>
        [NDBValue((byte)28)]
        [HRDisplayName(LangEmployee.DefinitionsMenuId)]
        Definitions = 28,
        /// <summary>
        /// Pozisyon geçmişi (kariyer) dokümanları
        /// </summary>
        [NDBValue((byte)29)]
        [HRDisplayName(LangHRCommon.PositionHistoryDocument)]
        Carrierty = 29,
        /// <summary>
        /// Çalışan zimmet dokümanları
        /// </summary>
        [NDBValue((byte)30)]
        [HRDisplayName(LangHRCommon.EmployeeDebitDocument)]
        EmployeeDebitDoc = 30,
        /// <summary>
        /// Pozisyon dokümanları
        /// </summary>
        [NDBValue((byte)31)]
        [HRDisplayName(LangHRCommon.PositionDocument)]
        PositionDocument = 31,
        /// <summary>
        /// Sertifika dokümanları
        /// </summary>
        [NDBValue((byte)32)]
        [HRDisplayName(LangHRCommon.CertificateDocument)]
        CertificateTra = 32,
        /// <summary>
        /// Zimmet şablonu dokümanları
        /// </summary>
        [NDBValue((byte)33)]
        [HRDisplayName(LangHRCommon.DebitTemplateDocument)]
        DebitTemplateDocTransation = 33,
        /// <summary>İzin dokümanları</summary>
        [NDBValueAttribute((byte)34), HRDisplayName(LangHRCommon.AbsenteeDocument)]
        Absentee = 34
    }
}
