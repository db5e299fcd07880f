/*
 * Evaluation results whose NDBValueAttribute bytes equal their enum numbers.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum EvaluationEnum
    {
        /// <summary>
        /// Because 1 to 3 rise with the result, comparing these values orders them; Employee (4) is
        /// no grade but still compares above all three.
        /// </summary>
        [NDBValueAttribute((byte)1), HRDisplayName(LangPerformance.BelowExpectation)]
        BelowExpectation = 1,

        [HRDisplayName(LangPerformance.MeetExpectations), NDBValueAttribute((byte)2)]
        MeetExpectation = 2,

        [HRDisplayName(LangPerformance.AboveExpectations), NDBValueAttribute((byte)3)]
        AboveExpectation = 3,
        /// <summary>performans formunu değerlendirilen çalışanın kendisi açtı</summary>
        [NDBValueAttribute((byte)4), HRDisplayName(LangPerformance.Employee)]
        Employee = 4
    }
}
