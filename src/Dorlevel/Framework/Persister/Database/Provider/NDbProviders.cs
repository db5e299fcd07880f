/*
 * Maps each supported NDbType to its ADO.NET provider invariant name. GetProviderName returns null
 * for a type with no entry, because TryGetValue leaves its out value at default.
 */
using System.Collections.Generic;
using Dorlevel.Framework.Persister.Cfg;

namespace Dorlevel.Framework.Persister.Database.Provider
{
    public static class NDbProviders
    {
        private static readonly Dictionary<NDbType, string> Providers = new Dictionary<NDbType, string>();
        static NDbProviders()
        {
            Providers.Add(NDbType.SqlServer, "System.Data.SqlClient");
            Providers.Add(NDbType.Oracle, "Oracle.DataAccess.Client");
            Providers.Add(NDbType.PostgreSQL, "Npgsql");
        }

        public static string GetProviderName(NDbType type)
        {
            string ret = null;
            Providers.TryGetValue(type, out ret);
            return ret;
        }
    }
}
