/*
 * Numbers database providers; MSSQL is an alias, equal to MSSQLServer (1000).
 */
namespace Dorlevel.Common.Enum
{
    public enum DbProviderType
    {
        MsSql = 0,
        Oracle = 2,

        // Sonraki sürümlerin adları
        MSSQLServer = 1000,
        MSSQL = MSSQLServer,
        PostgreSQL = 1001,
    }
}
