using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Absence
{
    public class NEnumOperationType : NEnumStringType<OperationTypeEnum>
    {
    }

    /// <summary>
    /// İşlem Tipi enum değerleri
    /// </summary>
    public enum OperationTypeEnum
    {
        /// <summary>
        /// Eklendi
        /// </summary>
        [Description("11575", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Added)]
        I = 'I',

        /// <summary>
        /// Güncellendi
        /// </summary>
        [Description("11584", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Updated)]
        U = 'U',

        /// <summary>
        /// İptal Edildi
        /// </summary>
        [Description("11581", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Canceled)]
        C = 'C',

        /// <summary>
        /// Onaylandı
        /// </summary>
        [Description("11582", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Approved)]
        A = 'A',

        /// <summary>
        /// Bilgilendirme Yapıldı
        /// </summary>
        [Description("11576", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Informed)]
        B = 'B',

        /// <summary>
        /// Reddedildi
        /// </summary>
        [Description("11583", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Rejected)]
        D = 'D',

        /// <summary>
        /// Silindi
        /// </summary>
        [Description("11585", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Deleted)]
        S = 'S',

        /// <summary>
        /// Aktarıldı
        /// </summary>
        [Description("11578", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Transferred)]
        E = 'E',
        /// <summary>
        /// Çöp Kutusundan Geri Getirildi
        /// </summary>
        [Description("11683", typeof(LangCommon))]
        [HRDisplayName(LangCommon.RecycleBinReturned)]
        G = 'G',

    }
}
