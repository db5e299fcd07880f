using System;

namespace Dorlevel.HR.Lib.Converter
{
    public class HrTurkishLatinConverterSettings
    {
        /// <summary>
        /// Varlık`ın otomatik üretilmiş ilkil bilgileri konversiyon uygulanmaz.
        /// </summary>
        public bool IgnoreEntityIdentifier { get; set; }

        /// <summary>
        /// ignore attribute etkinleştirilirse, alıcı alanların konversiyonda görmezden gelinir.
        /// </summary>
        public bool EnableIgnoreAttribute { get; set; }

        /// <summary>
        /// Both rules on; the converter falls back to this when given null settings, so identifiers
        /// and marked properties stay unconverted.
        /// </summary>
        public static HrTurkishLatinConverterSettings CreateDefaultSettings()
        {
            return new HrTurkishLatinConverterSettings
            {
                IgnoreEntityIdentifier=true,
                EnableIgnoreAttribute=true
            };
        }
    }
}
