using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// A is open and K closed. Values are character codes 65 and 75.
    /// </summary>
    public class NEnumCompanyStatusType : NEnumStringType<CompanyStatusTypeEnum>
    {
    }

    /// <summary>
    /// Firma Dönem Kapalı
    /// </summary>
    public enum CompanyStatusTypeEnum
    {
        /// <summary>
        /// Açık
        /// </summary>
        [Description("19", typeof(LangResource))]
        [HRDisplayName(LangResource.Open)]
        A = 'A',

        /// <summary>
        /// Kapalı
        /// </summary>
        [Description("19", typeof(LangResource))]
        [HRDisplayName(LangResource.Close)]
        K = 'K'
    }
}
