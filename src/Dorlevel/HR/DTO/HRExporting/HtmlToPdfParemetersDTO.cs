using System;

namespace Dorlevel.HR.DTO.HRExporting
{
    /// <summary>
    /// Dto To Retrieve Html From Database for Convert Html To Pdf
    /// </summary>
    public class HtmlToPdfParemetersDTO : IdCodeNameParametersDTO
    {
        #region Properties
        /// <summary>
        /// Paper Height
        /// 
        /// equal to pixels
        /// </summary>
        public virtual int PaperHeight { get; set; }

        /// <summary>
        /// Paper Width
        /// 
        /// equal to pixels
        /// </summary>
        public virtual int PaperWidth { get; set; }

        /// <summary>
        /// Document Html Text
        /// </summary>
        public virtual string HtmlText { get; set; }
        #endregion
    }
}
