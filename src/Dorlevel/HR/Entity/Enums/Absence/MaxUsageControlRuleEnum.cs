namespace Dorlevel.HR.Entity.Enums.Absence
{
	using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
	using Dorlevel.HR.Entity.Attributes;
	using Dorlevel.HR.Resource;	
/// <summary>
/// Maksimum Kullanım Kuralı
/// </summary>
public enum MaxUsageControlRuleEnum
{    
	/// <summary>
	/// Onayı Geri Al
	/// </summary>
    [NDBValue(1)]
    [HRDisplayName(LangAbsence.MaxUsageWarningAbsenteeUsageApprovalRollback)]
    AlertAndContinueProcess = 1,
    
	/// <summary>
	/// İşlemi Durdur
	/// </summary>
    [NDBValue(2)]
    [HRDisplayName(LangAbsence.MaxUsageWarningStopProcess)]
    AlertAndStopProcess = 2
}
}
