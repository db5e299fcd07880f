using Mnu = Dorlevel.HR.Resource.Menu;

namespace Dorlevel.HR.Web.Menu
{
	/// <summary>
	/// Numbering starts at 1, so an unset value of 0 matches no item.
	/// </summary>
	public enum UserProgramItems
	{
		[ResourceMapping(typeof(Mnu.CreateUserForEmployee))]
		CreateUserForEmployee = 1,
		[ResourceMapping(typeof(Mnu.ChangeUserLoginInformation))]
		ChangeUserLoginInformation = 2,
		[ResourceMapping(typeof(Mnu.AuthorizationGroupManagement))]
		AuthorizationGroupManagement = 3,
		[ResourceMapping(typeof(Mnu.AuthorizationGroup))]
		AuthorizationGroup = 4,
		[ResourceMapping(typeof(Mnu.UserRights))]
		UserRights = 5

	}

}
