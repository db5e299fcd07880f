/*
 * Scale kinds with display-name keys and no NDBValueAttribute; List gets 2 implicitly after Score
 * = 1, and JustScaleEvalation is explicitly 3.
 */
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum ScaleTypeEnum
    {
        [HRDisplayName(LangPerformance.Score)]
        Score = 1,

        [HRDisplayName(LangPerformance.List)]
        List,
        /// <summary>yalnızca skala ile değerlendirilen ana dönem (derece yok)</summary>
        [HRDisplayName(LangPerformance.JustScaleEvaluation)]
        JustScaleEvalation = 3
    }
}
