using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum EvaluationConfirmationEnum
    {
        [NDBValue((byte)1)]
        [HRDisplayName(LangPerformance.ConfirmationStatusWaiting)]//Onay Bekleniyor
        Waiting = 1,

        [NDBValue((byte)2)]
        [HRDisplayName(LangEmployee.Waiting)]//Beklemede
        Stay = 2,

        [NDBValue((byte)3)]        
        [HRDisplayName(LangEmployee.Confirmed)]//Onaylandı
        Confirmed = 3,

        [NDBValue((byte)4)]
        [HRDisplayName(LangPerformance.ConfirmationStatusLastConfirmation)]//Son Onayda
        LastConfirmation = 4
    }
}
