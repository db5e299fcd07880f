using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
	/// <summary>
	/// Üniversite Tipi
	/// </summary>
   public class NEnumUniverstiyType:  NEnumStringType<UniversityTypeEnum>
	{
	}
}
