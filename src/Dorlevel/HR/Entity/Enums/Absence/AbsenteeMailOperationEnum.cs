namespace Dorlevel.HR.Entity.Enums.Absence
{
/// <summary>
/// Devamsızlık mail operasyon türü
/// </summary>
public enum AbsenteeMailOperationEnum
{    
	/// <summary>
	/// Onay
	/// </summary>
    Approved = 0,
    
	/// <summary>
	/// Red
	/// </summary>
    Rejected = 1,
    
	/// <summary>
	/// Silindi
	/// </summary>
    Deleted = 2,
    
	/// <summary>
	/// Süresi doldu
	/// </summary>
    Expired = 3
}
}
