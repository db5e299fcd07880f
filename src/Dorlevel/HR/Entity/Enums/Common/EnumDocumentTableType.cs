using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    public class NEnumDocumentTableType : NEnumStringType<DocumentTableTypeEnum>
    {
    }

    /// <summary>
    /// Document table codes. Each value is its letter's character code, and letters are often not
    /// initials of the English names.
    /// </summary>
    public enum DocumentTableTypeEnum
    {
        /// <summary>
        /// Absentee excuse form.
        /// </summary>
        [Description("10015", typeof(LangCommon))]
        [HRDisplayName(LangCommon.AbsenteeExcuseForm)]
        A = 'A',
        /// <summary>
        /// Outgoing document, coded I.
        /// </summary>
        [Description("11640", typeof(LangCommon))]
        [HRDisplayName(LangCommon.OutgoingDocument)]
        I = 'I',
        /// <summary>
        /// Person certificate.
        /// </summary>
        [Description("10592", typeof(LangCommon))]
        [HRDisplayName(LangCommon.PersonCertificate)]
        P = 'P',
        /// <summary>
        /// Service certificate, coded Y.
        /// </summary>
        [Description("11012", typeof(LangCommon))]
        [HRDisplayName(LangCommon.ServiceCertificate)]
        Y = 'Y',
        /// <summary>
        /// Training certificate, coded O.
        /// </summary>
        [Description("10998", typeof(LangCommon))]
        [HRDisplayName(LangCommon.TrainingCertificate)]
        O = 'O',
        /// <summary>
        /// Visa document. Z below is the separate foreign visa documents table.
        /// </summary>
        [Description("11029", typeof(LangCommon))]
        [HRDisplayName(LangCommon.VisaDocument)]
        V = 'V',
        /// <summary>
        /// Kimlik Kart Belgesi
        /// </summary>
        [Description("10971", typeof(LangResource))]
        [HRDisplayName(LangResource.IdentityCardDocument)]
        K = 'K',
        /// <summary>
        /// Kayıp Belgeleri
        /// </summary>
        [Description("10910", typeof(LangCommon))]
        [HRDisplayName(LangCommon.LostDocuments)]
        L = 'L',
        /// <summary>
        /// Maaş Bildirgesi Torkolu Belgesi
        /// </summary>
        [Description("11738", typeof(LangCommon))]
        [HRDisplayName(LangCommon.LossSalDeclarationPaper)]
        M = 'M',
        /// <summary>
        /// Çocuğa Ait Bilgiler
        /// </summary>
        [Description("10461", typeof(LangCommon))]
        [HRDisplayName(LangCommon.ChildNext)]
        C = 'C',
        /// <summary>
        /// Eşe Ait Bilgiler
        /// </summary>
        [Description("10458", typeof(LangCommon))]
        [HRDisplayName(LangCommon.SpouseBelongTo)]
        E = 'E',
        /// <summary>
        /// Eşe Ait Bilgiler Rapor Tablosu
        /// </summary>
        [Description("10269", typeof(LangCommon))]
        [HRDisplayName(LangCommon.SpouseTableReport)]
        B = 'B',
        /// <summary>
        /// Çocuğa Ait Bilgiler Rapor Tablosu
        /// </summary>
        [Description("10459", typeof(LangCommon))]
        [HRDisplayName(LangCommon.KidTableReport)]
        D = 'D',
        /// <summary>
        /// Yabancıların Vize Belgeleri Tablosu
        /// </summary>
        [Description("10296", typeof(LangCommon))]
        [HRDisplayName(LangCommon.ForeignVisaDocumentsChart)]
        Z = 'Z',
    }
}
