using System;
using System.Web;

namespace Dorlevel.HR.Lib.Helpers.Printing
{
    public static class RenderingOptions
    {
        /// <summary>
        /// Header name that GetReportName's values are meant for.
        /// </summary>
        public const string HEADERNAME = "content-disposition";

        /// <summary>
        /// Unlisted types give an empty extension, so the file name ends in a bare dot.
        /// </summary>
        private static string GetExtension(PrintingContentTypeEnum type)
        {
            switch (type)
            {
                case PrintingContentTypeEnum.PDF:
                    return "pdf";
                case PrintingContentTypeEnum.XLS:
                    return "xls";
                case PrintingContentTypeEnum.Html40:
                    return "html";
                case PrintingContentTypeEnum.Doc:
                    return "doc";
                case PrintingContentTypeEnum.DocX:
                    return "docx";
                case PrintingContentTypeEnum.XPS:
                    return "xps";
                case PrintingContentTypeEnum.XLSX:
                    return "xlsx";
                case PrintingContentTypeEnum.CSV:
                    return "csv";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Unlisted types give an empty content type.
        /// </summary>
        public static string GetContentType(PrintingContentTypeEnum type)
        {
            switch (type)
            {
                case PrintingContentTypeEnum.PDF:
                    return "application/pdf";
                case PrintingContentTypeEnum.XLS:
                    return "application/vnd.ms-excel";
                case PrintingContentTypeEnum.Html40:
                    return "text/html";
                case PrintingContentTypeEnum.Doc:
                    return "application/msword";
                case PrintingContentTypeEnum.DocX:
                    return "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
                case PrintingContentTypeEnum.XPS:
                    return "application/vnd.ms-xpsdocument";
                case PrintingContentTypeEnum.XLSX:
                    return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                case PrintingContentTypeEnum.CSV:
                    // CSV is served with the Excel content type.
                    return "application/vnd.ms-excel";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Produces a content-disposition value. Example: "Payroll" as PDF gives
        /// "attachment;filename=Payroll_&lt;today&gt;.pdf". The date uses the current culture's
        /// short pattern. Html40 omits "attachment;", so browsers may show it inline.
        /// </summary>
        public static string GetReportName(string reportName, PrintingContentTypeEnum type)
        {
            string name1 = HttpUtility.UrlPathEncode(reportName + "_" + DateTime.Today.ToShortDateString());

            var status = string.Format("{2}filename={0}.{1}", name1, GetExtension(type), type.Equals(PrintingContentTypeEnum.Html40) ? string.Empty : "attachment;");
            return status;
        }

        public static string GetReportName(string reportName, string fileExtention)
        {
            string name1 = HttpUtility.UrlPathEncode(reportName + "_" + DateTime.Today.ToShortDateString());

            // Only the exact lowercase "html" is left inline.
            var status = string.Format("{2}filename={0}.{1}", name1, fileExtention, fileExtention == "html" ? string.Empty : "attachment;");
            return status;
        }

        /// <summary>
        /// Matching is case-sensitive, and unknown extensions fall back to application/pdf.
        /// </summary>
        public static string GetMimeTypeByFileExtention(string fileExtention)
        {
            switch (fileExtention)
            {
                case "html":
                    // Only HTML declares a charset.
                    return "text/html;charset=UTF-8";
                case "pdf":
                    return "application/pdf";
                case "doc":
                case "docx":
                    return "application/msword";
                case "xls":
                case "xlsx":
                    return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                default:
                    return "application/pdf";
            }
        }
    }
}
