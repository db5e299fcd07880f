using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Değerlendirme
    /// </summary>
    public class NEnumEvaluation : NEnumStringType<EvaluationEnum>
    {

    }
}
