using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.HRExporting
{
    /// <summary>
    /// Html To Pdf File DTO
    /// 
    /// </summary>
    public class HtmlToPdfFileDTO : HrExportingFileDTO
    {
        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public HtmlToPdfFileDTO()
        {
            // The margin is in centimetres. PaperHeight and PaperWidth are plain ints with no unit
            // fixed here, and they default to 0.
            PaperMarginCm = 1.5;
            // Leave out the dot; FileDownloadName adds it.
            FileExtention = "pdf";
            FileContentType = "application/pdf";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Paper Margin (cm)
        /// </summary>
        public virtual double PaperMarginCm { get; set; }

        /// <summary>
        /// Paper Height
        /// </summary>
        public virtual int PaperHeight { get; set; }

        /// <summary>
        /// Paper Width
        /// </summary>
        public virtual int PaperWidth { get; set; }

        /// <summary>
        /// Html Text
        /// </summary>
        public virtual string HtmlText { get; set; }

        #endregion
    }
}
