namespace Dorlevel.HR.Entity.Common.OrganizationalDefinitions
{
	/// <summary>
	/// Exposes an integer Status; the shown code places no range on it.
	/// </summary>
	public interface IHaveStatus
	{
		int Status { get; set; }
	}
}
