using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum FormStatusEnum
    {
        [HRDisplayName(LangPerformance.FormCanceled), NDBValueAttribute((byte) 0)]
        Cancelled = 0,

        [NDBValueAttribute((byte)1), HRDisplayName(LangPerformance.Active)]
        Active = 1,
        /// <summary>the older name of Cancelled: 046 EvaluationDAO.CancelForm sets it on the form it cancels (with the reason), after which
        /// 061 ToBeEvaluatedInInterimController, which refuses a second active form, lets the employee's next form in (FormNo + 1)</summary>
        [NDBValueAttribute((byte)0), HRDisplayName(LangPerformance.FormCanceled)]
        Current = Cancelled,
        /// <summary>performans formu kapandı</summary>
        [NDBValueAttribute((byte)2), HRDisplayName(LangPerformance.FormClosed)]
        Closed = 2,
        /// <summary>form henüz başlatılmadı</summary>
        [NDBValueAttribute((byte)3), HRDisplayName(LangPerformance.FormNotInitiated)]
        NotInitiated = 3
    }
}
