using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Performans Değerlendirme Formu
    /// </summary>
    public class NEnumPerformanceEvaluationForm : NEnumStringType<PerformanceEvaluationFormEnum>
    {

    }
}
