/*
 * Two enums: a success-or-error outcome for database calls, and a choice among four data-access
 * providers.
 */
namespace Dorlevel.EFatura.DataObjects.Repository
{
    /// <summary>
    /// ComVisible(false) keeps this enum hidden from COM clients.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum DbResultType
    {
        Success = 0,

        Error = 1
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public enum ProviderType
    {
        SystemDataSqlClient = 0,

        SystemDataOracleClient = 1,

        OracleDataAccessClient = 2,

        OleDb = 3
    }
}
