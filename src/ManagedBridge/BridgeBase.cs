/*
 * Base for product bridges that push a user's session settings to the database. The constructor
 * stores the parameters and, outside debug mode, fetches the license from the SSO service for the
 * subclass's GetProductType. Subclasses build their procedure call after calling SetProcessId,
 * which tags the database session with the process id using SQL specific to the configured
 * database type.
 */
using Dorlevel.Common.Products.Enums;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Interfaces;
using Dorlevel.Framework.Utils.NToolkit;
using System.Data;

namespace ManagedBridge
{
    public abstract class BridgeBase
    {
        #region Props

        /// <summary>
        /// Stays null in debugging mode because LoadLicense is skipped.
        /// </summary>
        protected LicenseSummaryDTO License { get; private set; }

        protected IBridgeParameters Parameters { get; private set; }

        protected bool Debugging { get; private set; }

        #endregion Props

        public abstract void UpdateNetSession();

        public abstract void UpdateNetSessionForDebugging();

        public abstract MainProductType GetProductType();

        /// <param name="parameters">Bridge parameters</param>
        /// <param name="debugging">Debug mode?</param>
        public BridgeBase(IBridgeParameters parameters, bool debugging)
        {
            Parameters = parameters;
            Debugging = debugging;

            if (!debugging)
            {
                // GetProductType is virtual and is called here before the derived constructor body
                // runs, so overrides must not depend on derived state.
                LoadLicense();
            }
        }

        /// <summary>
        /// Sso servisinden ilgili program lisansı yüklenir.
        /// </summary>
        protected void LoadLicense()
        {
            License = NWcfClientConnectBase<ISsoServiceImpl, ManagedBridge.Sso.SsoServiceProxy>.Instance().GetLicense(GetProductType());
        }

        /// <summary>
        /// Oracle: DBMS_SESSION paketi kullanılarak ProcessId set edilir.
        /// Microsoft: Context değişkenine ProcessId set edilir.
        /// </summary>
        protected void SetProcessId()
        {
            string command = null;
            if (NEnvironment.DBType == NDbType.SqlServer)
            {
                // Builds CONTEXT_INFO as one length byte followed by the id. For a parsed id
                // "ABC", @Length is 3 and @Ctx is 0x03 followed by the three characters, which
                // fits the 1 + 127 bytes of VARBINARY(128).
                command = "DECLARE @Length TINYINT DECLARE @Ctx VARBINARY(128)" +
                          "select @Length = len(@PROCESSID) " +
                          "select @Ctx = convert(BINARY(1), @Length) + convert(VARBINARY(127), @PROCESSID)" +
                          "set CONTEXT_INFO @Ctx";
            }
            else if (NEnvironment.DBType == NDbType.PostgreSQL)
            {
                // The false argument keeps the setting for the whole session rather than only the
                // current transaction.
                command = "select set_config('application_name', @PROCESSID, false)";
            }
            else
            {
                // Any other database type takes this branch and sets the session's client
                // identifier.
                command = "begin \n" +
                          "DBMS_SESSION.SET_IDENTIFIER(:PROCESSID);\n" +
                          "end;";
            }
            using (var ctx = new NPersister())
            {
                NDbCommand dbCommand = ctx.CreateDbCommand();
                dbCommand.CommandType = CommandType.Text;
                dbCommand.CommandText = command;

                IDbDataParameter prm = dbCommand.CreateParameter();
                prm.ParameterName = "@PROCESSID";
                prm.DbType = DbType.AnsiString;
                // 127 matches the bytes left after the length byte in the SQL Server context
                // value.
                prm.Size = 127;
                prm.Value = BridgeHelper.ParseProcessId(Parameters.ProcessId);
                dbCommand.Parameters.Add(prm);

                dbCommand.ExecuteNonQuery();
            }
        }
    }
}
