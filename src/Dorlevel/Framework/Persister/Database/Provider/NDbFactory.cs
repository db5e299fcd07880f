/*
 * Maps NEnvironment.DBType to one of three provider factories and exposes that factory's command,
 * adapter, connection and connection-string-builder creators as static calls. Initialize must run
 * before any Get method that uses the stored factory. GetDbFactory instead returns a fresh factory
 * for any requested type without touching the stored one.
 */
using System.Data;
using System.Data.Common;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Persister.Database.Provider.Oracle;
using Dorlevel.Framework.Persister.Database.Provider.SqlServer;
using Dorlevel.Framework.Persister.Database.Provider.PostgreSql;
using Dorlevel.Framework.Persister.Exceptions;

namespace Dorlevel.Framework.Persister.Database.Provider
{
    public static class NDbFactory
    {
        /// <summary>
        /// Only Initialize sets this field and it is null until then, so the Get methods below
        /// depend on that call having run.
        /// </summary>
        private static I_NDbProviderFactory Factory;

        internal static void Initialize()
        {
            switch (NEnvironment.DBType)
            {
                case NDbType.SqlServer:
                    Factory = new NSqlServerDbProviderFactory();
                    break;
                case NDbType.Oracle:
                    Factory = new NOracleDbProviderFactory();
                    break;
                case NDbType.PostgreSQL:
                    Factory = new NPostgreSqlDbProviderFactory();
                    break;
                default:
                    // An unmapped database type fails here, at initialization, rather than leaving
                    // Factory null.
                    throw new PersisterException(string.Format("Could not find NDbProviderFactory for {0} database.", NEnvironment.DBType.ToString()));
            }
        }

        /// <summary>
        /// Builds a new factory on each call, so a caller can work with a database type other than
        /// the configured one.
        /// </summary>
        public static I_NDbProviderFactory GetDbFactory(NDbType dbType)
        {
            switch (dbType)
            {
                case NDbType.SqlServer:
                    return new NSqlServerDbProviderFactory();
                case NDbType.Oracle:
                    return new NOracleDbProviderFactory();
                case NDbType.PostgreSQL:
                    return new NPostgreSqlDbProviderFactory();
                default:
                    throw new PersisterException(string.Format("Could not find NDbProviderFactory for {0} database.", NEnvironment.DBType.ToString()));
            }
        }

        /// <summary>
        /// Each call asks the stored factory for a new provider command; the NDbCommand constructor
        /// relies on this.
        /// </summary>
        public static IDbCommand GetDbCommand()
        {
            return Factory.CreateCommand();
        }

        public static IDbDataAdapter GetDbDataAdapter()
        {
            return Factory.CreateDataAdapter();
        }

        public static IDbConnection GetDbConnection()
        {
            return Factory.CreateConnection();
        }

        public static DbConnectionStringBuilder GetConnectionStringBuilder()
        {
            return Factory.CreateConnectionStringBuilder();
        }

    }
}
