using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System.ComponentModel;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Döviz Tipi Enum
    /// </summary>
    public class NEnumCurrencyType : NEnumStringType<CurrencyTypeEnum>
    {
    }

    /// <summary>
    /// Eğitimlerde Kullanılan Döviz Enum Değeri
    /// </summary>
    public enum CurrencyTypeEnum
    {
        /// <summary>
        /// TL
        /// </summary>
        [Description("10760", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Tl)]
        TL = 1,
        /// <summary>
        /// USD
        /// </summary>
        [Description("11802", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Usd)]
        USD = 24,
        /// <summary>
        /// EURO
        /// </summary>
        [Description("10229", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Euro)]
        EUR = 25
    }
    /// <summary>
    /// Eğitimlerde Kullanılan Yüzde OrtalamaPuan Enum Değerleri    
    /// </summary>
    public class NEnumEducationRating : NEnumStringType<EducationRatingEnum>
    {
    }

    /// <summary>
    /// Unlike CurrencyTypeEnum above, whose values are plain numbers (1, 24, 25), these values are
    /// character codes: Y (percentage) is 89 and O (average point) is 79.
    /// </summary>
    public enum EducationRatingEnum
    {
        /// <summary>
        /// Yuzde
        /// </summary>
        [Description("19", typeof(LangResource))]
        [HRDisplayName(LangResource.Percentage)]
        Y = 'Y',

        /// <summary>
        /// Ortalama Puan
        /// </summary>
        [Description("19", typeof(LangResource))]
        [HRDisplayName(LangResource.AveragePoint)]
        O = 'O'
    }
}
