namespace Dorlevel.HR.Entity.Enums.Absence
{
/// <summary>
/// Rapor içerik tipi
/// </summary>
public enum ReportContentTypeEnum
{    
	/// <summary>
	/// PDF
	/// </summary>
    PDF = 0,
    
	/// <summary>
	/// XLS
	/// </summary>
    XLS = 1,
    
	/// <summary>
	/// XLSX
	/// </summary>
    XLSX = 2,
    
	/// <summary>
	/// HTML
	/// </summary>
    Html40 = 3,
    
	/// <summary>
	/// DOC
	/// </summary>
    Doc = 4,
    
	/// <summary>
	/// DOCX
	/// </summary>
    DocX = 5,
    
	/// <summary>
	/// XPS
	/// </summary>
    XPS = 6,
    
	/// <summary>
	/// CSV
	/// </summary>
    CSV = 7
}
}
