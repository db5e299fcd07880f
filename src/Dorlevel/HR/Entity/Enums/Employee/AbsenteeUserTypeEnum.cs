using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Employee
{
    /// <summary>
    /// Stored string is the member value plus one. Himself 0 is stored as "1" and SubEmployee 1 as
    /// "2".
    /// </summary>
    public enum AbsenteeUserTypeEnum
    {
        /// <summary>
        /// Himself
        /// </summary>
        [HRDisplayName(LangEmployee.Himself)]
        [NDBValue("1")]
        Himself = 0,


        /// <summary>
        /// Subordinate
        /// </summary>                                        
        [NDBValue("2")]
        [HRDisplayName(LangEmployee.Subordinate)]
        SubEmployee
    }
}
