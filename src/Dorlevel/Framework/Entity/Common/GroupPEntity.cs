namespace Dorlevel.Framework.Entity.Common
{
    #region Using Directives

    #region .NET


    #endregion .NET


    #endregion

    /// <summary>
    /// Declares no members of its own and takes its EID, required fields and stamp properties from
    /// UserGroupBase.
    /// </summary>
    public class GroupPEntity : UserGroupBase
    {
    }
}
