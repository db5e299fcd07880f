namespace Dorlevel.Framework.Web.Configuration
{
    public enum AuthorizationType
    {
        None,
        Default,
        Role
    }

    public enum MenuAuthorization
    {
        /// <summary>
        /// No authorization check will be made on menu (no access granted)
        /// </summary>       
        None,

        /// <summary>
        /// If the view has no show right, does not show the menu view item (recommended when using with secure view)
        /// </summary>
        HideUnauthorizedItems,

        /// <summary>
        /// If the view has no show right, puts disabled mode into menu view item (recommended when not using with secure view)
        /// </summary>
        DisableUnauthorizedItems,

        // the names the HR menu builder (001 HrTelerikExtensions) gives the same two modes
        WithVisibilityCheck = DisableUnauthorizedItems,
        WithOutVisibilityCheck = HideUnauthorizedItems
    }
}
