using Dorlevel.HR.Lib.Helpers;
using System.Collections;

namespace Dorlevel.HR.Web.Configuration
{
    /// <summary>
    /// Elmah SQL log that connects with the connection string returned by
    /// ConnectionStringHelper.DecryptPassword rather than the configured one.
    /// </summary>
    public class HrSqlErrorLog : Elmah.SqlErrorLog
    {
        private readonly string _decryptedConnectionString;

        public override string ConnectionString
        {
            get { return _decryptedConnectionString; }
        }

        public HrSqlErrorLog(IDictionary config) : base(config)
        {
            // This runs once per instance; later reads of ConnectionString return the stored
            // result.
            _decryptedConnectionString = ConnectionStringHelper.DecryptPassword(base.ConnectionString);
        }

        public HrSqlErrorLog(string connectionString) : base(connectionString)
        {
            _decryptedConnectionString = ConnectionStringHelper.DecryptPassword(base.ConnectionString);
        }
    }
}
