using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{    
    /// <summary>
    /// Working status Enum
    /// </summary>
    public enum WorkingStatusEnum
    {
        /// <summary>
        /// Working
        /// </summary>
        [HRDisplayName(LangRecruit.Working)]
        [NDBValue((byte)1)]
        Working = 1,

        /// <summary>
        /// Not Working
        /// </summary>
        [HRDisplayName(LangRecruit.NotWorking)]
        [NDBValue((byte)2)]
        NotWorking = 2,
    }
}
