namespace Dorlevel.Framework.Persister.Cfg
{
    /// <summary>
    /// Defines N-Database type
    /// </summary>
    public enum NDbType
    {
        /// <summary>
        /// Declares that database is SqlServer
        /// </summary>
        SqlServer,
        /// <summary>
        /// Declares that database is Oracle
        /// </summary>
        Oracle,
        /// <summary>
        /// PostgreSQL (Npgsql); SQL Server yerine kullanılabilir
        /// </summary>
        PostgreSQL
    }
}
