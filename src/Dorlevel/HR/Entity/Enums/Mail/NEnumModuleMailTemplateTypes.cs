using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Mail
{
	/// <summary>
	/// Çalışan Evrakları Mail Şablonu
	/// </summary>
	public class NEnumEmployeeMailTemplateType:NEnumStringType<EmployeeMailTemplateTypeEnum>
	{
	}

	/// <summary>
	/// Eğitim Mail Şablonları
	/// </summary>
	public class NEnumEducationMailTemplateType : NEnumStringType<EducationMailTemplateTypeEnum>
	{
	}

	/// <summary>
	/// İşyeri Sağlık Mail Şablonları
	/// </summary>
	public class NEnumSafetyAndHealthMailTemplateType : NEnumStringType<SafetyAndHealthMailTemplateTypeEnum>
	{
	}

	/// <summary>
	/// Performans Mail Şablonları
	/// </summary>
	public class NEnumPerformanceMailTemplateType : NEnumStringType<PerformanceMailTemplateTypeEnum>
	{
	}	
	
	/// <summary>
	/// Anket Test Sınav Mail Şablonları
	/// </summary>
	public class NEnumSurveyTestMailTemplateType : NEnumStringType<SurveyTestMailTemplateTypeEnum>
	{
	}

	/// <summary>
	/// Devamsızlık Mail Şablonları
	/// </summary>
	public class NEnumAbsenteeMailTemplateType : NEnumStringType<AbsenteeMailTemplateTypeEnum>
	{
	}

	/// <summary>
	/// Binds ModuleTypeEnum to NEnumStringType, like the per-module mail template wrappers in this
	/// file. Like them, it declares no members, so all behaviour comes from the base.
	/// </summary>
	public class NEnumModuleType : NEnumStringType<ModuleTypeEnum>
	{
	}
}
