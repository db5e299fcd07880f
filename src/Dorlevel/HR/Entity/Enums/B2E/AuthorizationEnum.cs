using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.B2E
{
    /// <summary>
    /// İK Portal Yetki Enumu
    /// </summary>
    public enum AuthorizationEnum
    {
        /// <summary>
        /// Ödemeler
        /// </summary>
        [NDBValue(1)]
        [HRDisplayName(LangEmployee.Payment)]
        Payroll = 1, 

        /// <summary>
        /// Yıldönümü
        /// </summary>
        [NDBValue(2)]
        [HRDisplayName(LangEmployee.Anniversary)]
        HappyDays = 2,

        /// <summary>
        /// Duyurular
        /// </summary>
        [NDBValue(3)]
        [HRDisplayName(LangEmployee.Announcements)]
        Announcements = 3,

        /// <summary>
        /// Çalışan Bulun
        /// </summary>
        [NDBValue(4)]
        [HRDisplayName(LangEmployee.FindEmployee)]
        FindEmployee = 4,

        /// <summary>
        /// Kim Girecek
        /// </summary>
        [NDBValue(5)]
        [HRDisplayName(LangEmployee.WhoStarts)]
        WhoStarts = 5,

        /// <summary>
        /// Ortak Dosyalar
        /// </summary>
        [NDBValue(6)]
        [HRDisplayName(LangEmployee.CommonDocuments)]
        CommonDocuments = 6,

        /// <summary>
        /// Haberler
        /// </summary>
        [NDBValue(7)]
        [HRDisplayName(LangHRCommon.News)]
        News = 7,

        /// <summary>
        /// Fotoğraflar
        /// </summary>
        [NDBValue(8)]
        [HRDisplayName(LangHRCommon.Photos)]
        Photos = 8,

        /// <summary>
        /// Borç
        /// </summary>
        [NDBValue(9)]
        [HRDisplayName(LangEmployee.Debit)]
        Debit = 9,

        /// <summary>
        /// Dilek/Şikayet
        /// </summary>
        [NDBValue(10)]
        [HRDisplayName(LangEmployee.Suggestion)]
        Suggestion = 10,

        /// <summary>
        /// Anket
        /// </summary>
        [NDBValue(11)]
        [HRDisplayName(LangSurveyTest.PageTitle)]
        Survey = 11,

        /// <summary>
        /// Avans Talebi
        /// </summary>
        [NDBValue(12)]
        [HRDisplayName(LangPayroll.AdvanceRequest)]
        AdvanceRequest = 12,

        /// <summary>
        /// Organizasyon Şeması
        /// </summary>
        [NDBValue(13)]
        [HRDisplayName(LangEmployee.OrganizationChart)]
        OrganizationChart = 13,

        /// <summary>
        /// Taleplerim
        /// </summary>
        [NDBValue(14)]
        [HRDisplayName(LangEmployee.MyRequests)]
        MyRequests = 14,

        /// <summary>
        /// Onay Sürecinde
        /// </summary>
        [NDBValue(15)]
        [HRDisplayName(LangHRCommon.Approval)]
        Approval = 15,

        /// <summary>
        /// Onay Bekleyenler
        /// </summary>
        [NDBValue(16)]
        [HRDisplayName(LangEmployee.WaitingOperations)]
        WaitingOperations = 16,

        /// <summary>
        /// Personel Talebi
        /// </summary>
        [NDBValue(17)]
        [HRDisplayName(LangRecruit.PersonalRequest)]
        PersonalRequest = 17,

        /// <summary>
        /// Özlük Dosyalarım
        /// </summary>
        [NDBValue(18)]
        [HRDisplayName(LangEmployee.EmployeeDocuments)]
        EmployeeDocuments = 18,

        /// <summary>
        /// Kim Devamsız?
        /// </summary>
        [NDBValue(19)]
        [HRDisplayName(LangEmployee.WhoIsAbsent)]
        WhoIsAbsent = 19,

        /// <summary>
        /// İlanlar
        /// </summary>
        [NDBValue(20)]
        [HRDisplayName(LangRecruit.Advertisements)]
        Advertisements = 20,

        /// <summary>
        /// Yabancı Dilleriniz
        /// </summary>
        [NDBValue(21)]
        [HRDisplayName(LangEmployee.ForeignLanguage)]
        ForeignLanguage = 21,

        /// <summary>
        /// Kim Ayrılacak?
        /// </summary>
        [NDBValue(22)]
        [HRDisplayName(LangEmployee.WhoQuits)]
        WhoQuits = 22,

        /// <summary>
        /// Mesai Eklerim
        /// </summary>
        [NDBValue(23)]
        [HRDisplayName(LangHRCommon.Scheduler)]
        Scheduler = 23,

        /// <summary>
        /// Sürücü Belgesi
        /// </summary>
        [NDBValue(24)]
        [HRDisplayName(LangEmployee.DriversLicense)]
        DriversLicense = 24,

        /// <summary>
        /// Kıyafet Bedenleri
        /// </summary>
        [NDBValue(25)]
        [HRDisplayName(LangEmployee.BodySizes)]
        BodySizes = 25,

        /// <summary>
        /// Öğrenim
        /// </summary>
        [NDBValue(26)]
        [HRDisplayName(LangEmployee.Study)]
        Study = 26
    }
}
