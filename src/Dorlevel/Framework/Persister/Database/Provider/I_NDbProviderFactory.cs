using System.Data;
using System.Data.Common;

namespace Dorlevel.Framework.Persister.Database.Provider
{
    /// <summary>
    /// Custom NET Persister Database Provider Factory Interface.
    /// </summary>
    public interface I_NDbProviderFactory
    {
        /// <summary>
        /// Creates the command.
        /// </summary>
        /// <returns></returns>
        IDbCommand CreateCommand();

        /// <summary>
        /// Creates the data adapter.
        /// </summary>
        /// <returns></returns>
        IDbDataAdapter CreateDataAdapter();

        /// <summary>
        /// Creates the connection.
        /// </summary>
        /// <returns></returns>
        IDbConnection CreateConnection();

        /// <summary>
        /// Creates the connection string builder.
        /// </summary>
        /// <returns></returns>
        DbConnectionStringBuilder CreateConnectionStringBuilder();

        /// <summary>
        /// Gets the name of the table.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <param name="schema">The schema.</param>
        /// <returns></returns>
        string GetTableName(string table, string schema);

        /// <summary>
        /// Gets the param string.
        /// </summary>
        /// <param name="param">The param.</param>
        /// <returns></returns>
        string GetParamString(string param);
    }
}
