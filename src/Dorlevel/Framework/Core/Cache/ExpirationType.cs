namespace Dorlevel.Framework.Core.Cache
{
    /// <summary>
    /// Represents the type of expiration applied to cached content.
    /// </summary>
    public enum ExpirationType
    {
        /// <summary>
        /// Absolute is member zero, so an unset field means Absolute.
        /// </summary>
        Absolute,
        Sliding,

        /// <summary>
        /// NCache defaults. Forsing to set a value
        /// </summary>
        Default
    }
}
