namespace Dorlevel.Framework.Core.Security.Authorization2
{
    /// <summary>
    /// No member is zero, so an unset value matches none of them.
    /// </summary>
    public enum AccessRightTypes
    {
        Read = 1,
        Execute = 2,
        Insert = 3,
        Update = 4,
        Delete=5,

        NDF = 10
    }
}
