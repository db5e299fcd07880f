/*
 * Builds an HTML export file whose extension and content type are fixed at construction. Header,
 * body, CSS and script fragments are set separately, and HTMLText joins them with DocumentTitle
 * into one page each time it is read.
 */
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Libraries.DataAccess;
using System.Linq;
using System.Text;

namespace Dorlevel.HR.DTO.HRExporting
{
    /// <summary>
    /// Html File DTO
    /// 
    /// </summary>
    public class HtmlFileDTO : HrExportingFileDTO
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public HtmlFileDTO()
        {
            // The extension is stored without a leading dot.
            FileExtention = "html";
            FileContentType = "text/html";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Header Html Parçacığı
        /// </summary>
        public virtual string Header { get; set; }

        /// <summary>
        /// Body Html Parçacığı
        /// </summary>
        public virtual string Body { get; set; }

        /// <summary>
        /// Style css Parçacığı
        /// </summary>
        public virtual string Style { get; set; }

        /// <summary>
        /// Script js Parçacığı
        /// </summary>
        public virtual string Script { get; set; }

        #endregion


        #region Read Only Properties

        /// <summary>
        /// Rebuilt from the current property values on every read; nothing is cached.
        /// </summary>
        public virtual string HTMLText
        {
            get
            {
                StringBuilder htmlBuilder = new StringBuilder();

                // Blank or whitespace-only fragments are left out, and a blank DocumentTitle
                // becomes "Html Document". Fragments go in as given, without escaping. For
                // example, Style "p{}" and Body "<p>x</p>" with nothing else give
                // <html><head><title>Html Document</title><style
                // type="text/css">p{}</style></head><body><p>x</p></body></html>.
                htmlBuilder.Append(
                    "<html><head><title>" + (!string.IsNullOrWhiteSpace(DocumentTitle) ? DocumentTitle : "Html Document") +
                    "</title>")
                    .Append(!string.IsNullOrWhiteSpace(Style)
                            ? "<style type=\"text/css\">" + Style + "</style>"
                            : "")
                    .Append("</head>")
                    .Append("<body>" + (!string.IsNullOrWhiteSpace(Header) ? Header : "") + (!string.IsNullOrWhiteSpace(Body) ? Body : ""))
                    .Append(!string.IsNullOrWhiteSpace(Script) ? "<script>" + Script + "</script>" : "")
                    .Append("</body></html>");
                return htmlBuilder.ToString();
            }
        }
        #endregion
    }
}
