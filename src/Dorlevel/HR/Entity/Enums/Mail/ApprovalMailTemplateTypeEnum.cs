using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
    /// <summary>
    /// Mail template tipi
    /// </summary>
    public enum ApprovalMailTemplateTypeEnum
    {
        /// <summary>
        /// Devamsızlık Talebi
        /// </summary>
        [HRDisplayName(LangEmployee.AbsenteeRequest)]
        AbsenteeRequest = 1,

        /// <summary>
        /// Devamsızlık Talebi Hatırlatma Maili
        /// </summary>
        [HRDisplayName(LangEmployee.AbsenteeRequestApprovalRemainder)]
        AbsenteeRequestApprovalRemainder = 2,

        /// <summary>
        /// Devamsızlık Talebi Bilgilendirme Maili -- Onaylanma Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.AbsenteeRequestApprovalInformApproved)]
        AbsenteeRequestApprovalInformApproved = 3,

        /// <summary>
        /// Devamsızlık Talebi Bilgilendirme Maili -- Reddedilme Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.AbsenteeRequestApprovalInformRejected)]
        AbsenteeRequestApprovalInformRejected = 4,

        /// <summary>
        /// Devamsızlık Eklenmesi
        /// </summary>
        [HRDisplayName(LangEmployee.AbsenteeUsage)]
        AbsenteeUsage = 5,

        /// <summary>
        /// Devamsızlık Eklenmesi Onay Hatırlatma Maili
        /// </summary>
        [HRDisplayName(LangEmployee.AbsenteeUsageApprovalRemainder)]
        AbsenteeUsageApprovalRemainder = 6,

        /// <summary>
        /// Devamsızlık Eklenmesi Onay Bilgilendirme Maili -- Onaylanma Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.AbsenteeUsageApprovalInformApproved)]
        AbsenteeUsageApprovalInformApproved = 7,

        /// <summary>
        /// Devamsızlık Eklenmesi Onay Bilgilendirme Maili -- Reddedilme Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.AbsenteeUsageApprovalInformRejected)]
        AbsenteeUsageApprovalInformRejected = 8,

        /// <summary>
        /// Avans Talebi
        /// </summary>
        [HRDisplayName(LangEmployee.AdvanceRequestNotification)]
        AdvanceRequest = 9,

        /// <summary>
        /// Avans Talebi Hatırlatma Maili
        /// </summary>
        [HRDisplayName(LangEmployee.AdvanceRequestApprovalRemainder)]
        AdvanceRequestApprovalRemainder = 10,

        /// <summary>
        /// Avans Talebi Bilgilendirme Maili -- Onaylanma Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.AdvanceRequestApprovalInformApproved)]
        AdvanceRequestApprovalInformApproved = 11,

        /// <summary>
        /// Avans Talebi Bilgilendirme Maili -- Reddedilme Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.AdvanceRequestApprovalInformRejected)]
        AdvanceRequestApprovalInformRejected = 12,

        /// <summary>
        /// Karne Talebi
        /// </summary>
        [HRDisplayName(LangEmployee.PerRequest)]
        PerRequest = 13,

        /// <summary>
        /// Karne Talebi Hatırlatma Maili
        /// </summary>
        [HRDisplayName(LangEmployee.PerRequestApprovalRemainder)]
        PerRequestApprovalRemainder = 14,

        /// <summary>
        /// Karne Talebi Bilgilendirme Maili - Onaylanma Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.PerRequestApprovalInformApproved)]
        PerRequestApprovalInformApproved = 15,

        /// <summary>
        /// Karne Talebi Bilgilendirme Maili - Reddedilme Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.PerRequestApprovalInformRejected)]
        PerRequestApprovalInformRejected = 16,

        /// <summary>
        /// Eğitim Talebi
        /// </summary>
        [HRDisplayName(LangEmployee.EducationRequest)]
        EducationRequest = 17,

        /// <summary>
        /// Eğitim Talebi Hatırlatma Maili
        /// </summary>
        [HRDisplayName(LangEmployee.EducationRequestApprovalRemainder)]
        EducationRequestApprovalRemainder = 18,

        /// <summary>
        /// Eğitim Talebi Bilgilendirme Maili - Onaylanma Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.EducationRequestApprovalInformApproved)]
        EducationRequestApprovalInformApproved = 19,

        /// <summary>
        /// Eğitim Talebi Bilgilendirme Maili - Reddedilme Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.EducationRequestApprovalInformRejected)]
        EducationRequestApprovalInformRejected = 20,

        /// <summary>
        /// Performans Son Onay
        /// </summary>
        [HRDisplayName(LangEmployee.PerformanceLastApproval)]
        PerformanceLastApproval = 21,

        /// <summary>
        /// Performans Son Onay Hatırlatma Maili
        /// </summary>
        [HRDisplayName(LangEmployee.PerformanceLastApprovalRemainder)]
        PerformanceLastApprovalRemainder = 22,

        /// <summary>
        /// Performans Son Onay Bilgilendirme Maili -- Onaylanma Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.PerformanceLastApprovalInformApproved)]
        PerformanceLastApprovalInformApproved = 23,

        /// <summary>
        /// Performans Son Onay Bilgilendirme Maili -- Reddedilme Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.PerformanceLastApprovalInformRejected)]
        PerformanceLastApprovalInformRejected = 24,

        /// <summary>
        /// Döküman Talebi
        /// </summary>
        [HRDisplayName(LangEmployee.DocumentRequest)]
        DocumentRequest = 25,

        /// <summary>
        /// Döküman Talebi Hatırlatma Maili
        /// </summary>
        [HRDisplayName(LangEmployee.DocumentRequestApprovalRemainder)]
        DocumentRequestApprovalRemainder = 26,

        /// <summary>
        /// Döküman Talebi Bilgilendirme Maili - Onaylanma Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.DocumentRequestApprovalInformApproved)]
        DocumentRequestApprovalInformApproved = 27,

        /// <summary>
        /// Döküman Talebi Bilgilendirme Maili -- Reddedilme Durumunda
        /// </summary>
        [HRDisplayName(LangEmployee.DocumentRequestApprovalInformRejected)]
        DocumentRequestApprovalInformRejected = 28,

        /// <summary>
        /// Eğitime Katılım Talebi
        /// </summary>
        [HRDisplayName(LangEmployee.EducationParticipationRequest)]
        EducationParticipationRequest = 29,

        /// <summary>
        /// Eğitime Katılım Talebi Hatırlatma Maili
        /// </summary>
        [HRDisplayName(LangEmployee.EducationParticipationRequestRemainder)]
        EducationParticipationRequestRemainder = 30,

        /// <summary>
        /// Eğitime Katılım Talebi Onaylanma Maili
        /// </summary>
        [HRDisplayName(LangEmployee.EducationParticipationRequestApproved)]
        EducationParticipationRequestApproved = 31,

        /// <summary>
        /// Eğitime Katılım Talebi Reddedilme Maili
        /// </summary>
        [HRDisplayName(LangEmployee.EducationParticipationRequestRejected)]
        EducationParticipationRequestRejected = 32,

        /// <summary>
        /// İlk Deneme Süresi Son Aşama Onay Maili
        /// </summary>
        [HRDisplayName(LangEmployee.TrialPeriodFirstApproval)]
        TrialPeriodFirstApproval = 33,

        /// <summary>
        /// İlk Deneme Süresi Sonucu Olumlu Maili
        /// </summary>
        [HRDisplayName(LangEmployee.TrialPeriodFirstApprovalApproved)]
        TrialPeriodFirstApprovalApproved = 34,

        /// <summary>
        /// İlk Deneme Süresi Sonucu Olumsuz Maili
        /// </summary>
        [HRDisplayName(LangEmployee.TrialPeriodFirstApprovalRejected)]
        TrialPeriodFirstApprovalRejected = 35,

        /// <summary>
        /// İlk Deneme Süresi Onay Hatırlatma Maili
        /// </summary>
        [HRDisplayName(LangEmployee.TrialPeriodFirstApprovalReminder)]
        TrialPeriodFirstApprovalReminder = 36,

        /// <summary>
        /// İkinci Deneme Süresi Son Aşama Onay Maili
        /// </summary>
        [HRDisplayName(LangEmployee.TrialPeriodSecondApproval)]
        TrialPeriodSecondApproval = 37,

        /// <summary>
        /// İkinci Deneme Süresi Sonucu Olumlu Maili
        /// </summary>
        [HRDisplayName(LangEmployee.TrialPeriodSecondApprovalApproved)]
        TrialPeriodSecondApprovalApproved = 38,

        /// <summary>
        /// İkinci Deneme Süresi Sonucu Olumsuz Maili
        /// </summary>
        [HRDisplayName(LangEmployee.TrialPeriodSecondApprovalRejected)]
        TrialPeriodSecondApprovalRejected = 39,

        /// <summary>
        /// İkinci Deneme Süresi Onay Hatırlatma Maili
        /// </summary>
        [HRDisplayName(LangEmployee.TrialPeriodSecondApprovalReminder)]
        TrialPeriodSecondApprovalReminder = 40
    }
}
