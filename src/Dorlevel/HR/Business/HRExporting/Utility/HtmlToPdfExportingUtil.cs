using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.DTO.HRExporting;
using System;
using TuesPechkin;

namespace Dorlevel.HR.Business.HRExporting.Utility
{
    public class HtmlToPdfExportingUtil
    {
        static PechkinPaperSize GetPaperSize(HtmlToPdfFileDTO dto)
        {
            // Paper sizes are in hundredths of an inch, so 850 becomes "8.5in". The invariant
            // culture keeps the decimal point as "." whatever the server locale is.
            var width = Convert.ToDouble(dto.PaperWidth) / 100;
            var width_str = width.ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + "in";
            var height = (Convert.ToDouble(dto.PaperHeight) / 100).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture) + "in";
            return new PechkinPaperSize(width_str, height);
        }

        static string ResolveDefectedCharacters(string text)
        {
            return TurkishConvertor.ConvertToTurkish(text);
        }

        /// <summary>
        /// The margin is given in centimetres and applied to all four sides. External links are not
        /// produced in the PDF.
        /// </summary>
        public static byte[] GeneratePDF(HtmlToPdfFileDTO dto)
        {
            var ConversionDoc = new HtmlToPdfDocument()
            {
                GlobalSettings =
                {
                    DocumentTitle = dto.DocumentTitle,
                    PaperSize = GetPaperSize(dto),
                    Margins = { All = dto.PaperMarginCm, Unit = Unit.Centimeters }
                },

                Objects =
                {
                    new ObjectSettings() { HtmlText = ResolveDefectedCharacters(dto.HtmlText), ProduceExternalLinks = false }
                }
            };



            var _pechkin = Factory.Create();

            var result = _pechkin.Convert(ConversionDoc);
            return result;
        }
    }
}
