using System.Collections.Generic;
using Microsoft.Reporting.WinForms;
using Dorlevel.Framework.Entity.NDS;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Common.Products.NDS;

namespace Dorlevel.Printing.Render
{
    public class PrintingVoucherReport : PrintingCustomReport
    {
        #region Constructors

        /// <summary>
        /// The formats are read from NDS.Get() only here, so a later change there reaches the
        /// report only if these properties are set again.
        /// </summary>
        public PrintingVoucherReport()
        {
            PriceFormat = decimalFormat + GetNdsString(NDSType.Price);
            QuantityFormat = decimalFormat + GetNdsString(NDSType.Quantity);
            RatioFormat = decimalFormat + GetNdsString(NDSType.Ratio);
            AmountFormat = decimalFormat + GetNdsString(NDSType.Amount);
            CurrencyAmountFormat = decimalFormat + GetNdsString(NDSType.CurrencyAmount);
            FirmCurrencyAmountFormat = decimalFormat + GetNdsString(NDSType.FirmCurrencyAmount);
            FXFormat = decimalFormat + GetNdsString(NDSType.FX);
            CurrencyPriceFormat = decimalFormat + GetNdsString(NDSType.CurrencyPrice);
            DateFormat = "dd/MM/yyyy";
        }

        #endregion Constructors

        #region Constants

        const string decimalFormat = "#,##0";

        #endregion Constants

        #region Methods

        /// <summary>
        /// Maps each NDSType to its digit count from NDS.Get(); a type not listed keeps count at 0.
        /// </summary>
        private string GetNdsString(NDSType ndsType)
        {
            int count = 0;
            string value = "";

            switch (ndsType)
            {
                case NDSType.Price:
                    count = NDS.Get().Price;
                    break;
                case NDSType.Quantity:
                    count = NDS.Get().Quantity;
                    break;
                case NDSType.Ratio:
                    count = NDS.Get().Ratio;
                    break;
                case NDSType.Amount:
                    count = NDS.Get().Amount;
                    break;
                case NDSType.CurrencyAmount:
                    count = NDS.Get().CurrencyAmount;
                    break;
                case NDSType.FirmCurrencyAmount:
                    count = NDS.Get().FirmCurrencyAmount;
                    break;
                case NDSType.FX:
                    count = NDS.Get().FX;
                    break;
                case NDSType.CurrencyPrice:
                    count = NDS.Get().CurrencyPrice;
                    break;
                default: break;
            }

            for (int i = 0; i < count; i++)
            {
                value += "0";
            }

            // Builds the fractional part of a format: a count of 2 gives ".00", which makes
            // "#,##0.00". A count of zero or less, or an unlisted type, gives "", which leaves the
            // whole-number format "#,##0".
            return value.Length > 0 ? "." + value : "";
        }

        public string Render(string[] userParameters, bool isDotMatrix, double carryingOverFirstDetail = 0, double carryingOverLastDetail = 0, string base64BgImage = "")
        {
            if (isDotMatrix)
            {
                // The extension name registered here must match the format name passed to
                // localReport.Render below.
                AddReportExtension(localReport, "DotmatrixRenderer", "DotmatrixRenderer", typeof(VoucherDotmatrixRenderer));
            }
            else
            {
                AddReportExtension(localReport, "VoucherImageRenderer", "VoucherImageRenderer", typeof(VoucherImageRenderer));
            }

            IList<ReportParameter> parameters = new List<ReportParameter>();

            if (userParameters != null && userParameters.Length > 0)
            {
                for (int i = 0; i < userParameters.Length; i++)
                {
                    // Parameter names are 1-based, so userParameters[0] becomes "userParam_1". A
                    // null or empty array adds none.
                    parameters.Add(new ReportParameter("userParam_" + (i + 1), userParameters[i]));
                }
            }

            parameters.Add(new ReportParameter("Price_Format", PriceFormat));
            parameters.Add(new ReportParameter("Quantity_Format", QuantityFormat));
            parameters.Add(new ReportParameter("Ratio_Format", RatioFormat));
            parameters.Add(new ReportParameter("Amount_Format", AmountFormat));
            parameters.Add(new ReportParameter("CurrencyAmount_Format", CurrencyAmountFormat));
            parameters.Add(new ReportParameter("FirmCurrencyAmount_Format", FirmCurrencyAmountFormat));
            parameters.Add(new ReportParameter("FX_Format", FXFormat));
            parameters.Add(new ReportParameter("CurrencyPrice_Format", CurrencyPriceFormat));
            parameters.Add(new ReportParameter("Date_Format", DateFormat));

            // Only the image renderer receives the carrying-over values; the dot-matrix path sends
            // none.
            if (!isDotMatrix)
            {
                parameters.Add(new ReportParameter("Carrying_Over_First", carryingOverFirstDetail.ToString()));
                parameters.Add(new ReportParameter("Carrying_Over_Last", carryingOverLastDetail.ToString()));
            }

            localReport.SetParameters(parameters);

            string mimeType;
            string encoding;
            string extension;
            string[] streams;
            Warning[] warnings;

            byte[] bytes = localReport.Render(
                isDotMatrix ? "DotmatrixRenderer" : "VoucherImageRenderer",
                "<DeviceInfo><OutputFormat>VoucherImageRenderer</OutputFormat><BgImageFilePath>" + base64BgImage + "</BgImageFilePath></DeviceInfo>",
                out mimeType,
                out encoding,
                out extension,
                out streams,
                out warnings);

            // The rendered bytes are returned as Base64 text.
            return System.Convert.ToBase64String(bytes);
        }

        public double GetCarryingOverValue()
        {
            var parameters = localReport.GetParameters();

            foreach (ReportParameterInfo item in parameters)
            {
                if (item.Name == "Carrying_Over")
                {
                    // The value is read from Prompt, not from the parameter's values.
                    return item.Prompt.Assigned() ? System.Convert.ToDouble(item.Prompt) : 0;
                }
            }

            return 0;
        }

        #endregion Methods

        #region Properties

        public string PriceFormat
        {
            get;
            set;
        }

        public string QuantityFormat
        {
            get;
            set;
        }

        public string RatioFormat
        {
            get;
            set;
        }

        public string AmountFormat
        {
            get;
            set;
        }

        public string CurrencyAmountFormat
        {
            get;
            set;
        }

        public string FirmCurrencyAmountFormat
        {
            get;
            set;
        }

        public string FXFormat
        {
            get;
            set;
        }

        public string CurrencyPriceFormat
        {
            get;
            set;
        }

        public string DateFormat
        {
            get;
            set;
        }

        #endregion Properties
    }
}
