namespace Dorlevel.Framework.Persister.Hibernate.HqlOver
{
    /// <summary>
    /// NET Persister Hibernate HqlOver OrderType.
    /// </summary>
    public enum OrderType
    {
        /// <summary>
        /// Asc
        /// </summary>
        Asc,
        /// <summary>
        /// Desc
        /// </summary>
        Desc
    }
}
