namespace Dorlevel.Framework.Entity.Dynamic
{
    /// <summary>
    /// One selectable entry of a field. OptionText is shown to the user, OptionVal is the value
    /// saved, and DynFieldId ties the entry to its definition.
    /// </summary>
    public interface IDynamicFieldOption
    {
        /// <summary>
        /// DYN_FIELDS_OPTIONS tablosunun kimlik alanı
        /// </summary>
        int OptionId { get; set; }

        /// <summary>
        /// DYN_FIELDS_OPTIONS tablosunu bakan alanı DYN_FIELDS_TABLES tablosunun PK alanı
        /// </summary>
        int DynFieldId { get; set; }

        /// <summary>
        /// DYN_FIELDS_OPTIONS tablosunda Seçeneğin grid üzerinden kullanıcıyla etkileşimde görülen metni
        /// </summary>
        string OptionText { get; set; }

        /// <summary>
        /// DYN_FIELDS_OPTIONS tablosunda Seçeneğin temsilcisinin sisteme bu metinle işlenerek kaydedilmiş değeri
        /// </summary>
        string OptionVal { get; set; }

        /// <summary>
        /// DYN_FIELDS_OPTIONS tablosunda Seçeneğin Kullanıcı arayüzüne koyulma sırası
        /// </summary>
        int OptionOrder { get; set; }
    }
}
