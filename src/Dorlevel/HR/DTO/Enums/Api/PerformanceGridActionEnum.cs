namespace Dorlevel.HR.DTO.Enums.Api
{
    /// <summary>
    /// Performans Grid Aksiyonları
    /// </summary>
    public enum PerformanceGridActionEnum
    {
        /// <summary>
        /// Değerlendirme Öğeleri Sayfasını Görüntüle
        /// </summary>
        VIEW_EVALUATION_FORM = 1,

        /// <summary>
        /// Değerlendirme Öğeleri Sayfasını Düzenle
        /// </summary>
        EDIT_EVALUATION_FORM = 2,

        /// <summary>
        /// Değerlendirme Öğeleri Sayfasını Onayla
        /// </summary>
        CONFIRM_EVALUATION_FORM = 3,

        /// <summary>
        /// Hedef Tanımlama Sayfası
        /// </summary>
        VIEW_TARGET_FORM = 4,

        /// <summary>
        /// Hedef Tanımlama Sayfası
        /// </summary>
        EDIT_TARGET_FORM = 5,

        /// <summary>
        /// Hedef Tanımlama Sayfası
        /// </summary>
        CONFIRM_TARGET_FORM = 6,

        /// <summary>
        /// Formu aç
        /// </summary>
        OpenForm = 7,

        /// <summary>
        /// Kesin onay
        /// </summary>
        AbsoluteConfirm = 8,

        /// <summary>
        /// Onayla ya da kabul et
        /// </summary>
        ConfirmOrApprove = 9,

        /// <summary>
        /// Onay bekliyor
        /// </summary>
        WaitingConfirm = 10,

        /// <summary>
        /// İşlem yok
        /// </summary>
        NoAction = 11,

        /// <summary>
        /// Herhangi bir aşamadaki formu düzenle
        /// </summary>
        EditAnyPhaseForm = 12,

        /// <summary>
        /// Durumu görüntüle
        /// </summary>
        EditStatus = 13,

        /// <summary>
        /// Çalışanı değerlendir
        /// </summary>
        EvalEmployee = 14,

        /// <summary>
        /// Grafik rapor
        /// </summary>
        ReportGrapich = 15,

        /// <summary>
        /// Detay rapor
        /// </summary>
        ReportDetail = 16,

        /// <summary>
        /// Analiz raporu
        /// </summary>
        ReportAnalysis = 17,

        /// <summary>
        /// Hedefleri onayla
        /// </summary>
        ApprovTarget = 18,

        /// <summary>
        /// Tanımlı hedefleri görüntüle
        /// </summary>
        ViewDefinedTargets = 19,

        /// <summary>
        /// Performansı değerlendir
        /// </summary>
        EvaluatePerformance = 20,

        /// <summary>
        /// Performans değerlendirmesini görüntüle
        /// </summary>
        ViewPerformanceEvaluation = 21,

        /// <summary>
        /// Değerlendirici belirle
        /// </summary>
        SpecifyEvaluativePeople = 22,

        /// <summary>
        /// Tanımlı hedefleri düzenle
        /// </summary>
        EditDefinedTargets = 23,

        /// <summary>
        /// Yeni hedef tanımla
        /// </summary>
        DefineNewTargets = 24
    }
}
