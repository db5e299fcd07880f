namespace Dorlevel.HR.Business.Integration.Yenibiris
{
    /// <summary>
    /// Yenibirisdeki lookup listelerinin isimleri. Entegrasyon datasinin
    /// DB'deki tablosunu bulup sorgulamak icin kullanilir
    /// </summary>
    public enum YenibirisLookups
    {
        /// <summary>
        /// Yenibiris ilanı yayınlanabilecek şehir ve ilçelerin lookup ismi
        /// </summary>
        AdvertisementCity,
        /// <summary>
        /// Cv üzerindeki dil enum'ları. Lookup'ta sadece 
        /// language_name'de kullanılıyor
        /// </summary>
        CvLanguage,
        /// <summary>
        /// Yenibirisdeki Türkiye illerine karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        City,

        /// <summary>
        /// Yenibirisdeki Ulkelere karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        Country,

        /// <summary>
        /// Yenibirisdeki Türkiye ilçelerine karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value (city + district id),text (ilçe adı), parentValue (il Değeri) kolonları olmalı!
        /// </summary>
        District,

        /// <summary>
        /// Yenibirisdeki ehliyet sınıflarına karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        DrivingLicenseType,

        /// <summary>
        /// Yenibirisdeki öğrenim düzeyleri kategorilerine karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        EducationLevel,

        /// <summary>
        /// Yenibirisdeki tecrübe yılı aralıklarına karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        Experience,

        /// <summary>
        /// Yenibirisdeki cinsiyet enumuna karşılık gelen lookup enum ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        Genders,

        /// <summary>
        /// Yenibirisdeki meslek kategorilerine karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        JobCategory,

        /// <summary>
        /// Yenibirisdeki YDSB/Yabancı Dil kategorilerine karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        Language,

        /// <summary>
        /// Yenibirisdeki Askerlik kategorilerine karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        MilitaryStatus,

        /// <summary>
        /// Yenibirisdeki Organizasyonel Düzey kategorilerine karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        OrganizationalLevel,

        /// <summary>
        /// Yenibirisdeki sektör kategorilerine karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        Sector,

        /// <summary>
        /// Yenibirisdeki Üniversiteler kategorilerine karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        University,

        /// <summary>
        /// Yenibirisdeki Çalışma Durumları kategorilerine karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        WorkingStatus,

        /// <summary>
        /// Yenibirisdeki Çalışma Tipi kategorilerine karşılık gelen lookup tablosunun ismi
        /// Standart refan tablo ,value, text kolonları olmalı
        /// </summary>
        WorkingType,
    }
}
