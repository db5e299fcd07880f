using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Değerlendirici Tipi
    /// </summary>
    public class NEnumEvaluatorType : NEnumStringType<EvaluatorTypeEnum>
    {

    }
}
