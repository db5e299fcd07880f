using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    /// <summary>
    /// Performans Modülü - Hesaplama Parametreleri - Sınıflandırma - Değerlendirme
    /// </summary>
    public class NEnumGradingEvaluation : NEnumStringType<GradingEvaluationEnum>
    {

    }
}
