namespace Dorlevel.Framework.Core.DataAccess.Criteria
{
    /// <summary>
    /// Sorgulama tipini belirtir.
    /// </summary>
    public enum QueryType
    {
        /// <summary>
        /// Sql.
        /// </summary>
        Sql,
        /// <summary>
        /// Hql.
        /// </summary>
        Hql
    }

}
