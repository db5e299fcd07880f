using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
	/// <summary>
	/// Eş Durumu
	/// </summary>
	public class NByteEnumSpouseState : NEnumStringType<SpouseStateEnum>
	{

	}
}
