/*
 * Holds the connection settings of one database. Start builds a vendor-specific connection string
 * builder chosen by NEnvironment.DBType and fills a blank user name or password from the
 * NEnvironment.Settings defaults. After that, every property, database switch and CreateConnection
 * call forwards to that builder. Start must run before any other member, since they all read
 * _currentConnectionString. A process id string is kept beside it and can be set or cleared on its
 * own.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Persister.Database.Connection;
namespace Dorlevel.Framework.Persister.Database
{
    public sealed class NDatabase
    {
        /// <summary>
        /// This is the vendor builder created in Start and shared by every member below, so a
        /// change made through one property shows up in ConnectionString and in later connections.
        /// </summary>
        NConnectionStringBuilder _currentConnectionString;
        static Dictionary<string,DbConnectionStringBuilder> _connections=new Dictionary<string,DbConnectionStringBuilder>();

        string _applicationId;
        /// <summary>
        /// Instances can only be created inside the assembly, and they are usable only after Start
        /// has run.
        /// </summary>
        internal NDatabase()
        {
        }

        internal void Start(string connectionString)
        {
            if (NEnvironment.DBType == NDbType.SqlServer)
            {
                _currentConnectionString = new NSqlConnectionStringBuilder(connectionString);
            }
            else if (NEnvironment.DBType == NDbType.Oracle)
            {
                _currentConnectionString = new NOracleConnectionStringBuilder(connectionString);
            }
            else if (NEnvironment.DBType == NDbType.PostgreSQL)
            {
                _currentConnectionString = new NPgSqlConnectionStringBuilder(connectionString);
            }

            // The credentials are checked after the builder has parsed the string, so a connection
            // string that carries its own user or password keeps it; only an empty value is
            // replaced by the configured default.
            if (string.IsNullOrEmpty(this.UserName))
            {
                _currentConnectionString.UserName = NEnvironment.Settings.DefaultUserName;
            }

            if (string.IsNullOrEmpty(this.Password))
            {
                _currentConnectionString.Password = NEnvironment.Settings.DefaultPassword;
            }
        }

        /// <summary>
        /// Changes the database in the current builder in place, so later CreateConnection calls
        /// target dbName until SwitchToDefaultDatabase is called.
        /// </summary>
        public void SwitchDatabase(string dbName)
        {
            _currentConnectionString.ChangeDatabase(dbName);
        }

        public void SwitchToDefaultDatabase()
        {
            _currentConnectionString.SwitchToDefaultSchema();
        }

        public void ChangeConnectionString(string connectionString)
        {
            _currentConnectionString.ChangeConnectionString(connectionString);
        }

        public string ConnectionString
        {
            get
            {
                return _currentConnectionString.ConnectionString;
            }
        }

        public string UserName
        {
            get
            {
                return _currentConnectionString.UserName;
            }
            set
            {
                _currentConnectionString.UserName = value;
            }
        }

        public string Password
        {
            get
            {
                return _currentConnectionString.Password;
            }
            set
            {
                _currentConnectionString.Password = value;
            }
        }

        public string HostName
        {
            get
            {
                return _currentConnectionString.HostName;
            }
            set
            {
                _currentConnectionString.HostName = value;
            }
        }


        public string Schema
        {
            get
            {
                return _currentConnectionString.Schema;
            }
            set
            {
                _currentConnectionString.Schema = value;
            }
        }

        /// <summary>
        /// The result reflects any database switch, credential or host change made before the call.
        /// </summary>
        public IDbConnection CreateConnection()
        {
            return _currentConnectionString.CreateConnection();
        }


        /// <summary>
        /// Stores the id on this instance only; ProcessId returns it until ClearProcessId sets it
        /// back to null.
        /// </summary>
        public void SetProcessId(string applicationId)
        {
            _applicationId = applicationId;
        }

        public void ClearProcessId()
        {
            _applicationId = null;
        }

        public string ProcessId
        {
            get
            {
                return _applicationId;
            }
        }

        static NDatabase()
        {
            _connections = new Dictionary<string, DbConnectionStringBuilder>();
        }

    }
}
