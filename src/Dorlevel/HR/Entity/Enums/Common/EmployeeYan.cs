using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Yan haklar nedeni
    /// </summary>
    public class NEnumPromotionReasonType : Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<PromotionReasonTypeEnum>
    {
    }
}
