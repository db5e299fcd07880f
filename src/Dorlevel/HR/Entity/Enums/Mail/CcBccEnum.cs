using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    /// <summary>
    /// Mail Onay Cc Bcc Enumu
    /// </summary>
    public enum CcBccEnum
    {
        /// <summary>
        /// CC
        /// </summary>
        [HRDisplayName(LangHRCommon.Cc)]
        Cc = 1,

        /// <summary>
        /// Bcc
        /// </summary>
        [HRDisplayName(LangHRCommon.Bcc)]
        Bcc = 2
    }
}
