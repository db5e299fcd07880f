using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.SafetyAndHealth
{
    /// <summary>
    /// E-Reçete Durum Enumu
    /// </summary>
    
    public enum EPrescriptionStatusEnum
    {
        /// <summary>
        /// Each member value is the character code of its NDBValue digit, e.g. '1' is 49 for Send,
        /// so both must change together.
        /// </summary>
        [NDBValue("0")]
        [HRDisplayName(LangSafetyAndHealth.PrescriptionNotSent)]//Reçete Gönderilmemiş
        NotSend = 48,

        [NDBValue("1")]
        [HRDisplayName(LangSafetyAndHealth.PrescriptionSent)]//Reçete Gönderilmiş
        Send = 49,

        [NDBValue("2")]
        [HRDisplayName(LangSafetyAndHealth.PrescriptionSendCanceled)]//Reçete Gönderilmiş Durumu İptal Edilmiş
        CancelSend = 50
    }
}
