using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Closed takes implicit value 2, matching its byte attribute, so keep the order.
    /// </summary>
    public enum StatuEnum
    {
        [NDBValueAttribute((byte)1), HRDisplayName(LangPerformance.InProgress)]
        InProgress = 1,

        [NDBValueAttribute((byte)2), HRDisplayName(LangPerformance.Closed)]
        Closed
    }
}
