namespace Dorlevel.Framework.Persister.Database
{
    /// <summary>
    /// NET Persister Database Database Name.
    /// </summary>
    public enum NDbName
    {
        /// <summary>
        /// default
        /// </summary>
        Default,
        /// <summary>
        /// dorlevel
        /// </summary>
        Dorlevel
    }
}
