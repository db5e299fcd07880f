using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.HRExporting
{
    /// <summary>
    /// Excel File DTO
    /// </summary>
    public class ExcelDTO : HrExportingFileDTO
    {

        #region Constructor

        public ExcelDTO()
        {
            // The extension has no leading dot, because FileDownloadName inserts the dot itself.
            FileExtention = "xlsx";
            // This is the content type for xlsx. Keep it in step with FileExtention.
            FileContentType =
                "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
        }

        #endregion

        public virtual IList<WorksheetDTO> Worksheets { get; set; }

        public virtual string FilePassword { get; set; }
    }

    public class WorksheetDTO
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public WorksheetDTO()
        {
            // Every new worksheet starts with these values unless the caller overrides them.
            FontSize = 11;
            FontName = "Calibri";
            ShowColumnTitles = true;
        }

        #endregion

        public virtual int FontSize { get; set; }

        public virtual string FontName { get; set; }

        public virtual string HeaderTitle { get; set; }

        public virtual bool ShowColumnTitles { get; set; }

        public virtual string Name { get; set; }

        public virtual System.Data.DataTable Data { get; set; }
    }
}
