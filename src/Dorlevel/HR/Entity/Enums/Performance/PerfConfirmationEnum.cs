using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum PerfConfirmationEnum
    {
        [HRDisplayName(LangPerformance.Waiting), NDBValueAttribute((byte)1)]
        Waiting = 1,

        [NDBValueAttribute((byte)2), HRDisplayName(LangPerformance.ConfirmedbyEmployee)]
        ConfirmedbyEmployee,

        [HRDisplayName(LangPerformance.ConfirmedbySupervisor), NDBValueAttribute((byte)3)]
        ConfirmedbySupervisor,

        [HRDisplayName(LangPerformance.LastConfirmation), NDBValueAttribute((byte)4)]
        LastConfirmation,
        /// <summary>henüz onay verilmedi / hedefler çalışana geri gönderildi</summary>
        [NDBValueAttribute((byte)0), HRDisplayName(LangPerformance.ConfirmationNone)]
        None = 0,
        /// <summary>onaylanmadı</summary>
        [NDBValueAttribute((byte)5), HRDisplayName(LangPerformance.NotConfirm)]
        NotConfirm = 5,
        /// <summary>değerlendirme onaylayan tarafından reddedildi</summary>
        [NDBValueAttribute((byte)6), HRDisplayName(LangPerformance.Unapproval)]
        Unaprroval = 6,
        /// <summary>çalışanın öz değerlendirmesi eksik</summary>
        [NDBValueAttribute((byte)7), HRDisplayName(LangPerformance.NotSelfEvaluated)]
        NotSelfEvaluated = 7,
        /// <summary>değerlendirici güncelledikten sonra onaylandı</summary>
        [NDBValueAttribute((byte)8), HRDisplayName(LangPerformance.ConfirmedAndUpdated)]
        YesAndUpdated = 8,
        /// <summary>onay</summary>
        [NDBValueAttribute((byte)9), HRDisplayName(LangPerformance.Confirm)]
        Confirm = 9,
        /// <summary>onay iptal edildi</summary>
        [NDBValueAttribute((byte)10), HRDisplayName(LangPerformance.ConfirmationCancelled)]
        Cancel = 10,
        /// <summary>değerlendiricinin formu reddedildi</summary>
        [NDBValueAttribute((byte)11), HRDisplayName(LangPerformance.FormRejected)]
        Rejected = 11,
        /// <summary>onaylandı (değerlendirici onayı / çalışanın hedef girişi onayı)</summary>
        [NDBValueAttribute((byte)12), HRDisplayName(LangPerformance.ConfirmationConfirmed)]
        Confirmed = 12,
        /// <summary>çalışan ve birinci amir onayı bekleniyor</summary>
        [NDBValueAttribute((byte)13), HRDisplayName(LangPerformance.WaitingEmployeeAndSupervisor)]
        EmployeeSupervisor = 13,
        /// <summary>birinci amir onayı bekleniyor</summary>
        [NDBValueAttribute((byte)14), HRDisplayName(LangPerformance.WaitingSupervisor)]
        Supervisor = 14,
        /// <summary>ikinci amir onayı bekleniyor</summary>
        [NDBValueAttribute((byte)15), HRDisplayName(LangPerformance.WaitingSecondSupervisor)]
        SecondSupervisor = 15,
        /// <summary>yeni performans formu: henüz hedef girilmedi</summary>
        [NDBValueAttribute((byte)16), HRDisplayName(LangPerformance.ConfirmationNewForm)]
        NewForm = 16,
        /// <summary>çalışan hedefleri düzenliyor, onaya gönderilmedi</summary>
        [NDBValueAttribute((byte)17), HRDisplayName(LangPerformance.ConfirmationEditing)]
        Editing = 17,
        /// <summary>hedefler son olarak onaylandı, değerlendirme başlayabilir</summary>
        [NDBValueAttribute((byte)18), HRDisplayName(LangPerformance.ConfirmationApproved)]
        Approved = 18,
        /// <summary>değerlendirilen çalışan geri bildirimi onayladı</summary>
        [NDBValueAttribute((byte)19), HRDisplayName(LangPerformance.ApproveFeedback)]
        ApproveFeedback = 19,
        /// <summary>henüz değerlendirilmiş geri bildirim yok</summary>
        [NDBValueAttribute((byte)20), HRDisplayName(LangPerformance.NoEvaluatedFeedback)]
        NoEvaluatedFeedback = 20
    }
}
