namespace Dorlevel.HR.Entity.Enums.Absence
{
/// <summary>
/// Devamsızlık kayıt türü
/// </summary>
public enum AbsenteeEntryTypeEnum
{    
	/// <summary>
	/// Planlanan
	/// </summary>
    Planned = 1,
    
	/// <summary>
	/// Talep edilen
	/// </summary>
    Requested = 2,
    
	/// <summary>
	/// Gerçekleştirilen
	/// </summary>
    Realized = 3,
    
	/// <summary>
	/// Ek izin
	/// </summary>
    Addition = 4,
    
	/// <summary>
	/// Devamsızlık (plan olmayan izin kaydı)
	/// </summary>
    Absence = 5
}
}
