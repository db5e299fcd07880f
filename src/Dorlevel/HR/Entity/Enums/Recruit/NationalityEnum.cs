using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Recruit
{
    /// <summary>
    /// Nationality enum
    /// </summary>    
    public enum NationalityEnum
    {
        /// <summary>
        /// TC
        /// </summary>
        [NDBValue((byte)1)]
        [HRDisplayName(LangRecruit.TC)]
        TC = 1,

        /// <summary>
        /// Other
        /// </summary>
        [NDBValue((byte)2)]
        [HRDisplayName(LangRecruit.Other)]
        Other = 2,
    }
}
