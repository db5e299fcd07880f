using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums
{
    /// <summary>
    /// L is departure, A purchase, E safe-keeping and P opening balance. Values are the letters'
    /// character codes, e.g. P = 80.
    /// </summary>
    public class NEnumVoucherType : NEnumStringType<VoucherTypeEnum>
    {
    }

    /// <summary>
    /// Fiş Tipi enum değerleri
    /// </summary>
    public enum VoucherTypeEnum
    {
        /// <summary>
        /// Ayrılış Fişi
        /// </summary>
        [Description("10940", typeof(LangCommon))]
        [HRDisplayName(LangCommon.VoucherDeparture)]
        L = 'L',

        /// <summary>
        /// Alış Fişi
        /// </summary>
        [Description("11957", typeof(LangCommon))]
        [HRDisplayName(LangCommon.VoucherPurchase)]
        A = 'A',

        /// <summary>
        /// Emanet Fişi
        /// </summary>
        [Description("12031", typeof(LangCommon))]
        [HRDisplayName(LangCommon.VoucherSafe)]
        E = 'E',

        /// Açılış/Eski Stok Fişi
        /// </summary>
        [Description("11940", typeof(LangCommon))]
        [HRDisplayName(LangCommon.VoucherOpeningBalance)]
        P = 'P',
    }
}
