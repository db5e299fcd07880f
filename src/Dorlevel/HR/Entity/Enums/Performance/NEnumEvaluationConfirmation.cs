using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Wraps EvaluationConfirmationEnum as a string enum type and adds no members.
    /// </summary>
    public class NEnumEvaluationConfirmation : NEnumStringType<EvaluationConfirmationEnum>
    {
       
    }
}
