using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Closes NEnumStringType over CriteriaTypeEnum and adds no members of its own.
    /// </summary>
    public class NEnumCriteriaType : NEnumStringType<CriteriaTypeEnum>
    {
    }
}
