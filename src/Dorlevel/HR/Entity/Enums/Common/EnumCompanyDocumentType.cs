using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Member F has value 'Y' (89), so its name and code differ. E, S, A and D match their letters.
    /// Converting by name and converting by value give different letters for this member.
    /// </summary>
    public class NEnumCompanyDocumentType : NEnumStringType<CompanyDocumentTypeEnum>
    {
    }

    public enum CompanyDocumentTypeEnum
    {
        /// <summary>
        /// Anne Babasının Vefat Nedeni Uluslar arası cinayet/savaş
        /// </summary>
        [Description("11055", typeof(LangCommon))]
        [HRDisplayName(LangCommon.InternationalHomicideWarDeath)]
        F = 'Y',
        /// <summary>
        /// Engellilik Derecesi Raporu
        /// </summary>
        [Description("11056", typeof(LangCommon))]
        [HRDisplayName(LangCommon.InjuryLevelReport)]
        E = 'E',
        /// <summary>
        /// Eşinin Ölüm Belgesi
        /// </summary>
        [Description("11057", typeof(LangCommon))]
        [HRDisplayName(LangCommon.SpouseDeathCertificate)]
        S = 'S',
        /// <summary>
        /// Adresi
        /// </summary>
        [Description("10627", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Address)]
        A = 'A',
        /// <summary>
        /// Diğer
        /// </summary>
        [Description("12099", typeof(LangCommon))]
        [HRDisplayName(LangCommon.OTHER)]
        D = 'D',
    }
}
