namespace Dorlevel.HR.Lib.Integration
{
    /// <summary>
    /// Enumeration for OrgItem Integration Mode
    /// </summary>
    public enum OrgItemIntegrationModeEnum
    {
        /// <summary>
        /// No integration mode selected
        /// </summary>
        None = -1,

        /// <summary>
        /// Unknown integration mode
        /// It should not be used in bussiness logic
        /// </summary>
        UnKnown = 0,

        /// <summary>
        /// Waiting(Is Sync) Mode
        /// </summary>
        Waiting = 1, 

        /// <summary>
        /// Done(Is Not Sync) Mode
        /// </summary>
        Done = 2, 

        /// <summary>
        /// Cancelled Mode
        /// </summary>
        Cancelled = 3,

        /// <summary>
        /// The name 057 OrganizationItemController gives the waiting mode: the integration page opens while it waits
        /// </summary>
        OrgItemIntegrationModeEnumAppCentral = Waiting
    }
}
