namespace Dorlevel.Framework.Persister.Utils
{
    /// <summary>
    /// NET Persister Utils NMatchMode.
    /// </summary>
    public enum NMatchMode
    {
        /// <summary>
        /// End
        /// </summary>
        End,
        /// <summary>
        /// Anywhere
        /// </summary>
        Anywhere,
        /// <summary>
        /// Start
        /// </summary>
        Start,
        /// <summary>
        /// Exact
        /// </summary>
        Exact
    }
}
