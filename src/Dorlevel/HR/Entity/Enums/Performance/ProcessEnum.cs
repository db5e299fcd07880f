/*
 * Performance process steps numbered 1 to 8, each with a display-name key; here NDBValueAttribute
 * takes a plain int literal instead of the byte cast used in the other enums, and each literal
 * equals its enum number.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum ProcessEnum
    {
        /// <summary>
        /// The literal 1 and the enum value 1 are written side by side; changing one without the
        /// other makes the tag and the enum number disagree.
        /// </summary>
        [NDBValueAttribute(1), HRDisplayName(LangPerformance.DefineTarget)]
        DefineTarget = 1,

        [HRDisplayName(LangPerformance.SpecifyEvaluativePeople), NDBValueAttribute(2)]
        SpecifyEvaluativePeople = 2,

        [NDBValueAttribute(3), HRDisplayName(LangPerformance.Evaluation)]
        Evaluation = 3,

        [HRDisplayName(LangPerformance.Approval), NDBValueAttribute(4)]
        Approval = 4,

        /// <summary>
        /// Ara değerlendirme
        /// </summary>
        [NDBValueAttribute(5), HRDisplayName(LangPerformance.InterimEvaluationProcess)]
        InterimEvaluation = 5,
        /// <summary>ara dönemin geri bildirim onayı adımı</summary>
        [NDBValueAttribute(6), HRDisplayName(LangPerformance.ApprovalOfFeedback)]
        ApprovalOfFeedback = 6,
        /// <summary>performans formu tanımlama adımı</summary>
        [NDBValueAttribute(7), HRDisplayName(LangPerformance.PerformanceFormDefinitionProcess)]
        PerformanceFormDefinition = 7,
        /// <summary>form seçimi adımı</summary>
        [NDBValueAttribute(8), HRDisplayName(LangPerformance.SelectingForm)]
        SelectingForm = 8
    }
}
