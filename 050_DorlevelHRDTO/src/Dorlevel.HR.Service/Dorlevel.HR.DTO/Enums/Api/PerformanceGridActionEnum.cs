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
        CONFIRM_TARGET_FORM = 6
    }
}
