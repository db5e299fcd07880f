/*
 * Lists evaluation confirmation states, each member pairing a byte given to NDBValue with a
 * localized label given to HRDisplayName.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum EvaluationConfirmationEnum
    {
        /// <summary>
        /// Each NDBValue byte equals its member's number, so byte 1 pairs with Waiting; new members
        /// should keep that match.
        /// </summary>
        [NDBValue((byte)1)]
        [HRDisplayName(LangPerformance.ConfirmationStatusWaiting)]//Onay Bekleniyor
        Waiting = 1,

        /// <summary>
        /// Stay differs from Waiting: its label comes from the employee resource Waiting.
        /// </summary>
        [NDBValue((byte)2)]
        [HRDisplayName(LangEmployee.Waiting)]//Beklemede
        Stay = 2,

        [NDBValue((byte)3)]        
        [HRDisplayName(LangEmployee.Confirmed)]//Onaylandı
        Confirmed = 3,

        /// <summary>
        /// Members 5 to 8 write NDBValueAttribute, the same attribute with its full name.
        /// </summary>
        [NDBValue((byte)4)]
        [HRDisplayName(LangPerformance.ConfirmationStatusLastConfirmation)]//Son Onayda
        LastConfirmation = 4,
        /// <summary>değerlendirilen çalışan geri bildirimi onayladı</summary>
        [NDBValueAttribute((byte)5), HRDisplayName(LangPerformance.ApproveFeedback)]
        ApproveFeedback = 5,
        /// <summary>henüz değerlendirilmiş geri bildirim yok</summary>
        [NDBValueAttribute((byte)6), HRDisplayName(LangPerformance.NoEvaluatedFeedback)]
        NoEvaluatedFeedback = 6,
        /// <summary>değerlendirme değerlendiriciye geri reddedildi</summary>
        [NDBValueAttribute((byte)7), HRDisplayName(LangPerformance.FormRejected)]
        Rejected = 7,
        /// <summary>değerlendirme iptal edildi</summary>
        [NDBValueAttribute((byte)8), HRDisplayName(LangPerformance.ConfirmationCancelled)]
        Cancelled = 8
    }
}
