using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum EvaluatorTypeEnum
    {
        [NDBValueAttribute((byte)1), HRDisplayName(LangPerformance.UpperSupervisor)]
        UpperSupervisor = 1,

        [HRDisplayName(LangPerformance.Supervisor), NDBValueAttribute((byte)2)]
        Supervisor = 2,

        [NDBValueAttribute((byte)3), HRDisplayName(LangPerformance.College)]
        College = 3,

        [NDBValueAttribute((byte)5), HRDisplayName(LangPerformance.Himself)]
        Himself = 5
    }
}
