using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
namespace Dorlevel.HR.DTO.Education
{
	/// <summary>
	/// Code is a string. Description has no display name, unlike Code and Name.
	/// </summary>
	public class EducationCategoryDTO: IHRDTO
	{
		[HRDisplayName(LangEmployee.L10048)]
		public virtual string Code { get; set;}
		
		[HRDisplayName(LangEducation.L14025)]
		public virtual string Name { get; set;}
		
		public virtual string Description { get; set;}
	}
}
