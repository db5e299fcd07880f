using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum TargetGroupObjectTypeEnum
    {
        [NDBValueAttribute((byte)1), HRDisplayName(LangPerformance.Education)]
        Education = 1,

        [HRDisplayName(LangPerformance.Certificate), NDBValueAttribute((byte)2)]
        Certificate,

        [NDBValueAttribute((byte)3), HRDisplayName(LangPerformance.Exam)]
        Exam,

        [NDBValueAttribute((byte)4), HRDisplayName(LangPerformance.Competence)]
        Competence,

        [NDBValueAttribute((byte)5), HRDisplayName(LangPerformance.Language)]
        Language,
        [NDBValueAttribute((byte)6), HRDisplayName(LangPerformance.Performance)]
        Performance,

        [NDBValueAttribute((byte)7), HRDisplayName(LangPerformance.FreeText)]
        FreeText = 7,

        [NDBValueAttribute((byte)8), HRDisplayName(LangPerformance.SqlText)]
        SqlText,
    }
}
