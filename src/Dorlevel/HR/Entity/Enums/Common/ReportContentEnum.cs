using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Common
{
    /// <summary>
    /// Print View'den çıkardığımız raporların sahip olduğu içerik tipleri (Pdf,Excel,Word vb..).
    /// </summary>
    public enum  ReportContentEnum
    {
        /// <summary>
        /// Jpg
        /// </summary>
        [NDBValue((byte) 1)] 
        [HRDisplayName(LangHRCommon.Jpg)]
        JPG= 1,

        /// <summary>
        /// Pdf
        /// </summary>
        [NDBValue((byte) 2)] 
        [HRDisplayName(LangHRCommon.Pdf)]
        PDF= 2,

        /// <summary>
        /// Xls 
        /// </summary>
        [NDBValue((byte) 3)] 
        [HRDisplayName(LangHRCommon.Xls)]
        XLS= 3,

        /// <summary>
        /// Web Page Archive
        /// </summary>
        [NDBValue((byte) 4)] 
        [HRDisplayName(LangHRCommon.WebArchive)]
        WebArchive= 4,

        /// <summary>
        /// Web Page HTML40
        /// </summary>
        [NDBValue((byte) 5)] 
        [HRDisplayName(LangHRCommon.Html40)]
        Html40 =5,

        /// <summary>
        /// Word 
        /// </summary>
        [NDBValue((byte) 6)] 
        [HRDisplayName(LangHRCommon.Doc)]
        Doc =6,

        /// <summary>
        /// Word 2007 
        /// </summary>
        [NDBValue((byte) 7)] 
        [HRDisplayName (LangHRCommon.DocXDisplayName)]
        DocX=7,

        /// <summary>
        /// Word RTF 
        /// </summary>
        [NDBValue((byte) 8)] 
        [HRDisplayName(LangHRCommon.Rtf)]
        RTF= 8,

        /// <summary>
        /// Notepad
        /// </summary>
        [NDBValue((byte) 9)] 
        [HRDisplayName(LangHRCommon.Txt)]
        TXT=9,

        /// <summary>
        /// Word Xml
        /// </summary>
        [NDBValue((byte) 10)] 
        [HRDisplayName(LangHRCommon.WordMl)]
        WordML=10,

        /// <summary>
        /// Xps
        /// </summary>
        [NDBValue((byte) 11)] 
        [HRDisplayName(LangHRCommon.Xps)]
        XPS=11,

        /// <summary>
        /// Excel 2007 
        /// </summary>
        [NDBValue((byte) 12)] 
        [HRDisplayName(LangHRCommon.Xlsx)]
        XLSX=12,

        /// <summary>
        /// Csv
        /// </summary>
        [NDBValue((byte) 13)] 
        [HRDisplayName(LangHRCommon.Csv)]
        CSV=13,

        /// <summary>
        /// Excel xml
        /// </summary>
        [NDBValue((byte) 14)] 
        [HRDisplayName(LangHRCommon.SpreadsheetMl)]
        SpreadSheetML=14,
    }
}
