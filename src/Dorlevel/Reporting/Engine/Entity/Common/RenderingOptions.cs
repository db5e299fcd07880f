using System;
using Dorlevel.Framework.Entity.Attributes;
using System.Web;

namespace Dorlevel.Reporting.Engine.Entity.Common
{
    /// <summary>
    /// Maps ReportContentTypeEnum to file extension, MIME type and content-disposition value. The
    /// switches below must list the same members, or one lookup fails while another succeeds.
    /// </summary>
    public static class RenderingOptions
    {
        public const string HEADERNAME = "content-disposition";

        /// <summary>
        /// Returns an empty string for any member not listed. GetReportName would then produce a
        /// file name ending in a bare dot.
        /// </summary>
        public static string GetExtension(ReportContentTypeEnum type)
        {
            switch (type)
            {
                case ReportContentTypeEnum.PDF:
                    return "pdf";
                case ReportContentTypeEnum.XLS:
                    return "xls";
                case ReportContentTypeEnum.Html40:
                    return "html";
                case ReportContentTypeEnum.Doc:
                    return "doc";

                case ReportContentTypeEnum.DocX:
                    return "docx";
                case ReportContentTypeEnum.XPS:
                    return "xps";
                case ReportContentTypeEnum.XLSX:
                    return "xlsx";
                case ReportContentTypeEnum.CSV:
                    return "csv";
                default:
                    return "";
            }

        }

        /// <summary>
        /// Returns an empty string for any member not listed, not a generic MIME type.
        /// </summary>
        public static string GetContentType(ReportContentTypeEnum type)
        {
            switch (type)
            {
                case ReportContentTypeEnum.PDF:
                    return "application/pdf";
                case ReportContentTypeEnum.XLS:
                    return "application/vnd.ms-excel";
                case ReportContentTypeEnum.Html40:
                        return "text/html;charset=UTF-8";
                case ReportContentTypeEnum.Doc:
                    return "application/msword";
                case ReportContentTypeEnum.DocX:
                    return "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
                case ReportContentTypeEnum.XPS:
                    return "application/vnd.ms-xpsdocument";
                case ReportContentTypeEnum.XLSX:
                    return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                // CSV shares the XLS MIME type. Only the extension tells the two apart.
                case ReportContentTypeEnum.CSV:
                    return "application/vnd.ms-excel";
                default:
                    return "";
            }

        }

        /// <summary>
        /// For "Sales" and PDF this gives "attachment;filename=Sales_&lt;today&gt;.pdf". The date
        /// uses the current culture's short format, so separators vary. UrlPathEncode turns spaces
        /// into %20. Html40 gets no "attachment;" prefix.
        /// </summary>
        public static string GetReportName(string reportName, ReportContentTypeEnum type)
        {
            var fileName = HttpUtility.UrlPathEncode(reportName + "_" + DateTime.Today.ToShortDateString());
            return string.Format("{2}filename={0}.{1}", fileName, GetExtension(type), 
                type.Equals(ReportContentTypeEnum.Html40) ? string.Empty: "attachment;");
          
        }

        /// <summary>
        /// Inverse of GetExtension, matched case-insensitively. The extension must have no leading
        /// dot: ".pdf" throws. A null extension throws from ToLowerInvariant. Any unlisted value
        /// throws.
        /// </summary>
        public static ReportContentTypeEnum GetReportContentType(string extension){
            switch(extension.ToLowerInvariant())            {
                case "pdf":
                    return ReportContentTypeEnum.PDF;
                case "xls":
                    return ReportContentTypeEnum.XLS;
                case "html":
                    return ReportContentTypeEnum.Html40;
                case "doc":
                    return ReportContentTypeEnum.Doc;
                case "docx":
                    return ReportContentTypeEnum.DocX;
                case "xps":
                    return ReportContentTypeEnum.XPS;
                case "xlsx":
                    return ReportContentTypeEnum.XLSX;
                case "csv":
                    return ReportContentTypeEnum.CSV;
                default:
                    throw new Exception(string.Format("{0} uzantısı için uygun rapor içerik tipi bulunamadı", extension));

            }

        }
    }

}
