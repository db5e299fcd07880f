using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Helpers;

namespace Dorlevel.HR.DTO.HRExporting
{
    /// <summary>
    /// HR Exporting File DTO
    /// 
    /// </summary>
    public class HrExportingFileDTO : IHRDTO
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public HrExportingFileDTO()
        {
            // Every export starts with this author unless it is overwritten. FileDownloadName
            // joins the converted DocumentTitle and FileExtention with a dot. For example, a title
            // that converts to "Report" with extension "xlsx" gives "Report.xlsx". A null
            // extension formats as empty, giving "Report.".
            Author = "MELBENEX";
        }


        #endregion

        #region File Basic Information Properties

        /// <summary>
        /// Dosyanın Yazarı. Microsoft Office dosyalarında meta bilgi içereisinde kaydedilmektedir.
        /// </summary>
        public virtual string Author { get; set; }

        /// <summary>
        /// Dosya Başlığı
        /// </summary>
        public virtual string DocumentTitle { get; set; }

        #endregion

        #region File Properties

        /// <summary>
        /// İçeriğin dosya bilgisi olarak header'a eklenir.
        /// Bu kayıtlar ister dış kaynaklardan alınsın veyahut dahılı controllerdan alınsın olabildiğince
        /// class kullanılarak gelsin. Burada string uzantı ve kullanım için validasyon yoktur
        /// </summary>
        public virtual string FileContentType { get; set; }

        /// <summary>
        /// Dosya içeriği
        /// </summary>
        public virtual byte[] FileContent { get; set; }

        /// <summary>
        /// İndirilen dosyanın ismi.
        /// </summary>
        public virtual string FileDownloadName => string.Format("{0}.{1}", DocumentTitle.ConvertToTurkish(), FileExtention);

        /// <summary>
        /// Dosya Uzantısı
        /// </summary>
        public virtual string FileExtention { get; set; }

        #endregion
    }
}
