/*
 * Holds the program's process-wide state as static members and gives one shared SQL Server
 * connection to everything else. initLokumLib stores the application path and loads the database
 * settings into appDBInfo. The connection-string properties build their strings from those
 * settings. prepareBaseConnection opens baseConnection, and each query helper reopens it on its
 * own when it is missing, closed or broken; every command also joins the single static
 * sqlTransaction. The message helpers go quiet in SilentMode. ErpInfoDorlevel keeps the logged-in
 * user's state, a second set of database settings, and rights that it reads from NS_RIGHT through
 * these same query helpers.
 */
using DevExpress.XtraEditors;
using ValvaTia.Helper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Application = System.Windows.Forms.Application;
using DataTable = System.Data.DataTable;
using LocalizationHelper = ValvaTia.Helper.LocalizationHelper;
using MessageBox = System.Windows.Forms.MessageBox;

namespace ValvaTia
{
    /// <summary>
    /// Every member of this class is static, so the connection, the transaction, the settings and
    /// the flags are shared by all callers in the process; a change made by one caller is seen by
    /// all the others.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class AppGlobal
    {
        #region Constants

        /// <summary>
        /// The names given to the DataSet and its single table in every result that the query
        /// helpers build; callers read Tables[0] or table "T".
        /// </summary>
        public const string _constDataSetName = "DS";
        public const string _constDataSetTableName = "T";
        public const string _constAppName = "LOGO_NAVIGATOR_SMART";
        public const string _constSvcAppName = "SVC_LOGO_NAVIGATOR_SMART";

        #endregion

        #region Application Variables

		public static ParentErpTypeEnum parentErpType = ParentErpTypeEnum.parentErpTypeDorlevel;
		public static string CurrentLanguage { get; set; }
        /// <summary>
        /// baseConnectionString casts this field to ErpInfoDorlevel, so assigning any other
        /// IErpInfo implementation makes that getter throw InvalidCastException.
        /// </summary>
        public static IErpInfo ErpInfo = new ErpInfoDorlevel();
        public static int _autoRefreshInterval = 0;
        public static string _appPath = string.Empty;
        /// <summary>
        /// initLokumLib replaces this whole object when it reads a configuration, and all three
        /// connection-string properties read it at call time, so a new assignment takes effect on
        /// the next connect.
        /// </summary>
        public static Shared.Models.DbConfigCls appDBInfo = new Shared.Models.DbConfigCls();

        #region FromDorlevelUTF8Str
        public static string FromDorlevelStr(string dorlevelStr)
        {
            // Null, empty and whitespace-only input is returned unchanged, so null stays null and
            // is not converted.
            if (string.IsNullOrWhiteSpace(dorlevelStr))
            {
                return dorlevelStr;
            }
            else
            {
                // Encodes the text as Windows-1252 bytes and decodes those bytes with
                // Encoding.Default, which reinterprets each byte in the process default code page.
                // Example: with code page 1254 as default, 'Ý' (byte 0xDD in 1252) comes back as
                // 'İ'.
                return Encoding.Default.GetString(Encoding.GetEncoding(1252).GetBytes(dorlevelStr));
            }
        }
        #endregion

        #region ToDorlevelUTF8Str
        /// <summary>
        /// The inverse of FromDorlevelStr: it encodes with Encoding.Default and decodes as
        /// Windows-1252, so under a 1254 default 'İ' becomes 'Ý' again. Null or blank input is
        /// returned as is.
        /// </summary>
        public static string ToDorlevelStr(string str)
        {
            if (string.IsNullOrWhiteSpace(str))
            {
                return str;
            }
            else
            {
                return Encoding.GetEncoding(1252).GetString(Encoding.Default.GetBytes(str));
            }
        }
        #endregion

        private static int appVersion = 1;
        private static bool silentMode = false;
        /// <summary>
        /// Backed by the excelVersion field declared further down; it starts at 0 until something
        /// sets it.
        /// </summary>
        public static int ExcelVersion { get => excelVersion; set => excelVersion = value; }
        /// <summary>
        /// When true, ShowWarning, ShowError and ShowInfo display nothing and ConfirmYn answers yes
        /// without asking.
        /// </summary>
        public static bool SilentMode { get => silentMode; set => silentMode = value; }
        /// <summary>
        /// Set by initLokumLib from DorlevelUtil.IsStringConvertNecessary each time the library is
        /// initialized.
        /// </summary>
        public static bool convertOldStrings = false;
        public static int AppVersion { get => appVersion; set => appVersion = value; }
        /// <summary>
        /// This static flag gates the two web rights in ErpInfoDorlevel.ReadUserRights; the
        /// instance HasWebLicense property on ErpInfoDorlevel is a separate value.
        /// </summary>
        public static bool HasWebLicense { get; set; }
        #endregion

        #region getSessionId
        private static int getSessionId()
        {
            // Returns the operating-system session id of the current process; if reading it
            // throws, the result stays 0.
            int sessionId = 0;
            try
            {
                sessionId = Process.GetCurrentProcess().SessionId;
            }
            catch { }
            return sessionId;
        }
        #endregion

        #region baseConnection
        /// <summary>
        /// Builds a SQL Server login string from appDBInfo. When ErpInfoDorlevel.extendDbInstaceID
        /// is set, that value becomes the Application Name key; otherwise the key is left out. When
        /// appDBInfo is null the result is an empty string.
        /// </summary>
        public static string baseConnectionString
        {
            get
            {
                if (appDBInfo != null)
                {
                    if (!string.IsNullOrEmpty(((ErpInfoDorlevel)ErpInfo).extendDbInstaceID))
                    {
                        return string.Format(
                            "Data Source={0};" +
                            "Initial Catalog={1};" +
                            "Persist Security Info=True;" +
                            "User ID={2};" +
                            "Password={3};" +
                            "Application Name={4}",
                        appDBInfo.SqlServerName, appDBInfo.DbName,
                        appDBInfo.UserName, appDBInfo.Password, ((ErpInfoDorlevel)ErpInfo).extendDbInstaceID);
                    }
                    else
                    {
                        return string.Format(
                            "Data Source={0};" +
                            "Initial Catalog={1};" +
                            "Persist Security Info=True;" +
                            "User ID={2};" +
                            "Password={3}",
                        appDBInfo.SqlServerName,
                        appDBInfo.DbName,
                        appDBInfo.UserName,
                        appDBInfo.Password);
                    }
                }
                return string.Empty;
            }
        }
        #region Application Name Set Etmeden Yapılan Sqli Connection StringLerin Olduğu Yerler
        #endregion
        /// <summary>
        /// Gives the same string as baseConnectionString without the Application Name key, whatever
        /// extendDbInstaceID holds. It is empty when appDBInfo is null.
        /// </summary>
        public static string baseConnectionStringWithoutApplicationName
        {
            get
            {
                if (appDBInfo != null)
                {
                        return string.Format(
                            "Data Source={0};" +
                            "Initial Catalog={1};" +
                            "Persist Security Info=True;" +
                            "User ID={2};" +
                            "Password={3}",
                            appDBInfo.SqlServerName,
                            appDBInfo.DbName,
                            appDBInfo.UserName,
                            appDBInfo.Password);
                }
                return string.Empty;
            }
        }

		#region Application Name Set Etmeden Yapılan Sqli Connection StringLerin Olduğu Yerler (Pivot Grid İçin)
		#endregion
		/// <summary>
		/// Chooses credentials for pivot use. Only when PivotUseDifferentUser is set and both
		/// PivotSqlUser and PivotSqlPwd are non-blank does it connect as that user to tempdb
		/// instead of DbName; otherwise it gives the same string as
		/// baseConnectionStringWithoutApplicationName.
		/// </summary>
		public static string baseConnectionStringWithoutApplicationNameForPivot
		{
			get
			{
				if (appDBInfo != null)
				{
					if (appDBInfo.PivotUseDifferentUser && !string.IsNullOrWhiteSpace(appDBInfo.PivotSqlUser) && !string.IsNullOrWhiteSpace(appDBInfo.PivotSqlPwd))
					{
						return string.Format(
						   "Data Source={0};" +
						   "Initial Catalog={1};" +
						   "Persist Security Info=True;" +
						   "User ID={2};" +
						   "Password={3}",
						   appDBInfo.SqlServerName, "tempdb", appDBInfo.PivotSqlUser, appDBInfo.PivotSqlPwd);
					}
					else
					{
						return string.Format(
							"Data Source={0};" +
							"Initial Catalog={1};" +
							"Persist Security Info=True;" +
							"User ID={2};" +
							"Password={3}",
						appDBInfo.SqlServerName, appDBInfo.DbName, appDBInfo.UserName, appDBInfo.Password);
					}
				}
				return string.Empty;
			}
		}
		#endregion

		#region printStackTrace
        public static void printStackTrace(Exception exc)
        {
            try
            {
                // Passes a null type and the localized unknown-error text to logUtil.Error; any
                // exception thrown by the logging itself is swallowed, so this call never throws.
                logUtil.Error(null, LocalizationHelper.localize("AppGlobal_UnknownError"), exc);
            }
            catch
            { }
        }
        #endregion

        #region ShowWarning
        public static void ShowWarning(string msg)
        {
            if (!SilentMode)
                XtraMessageBox.Show(msg, LocalizationHelper.localize("AppGlobal_Warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        #region ShowError
        public static void ShowError(string msg, string title = null)
        {
            if (!SilentMode)
            {
                // A null or blank title falls back to the localized error caption, so callers may
                // pass only the message.
                if (string.IsNullOrWhiteSpace(title))
                    title = LocalizationHelper.localize("AppGlobal_Error");
                XtraMessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

		#region StrToIntDef
		/// <summary>
		/// Convert.ToInt32 on a string returns 0 for null, so null gives 0 rather than defaultVal.
		/// "42" gives 42, while "abc", "2.5" or "2147483648" throw inside the call and give
		/// defaultVal.
		/// </summary>
		public static int StrToIntDef(string value, int defaultVal)
		{
			try
			{
				return Convert.ToInt32(value);
			}
			catch { }
			return defaultVal;
		}
		#endregion

		#region ObjToIntDef
		/// <summary>
		/// With an object, null gives 0, while DBNull.Value throws InvalidCastException and so
		/// gives defaultVal. A double is rounded to the nearest even value: 2.5 gives 2 and 3.5
		/// gives 4.
		/// </summary>
		public static int ObjToIntDef(object value, int defaultVal)
		{
			try
			{
				return Convert.ToInt32(value);
			}
			catch { }
			return defaultVal;
		}
		#endregion

		#region ShowInfo
		public static void ShowInfo(string msg, string title = null)
        {
            if (!SilentMode)
            {
                if (string.IsNullOrWhiteSpace(title))
                    title = LocalizationHelper.localize("AppGlobal_Info");
                XtraMessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region ConfirmYn
        public static bool ConfirmYn(string msg)
        {
            return ConfirmYn(msg, LocalizationHelper.localize("AppGlobal_Ok"));
        }

        public static bool ConfirmYn(string msg, string caption)
        {
            // In silent mode no dialog is shown and the answer counts as yes, so unattended runs
            // go ahead with the confirmed action.
            if (SilentMode)
                return true;

            return XtraMessageBox.Show(msg, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
        #endregion

        #region initLokumLib informations
        public static bool initLokumLib(string appPath)
        {
            bool result = false;
            // The path is stored first because prepareBaseConnection refuses to connect while
            // _appPath is empty and getAppVersion loads its DLL from this folder.
            _appPath = appPath;
            Shared.Models.DbConfigCls lokumDBInfo = DbConfig.DbConfigHelper.ReadDbConfig(null);
            // If no configuration is read, appDBInfo keeps its previous object and the method
            // returns false. Logging and the string-conversion flag are still set up either way.
            if (lokumDBInfo != null)
            {
                appDBInfo = lokumDBInfo;
                result = true;
            }
            logUtil.EnsureInitialized();
            convertOldStrings = DorlevelUtil.IsStringConvertNecessary();
            return result;
        }
        #endregion

        #region initLogoDBInfos
        /// <summary>
        /// Writes into the existing ErpInfo.ErpDBInfo object in place, so any code already holding
        /// that object sees the new server, database and login.
        /// </summary>
        public static void initLogoDBInfos(string serverName, string dbName, string usrNm, string pwd)
        {
            ErpInfo.ErpDBInfo.SqlServerName = serverName;
            ErpInfo.ErpDBInfo.DbName = dbName;
            ErpInfo.ErpDBInfo.UserName = usrNm;
            ErpInfo.ErpDBInfo.Password = pwd;
        }
        #endregion

        #region initActiveQuerySkins
        public static void initActiveQuerySkins()
        {
        }
        #endregion

        #region isAppInLogoDB
        public static bool isAppInLogoDB()
        {
            // Plain string equality, so it is case-sensitive: server "SRV" and "srv" count as
            // different, and the method returns false.
            return ((appDBInfo.SqlServerName == ErpInfo.ErpDBInfo.SqlServerName) && (appDBInfo.DbName == ErpInfo.ErpDBInfo.DbName));
        }
        #endregion

        #region getAppVersion
        public static Version getAppVersion()
        {
            Version result = null;
            try
            {
                // Reads the assembly version of ValvaTia.dll in the application folder. Any load
                // failure is logged and the method returns null.
                result = Assembly.LoadFrom(Path.Combine(_appPath, "ValvaTia.dll")).GetName().Version;
            }
            catch (Exception e)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "getAppVersion", e);
            }
            return result;
        }
        #endregion

        #region getDBVersion
        public static Version getDBVersion()
        {
            Version result = new Version(0, 0, 0, 0);
            try
            {
                string queryText = @"SELECT MAJOR, MINOR, REVISION FROM DORRANOR_DBVERSION";
                string errStr = string.Empty;
                using (DataTable dtResult = GetDataTableOfQueryFromBaseConnection(queryText, null, 0, ref errStr))
                {
                    if ((dtResult != null) && (dtResult.Rows != null) && (dtResult.Rows.Count > 0))
                    {
                        DataRow dr0 = dtResult.Rows[0];
                        // dbIntValue turns NULL columns into 0. REVISION goes into the third
                        // (Build) part of Version and the fourth part is always 0, so MAJOR 3,
                        // MINOR 2, REVISION 15 gives 3.2.15.0.
                        int mVal = dbIntValue(dr0["MAJOR"]);
                        int moVal = dbIntValue(dr0["MINOR"]);
                        int rVal = dbIntValue(dr0["REVISION"]);
                        result = new Version(mVal, moVal, rVal, 0);
                    }
                }
            }
            catch (Exception e)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "getDBVersion", e);
            }
            return result;
        }
        #endregion

        /// <summary>
        /// The single connection used by all base-connection helpers and by
        /// ErpInfoDorlevel.AllowLogout; it is null before the first connect, after a failed
        /// connect, and after closeBaseConnection.
        /// </summary>
        public static SqlConnection baseConnection = null;
        /// <summary>
        /// Set only by BeginTransaction and given to every command this class creates, including
        /// SetRPCOut.
        /// </summary>
        private static SqlTransaction sqlTransaction = null;

        /// <summary>
        /// The text written to errStr when a helper still has no usable connection after trying to
        /// reconnect.
        /// </summary>
        public static string _constInternalError = "Internal Error";
        private static int excelVersion = 0;

        #region prepareBaseConnection
        public static bool prepareBaseConnection(ref string errStr)
        {
            errStr = string.Empty;
            // Without an application path no connection is tried at all, and the caller gets false
            // with this message.
            if (string.IsNullOrEmpty(_appPath))
            {
                errStr = "appPath is null!";
                return false;
            }
            bool result = false;
            // An open connection is closed and dropped before a new one is made, so each call
            // starts from a fresh SqlConnection built from the current connection string.
            if
            (
                (baseConnection != null) &&
                (baseConnection.State == ConnectionState.Open)
            )
            {
                try
                {
                    baseConnection.Close();
                }
                catch { }
            }
            baseConnection = null;
            try
            {
                baseConnection = new SqlConnection(baseConnectionString);
                baseConnection.Open();
                result = true;
            }
            catch (Exception e)
            {
                // On failure baseConnection is left null, so the next helper call tries to connect
                // again.
                errStr = e.Message;
                baseConnection = null;
            }
            return result;
        }
        #endregion

        #region closeBaseConnection
        public static void closeBaseConnection()
        {
            try
            {
                if
                (
                    (baseConnection != null) &&
                    (baseConnection.State == ConnectionState.Open)
                )
                {
                    try
                    {
                        baseConnection.Close();
                    }
                    catch { }
                }
            }
            catch { }
            // The field is cleared even when closing fails or the connection was never open, so
            // the next query always makes a new connection.
            baseConnection = null;
        }
        #endregion

        #region GetDataSetOfQueryFromBaseConnection
        private static DataSet GetDataSetOfQueryFromBaseConnection(
                    string qryTxt, SqlParameter[] paramArr,
                    int rowCnt,
                    ref string errStr)
        {
            errStr = string.Empty;
            DataSet result = null;
            try
            {
                // Reconnects when the shared connection is missing, closed or broken. If it is
                // still unusable, errStr is set, but the command is still built. Running it then
                // throws, and the catch block returns null with the exception text in errStr.
                if ((baseConnection == null) ||
                    (baseConnection.State == ConnectionState.Closed) ||
                    (baseConnection.State == ConnectionState.Broken))
                    prepareBaseConnection(ref errStr);
                if ((baseConnection == null) ||
                    (baseConnection.State == ConnectionState.Closed) ||
                    (baseConnection.State == ConnectionState.Broken))
                    errStr = _constInternalError;
                using (SqlCommand dCmd = new SqlCommand(qryTxt, baseConnection))
                {
                    dCmd.Transaction = sqlTransaction;
                    // A CommandTimeout of 0 means no time limit, so long queries wait until the
                    // server finishes.
                    dCmd.CommandTimeout = 0;
                    if ((paramArr != null) && (paramArr.Length > 0))
                        foreach (SqlParameter p in paramArr)
                            dCmd.Parameters.Add(p);
                    using (SqlDataAdapter da
                        = new SqlDataAdapter(dCmd))
                    {
                        result = new DataSet(_constDataSetName);
                        // A positive rowCnt reads at most that many rows from the start: rowCnt
                        // 100 against 5,000 matching rows fills 100. Zero or a negative value
                        // fills every row.
                        if (rowCnt > 0)
                            da.Fill(result, 0, rowCnt, _constDataSetTableName);
                        else
                            da.Fill(result, _constDataSetTableName);
                        result.DataSetName = _constDataSetName;
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "GetDataSetOfQueryFromBaseConnection", e);
                if (errStr != null) errStr = e.Message;
                return null;
            }
            finally
            { }
        }
        #endregion

        #region ExecuteStoredProcOnBaseConnection
        public static bool ExecuteStoredProcOnBaseConnection(
            string spName, SqlParameter[] paramArr,
            ref string errStr)
        {
            errStr = string.Empty;
            try
            {
                if ((baseConnection == null) ||
                    (baseConnection.State == ConnectionState.Closed) ||
                    (baseConnection.State == ConnectionState.Broken))
                    prepareBaseConnection(ref errStr);
                if ((baseConnection == null) ||
                    (baseConnection.State == ConnectionState.Closed) ||
                    (baseConnection.State == ConnectionState.Broken))
                    errStr = _constInternalError;
                 // //spName alınmıyor! parametresine DB Nin adıda verilebiliyor!, execute ederken de doğrudan besteleniyor
                 {
                     // A name with more than two dot-separated parts has its first part treated as
                     // a server name. For "Srv.Db.dbo.Proc", 'rpc out' is switched on for "Srv"
                     // before the call and off after it. A two-part name such as "Schema.Proc"
                     // runs without switching.
                     string[] spNameArr = spName.Split('.');
                     if (spNameArr.Length > 2)
                     {
                         SetRPCOut(spNameArr[0], baseConnection, true);
                     }
                     using (SqlCommand dCmd = new SqlCommand(spName, baseConnection))
                     {
                         dCmd.Transaction = sqlTransaction;
                         dCmd.CommandTimeout = 0;
                         dCmd.CommandType = CommandType.StoredProcedure;
                         if ((paramArr != null) && (paramArr.Length > 0))
                             foreach (SqlParameter p in paramArr)
                             {
                                 // SqlClient treats a parameter whose Value is null as not
                                 // supplied, so null is replaced with DBNull.Value to send a real
                                 // SQL NULL.
                                 if (p.Value == null)
                                     p.Value = DBNull.Value;
                                 dCmd.Parameters.Add(p);
                             }
                         dCmd.ExecuteNonQuery();
                         // Clearing detaches the caller's SqlParameter objects from this command;
                         // a SqlParameter can belong to only one collection at a time, so this
                         // lets the caller add them to a later command.
                         dCmd.Parameters.Clear();
                     }
                     if (spNameArr.Length > 2)
                     {
                         SetRPCOut(spNameArr[0], baseConnection, false);
                     }
                 }
                 // True means the procedure ran without an exception; the rows it changed are not
                 // reported.
                 return true;
            }
            catch (Exception e)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "ExecuteStoredProcOnBaseConnection", e);
                if (errStr != null) errStr = e.Message;
                return false;
            }
        }
		#endregion

		#region SetRPCOut
		/// <summary>
		/// Ana DB'de Execute Etmiyorsa Veya Uzak Bir DB Sunucusu Ana Sunucudan Farklı İse Yapılacak
		/// Örnek Kullanım Tr_McaGlExtRptV3.usp_RECALCmikmc
		/// </summary>
		/// <param name="DbName">Ana DB değil ise, kullanilacak DB'nin adi verilmelidir</param>
		/// <param name="connection">Hangi Bağlantı</param>
		/// <param name="RPCValue">True ise Açar False ise kapatır</param>
		public static void SetRPCOut(string DbName, SqlConnection connection, bool RPCValue)
		{
			// Runs the server option procedure on the given connection but inside the shared
			// sqlTransaction. RPCValue.ToString() sends "True" or "False" as the option value, and
			// a null DbName is sent as SQL NULL.
			using (SqlCommand dCmd = new SqlCommand(
					"exec sp_serveroption @server,'rpc out',@optvalue",
				connection))
			{
				dCmd.Transaction = sqlTransaction;
				dCmd.CommandTimeout = 0;
				dCmd.Parameters.AddWithValue("@server", (object)DbName ?? DBNull.Value);
				dCmd.Parameters.AddWithValue("@optvalue", RPCValue.ToString());
				dCmd.ExecuteNonQuery();
				dCmd.Parameters.Clear();
			}
		}
		#endregion

		/// <summary>
		/// Stored Procedurun, Rowset içeren bir SelectStatement döndürdüğü durumlarda kullanılmalıdır
		/// - Normalde ExecuteDataSet, ExecuteDataTable metodları SP'lerle çalışmaktır!
		/// </summary>
		/// <param name="spName"></param>
		/// <param name="paramArr"></param>
		/// <param name="errStr"></param>
		/// <returns></returns>
		#region ExecuteStoredProcRowsetOnBaseConnection

		public static DataTable ExecuteStoredProcRowsetOnBaseConnection(
            string spName, SqlParameter[] paramArr,
            ref string errStr)
        {
            errStr = string.Empty;
            try
            {
                if ((baseConnection == null) ||
                    (baseConnection.State == ConnectionState.Closed) ||
                    (baseConnection.State == ConnectionState.Broken))
                    prepareBaseConnection(ref errStr);
                if ((baseConnection == null) ||
                    (baseConnection.State == ConnectionState.Closed) ||
                    (baseConnection.State == ConnectionState.Broken))
                    errStr = _constInternalError;
                // The reader is loaded into a DataSet table named "T" with OverwriteChanges, so
                // the first table holds the procedure's first rowset.
                DataSet ds = new DataSet(_constDataSetName);
                using (SqlCommand dCmd = new SqlCommand(spName, baseConnection))
                {
                    dCmd.Transaction = sqlTransaction;
                    dCmd.CommandTimeout = 0;
                    dCmd.CommandType = System.Data.CommandType.StoredProcedure;
                    if ((paramArr != null) && (paramArr.Length > 0))
                        foreach (SqlParameter p in paramArr)
                            dCmd.Parameters.Add(p);
                    // Run the stored procedure.
                    using (SqlDataReader reader = dCmd.ExecuteReader())
                        ds.Load(reader, LoadOption.OverwriteChanges, _constDataSetTableName);
                }
                // A rowset with no rows returns null, the same value returned on failure; errStr
                // tells the two apart. Errors here are reported only through errStr and are not
                // logged.
                if ((ds != null) && (ds.Tables != null) && (ds.Tables.Count > 0) && 
                    (ds.Tables[0].Rows != null) && (ds.Tables[0].Rows.Count > 0))
                    return ds.Tables[0];
                return null;
            }
            catch (Exception e)
            {
                if (errStr != null) errStr = e.Message;
                return null;
            }
        }
        #endregion

        #region GetExecuteScalarResultFromBaseConnection

        /// <summary>
        /// Select bir sorgu çalıştırıldığında ilk satırın ilk hücresindeki değer elde edilir
        /// </summary>
        /// <param name="qryTxt"></param>
        /// <param name="paramArr"></param>
        /// <param name="errStr"></param>
        /// <returns></returns>
        public static object GetExecuteScalarResultFromBaseConnection(
                    string qryTxt, SqlParameter[] paramArr,
                    ref string errStr)
        {
            errStr = string.Empty;
            try
            {
                if ((baseConnection == null) ||
                    (baseConnection.State == ConnectionState.Closed) ||
                    (baseConnection.State == ConnectionState.Broken))
                    prepareBaseConnection(ref errStr);
                if ((baseConnection == null) ||
                    (baseConnection.State == ConnectionState.Closed) ||
                    (baseConnection.State == ConnectionState.Broken))
                    errStr = _constInternalError;
                object result = null;
                using (SqlCommand dCmd = new SqlCommand(qryTxt, baseConnection))
                {
                    dCmd.Transaction = sqlTransaction;
                    dCmd.CommandTimeout = 0;
                    if ((paramArr != null) && (paramArr.Length > 0))
                        foreach (SqlParameter p in paramArr)
                            dCmd.Parameters.Add(p);
                    // ExecuteScalar gives the first column of the first row: null when there are
                    // no rows and DBNull.Value when that cell is SQL NULL.
                    result = dCmd.ExecuteScalar();
                    dCmd.Parameters.Clear();
                }
                return result;
            }
            catch (Exception e)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "GetExecuteScalarResultFromBaseConnection", e);
                if (errStr != null) errStr = e.Message;
                // Unlike the sibling helpers, this one logs, fills errStr and then rethrows, so
                // callers must catch as well as read errStr.
                throw e;
            }
        }
        #endregion

        #region ExecuteNonQueryFromBaseConnection
        /// <summary>
        /// Returns true when the statement runs without an exception and false after logging a
        /// failure; the affected row count is dropped.
        /// </summary>
        public static bool ExecuteNonQueryFromBaseConnection(
            string qryTxt, SqlParameter[] paramArr,
            ref string errStr)
        {
            errStr = string.Empty;
            try
            {
                if ((baseConnection == null) ||
                    (baseConnection.State == ConnectionState.Closed) ||
                    (baseConnection.State == ConnectionState.Broken))
                    prepareBaseConnection(ref errStr);
                if ((baseConnection == null) ||
                    (baseConnection.State == ConnectionState.Closed) ||
                    (baseConnection.State == ConnectionState.Broken))
                    errStr = _constInternalError;
                using (SqlCommand dCmd = new SqlCommand(qryTxt, baseConnection))
                {
                    dCmd.Transaction = sqlTransaction;
                    dCmd.CommandTimeout = 0;
                    if ((paramArr != null) && (paramArr.Length > 0))
                        foreach (SqlParameter p in paramArr)
                            dCmd.Parameters.Add(p);
					dCmd.ExecuteNonQuery();
                    dCmd.Parameters.Clear();
                }
                return true;
            }
            catch (Exception e)
            {
                logUtil.Error(MethodBase.GetCurrentMethod().DeclaringType, "ExecuteNonQueryFromBaseConnection", e);
                if (errStr != null) errStr = e.Message;
            }
            return false;
        }
        #endregion

        #region GetDataTableOfQueryFromBaseConnection
        /// <summary>
        /// A lock object used only by GetDataTableOfQueryFromBaseConnection; the other helpers do
        /// not take it, so it serializes only calls made through that method.
        /// </summary>
        static object Lock_GetDataTableOfQueryFromBaseConnection = new Object();
        public static DataTable GetDataTableOfQueryFromBaseConnection(
                    string qryTxt, SqlParameter[] paramArr,
                    int rowCnt,
                    ref string errStr)
        {
            lock(Lock_GetDataTableOfQueryFromBaseConnection)
            {
                DataSet dsResult = GetDataSetOfQueryFromBaseConnection(qryTxt, paramArr, rowCnt, ref errStr);
                // Only the first table is returned, and only when it has at least one row. A query
                // that matches nothing returns null with an empty errStr, while a failure returns
                // null with the message in errStr.
                if (dsResult != null && dsResult.Tables != null && dsResult.Tables.Count > 0 &&
                    dsResult.Tables[0] != null && dsResult.Tables[0].Rows != null && dsResult.Tables[0].Rows.Count > 0)
                    return dsResult.Tables[0];
            }
            return null;
        }
		#endregion

		#region dbIntValue
		public static int dbIntValueDef(object rowValue, int defaultVal)
		{
			try
			{
				// Null and DBNull give 0, not defaultVal; defaultVal is returned only when
				// conversion throws, for example for "abc".
				return ((rowValue == null) || (rowValue == DBNull.Value) ?
						0 :
						Convert.ToInt32(rowValue));
			}
			catch { }
			return defaultVal;
		}

		/// <summary>
		/// Same conversion as dbIntValueDef without the catch: null and DBNull give 0, and a value
		/// that cannot be converted throws to the caller.
		/// </summary>
		public static int dbIntValue(object rowValue)
        {
            return ((rowValue == null) || (rowValue == DBNull.Value) ?
                        0 :
                        Convert.ToInt32(rowValue));
        }
        #endregion

        #region dbDateTimeValue
        public static DateTime? dbDateTimeValue(object rowValue)
        {
            // Null and DBNull become a null DateTime?. Other values go through Convert.ToDateTime,
            // so strings are parsed with the current culture, and input that cannot be parsed
            // throws.
            return ((rowValue == null) || (rowValue == DBNull.Value) ? null : (DateTime?)Convert.ToDateTime(rowValue));
        }
        #endregion

        #region dbStrValue
        public static string dbStrValue(object rowValue)
        {
            // Null and DBNull become an empty string, so callers never get null back.
            return ((rowValue == null) || (rowValue == DBNull.Value) ? string.Empty : Convert.ToString(rowValue));
        }
        #endregion

        #region openXlFileDlg
        /// <summary>
        /// Returns the chosen file's full path, or an empty string when the user cancels; the
        /// filter and title come from localized resources.
        /// </summary>
        public static string openXlFileDlg()
        {
            string result = string.Empty;
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = LocalizationHelper.localize("AppGlobal_ExcelFiles");
                dlg.Title = LocalizationHelper.localize("AppGlobal_OpenExcelFile");
                if (dlg.ShowDialog() == DialogResult.OK)
                    result = dlg.FileName;
            }
            return result;
        }
        #endregion

        public static bool agentServiceMode = false;
        public static bool modelEncryption = true;

        #region Transaction

        public static void BeginTransaction()
        {
            // Needs an open baseConnection; if it is null this throws. From here until commit or
            // rollback, every command made by the helpers runs inside this transaction.
            sqlTransaction = baseConnection.BeginTransaction();
        }

        public static void CommitTransaction()
        {
            // Commit and rollback need a prior BeginTransaction; otherwise sqlTransaction is null
            // and these calls throw. The field is not cleared afterwards.
            sqlTransaction.Commit();
        }

        public static void RollbackTransaction()
        {
            sqlTransaction.Rollback();
        }
        #endregion
    }

	#region StringPassClass
	/// <summary>
	/// A mutable holder for one string; because it is a reference type, a value set through one
	/// reference is seen by every holder of the same instance.
	/// </summary>
	public class StringPassClass
    {
        public string StrVal { get; set; }
    }
    #endregion

    #region IntPassClass
    /// <summary>
    /// A mutable holder for one int, shared by reference in the same way as StringPassClass.
    /// </summary>
    public class IntPassClass
    {
        public int IntVal { get; set; }
    }
    #endregion

    #region BoolPassClass
    /// <summary>
    /// A mutable holder for one bool, shared by reference in the same way as StringPassClass.
    /// </summary>
    public class BoolPassClass
    {
        public bool BoolVal { get; set; }
    }
    #endregion

    #region ErpInfoDorlevel
    /// <summary>
    /// Keeps the logged-in user's state, a separate set of database settings in ErpDBInfo, and
    /// rights flags. ReadUserRights fills the flags from the base connection. Most Allow properties
    /// return true for admin users and otherwise return the stored flag.
    /// </summary>
    public class ErpInfoDorlevel : IErpInfo
    {
        private bool m_AllowNewReport = false;
        private bool m_AllowEditReport = false;
        private bool m_AllowRefreshReport = false;
        private bool m_AllowLinkedDBs = false;
        private bool m_AllowLinkedTables = false;
        private bool m_AllowLogoModels = false;
        private bool m_AllowUdModels = false;
        private bool m_AllowTasks = false;
        private bool m_AllowAutoRefresh = false;
        private bool m_AllowTaskOptions = false;
        private bool m_AllowBackupToDB = false;
        private bool m_AllowWebPublish = false;
        private bool m_AllowWebReportManagement = false;

        /// <summary>
        /// Returned as is by getGroupsOfUser, not copied; callers may get null.
        /// </summary>
        private int[] m_GroupsOfUser = null;

        private List<string> m_AllowedDbNames = new List<string>();

        /// <summary>
        /// isTuikEnabled and extendDbInstaceID are not set here, so they start as false and null; a
        /// null extendDbInstaceID makes baseConnectionString leave out Application Name.
        /// </summary>
        public ErpInfoDorlevel()
        {
            loggedinUserNr = 0;
            isAdminUser = false;
            isKalemActive = false;
            isGO = false;
            licExist = false;
            licUsrCnt = 0;
            isOracle = false;
            m_DorlevelDBInfo = new Shared.Models.DbConfigCls();
        }

        public int loggedinUserNr { get; set; }
        public bool isAdminUser { get; set; }
        public bool isKalemActive { get; set; }
        public bool isGO { get; set; }
        public bool licExist { get; set; }
        public int licUsrCnt { get; set; }
        public bool isOracle { get; set; }
		public bool isTuikEnabled { get; set; }
        public string extendDbInstaceID { get; set; }

        private Shared.Models.DbConfigCls m_DorlevelDBInfo = new Shared.Models.DbConfigCls();

        /// <summary>
        /// Always returns the same object, which initLogoDBInfos changes in place; isAppInLogoDB
        /// compares it with AppGlobal.appDBInfo.
        /// </summary>
        public Shared.Models.DbConfigCls ErpDBInfo
        {
            get
            {
                return m_DorlevelDBInfo;
            }
        }

        public int[] getGroupsOfUser()
        {
            return m_GroupsOfUser;
        }
        #region ReadUserRights
        public void ReadUserRights()
        {
            // Admins skip the query because their Allow properties return true anyway; a user
            // number of 0 or less also skips it, leaving every flag false on a fresh instance.
            if (isAdminUser)
                return;
            if (loggedinUserNr <= 0)
                return;
            string errStr = string.Empty;
            StringBuilder queryText = new StringBuilder();
            queryText.AppendLine("SELECT");
            queryText.AppendLine("	SUM(ISNULL(FLGNEWREPORT, 0)) AS FNEWREPORT");
            queryText.AppendLine("	,SUM(ISNULL(FLGEDITREPORT, 0)) AS FEDITREPORT");
            queryText.AppendLine("	,SUM(ISNULL(FLGREFRESH, 0))	AS FREFRESH");
            queryText.AppendLine("	,SUM(ISNULL(FLGLINKEDDBS, 0)) AS FLINKEDDBS");
            queryText.AppendLine("	,SUM(ISNULL(FLGLINKEDTABLES, 0)) AS FLINKEDTABLES");
            queryText.AppendLine("	,SUM(ISNULL(FLGLOGOMODELS, 0)) AS FLOGOMODELS");
            queryText.AppendLine("	,SUM(ISNULL(FLGUDMODELS, 0)) AS FUDMODELS");
            queryText.AppendLine("	,SUM(ISNULL(FLGTASKS, 0)) AS FTASKS");
            queryText.AppendLine("	,SUM(ISNULL(FLGAREFRESH, 0)) AS FLGAREFRESH");
            queryText.AppendLine("	,SUM(ISNULL(FLGTASKOPS, 0)) AS FLGTASKOPS");
            queryText.AppendLine("	,SUM(ISNULL(FLGBACKUPTODB, 0)) AS FLGBACKUPTODB");
            queryText.AppendLine("	,SUM(ISNULL(FLGWEBPUBLISH, 0)) AS FLGWEBPUBLISH");
            queryText.AppendLine("	,SUM(ISNULL(FLGWEBREPORTMNG, 0)) AS FLGWEBREPORTMNG");
            // SUM over all NS_RIGHT rows of the user number with LRTYP 1, so a right is granted if
            // any row grants it. Example: rows with FLGNEWREPORT 0 and 1 sum to 1, which grants
            // it.
            queryText.AppendLine("FROM NS_RIGHT WITH(NOLOCK)");
            queryText.AppendLine(string.Format("WHERE (LGROUPNR = {0}) AND (LRTYP = 1)", loggedinUserNr));
            // An aggregate without GROUP BY always returns one row; with no matching rows each SUM
            // is NULL, dbIntValueDef turns that into 0, and every right becomes false. If the
            // query fails, the flags keep their earlier values.
            DataTable dtRights = AppGlobal.GetDataTableOfQueryFromBaseConnection(queryText.ToString(), null, 0, ref errStr);
            if (dtRights != null && dtRights.Rows != null && dtRights.Rows.Count > 0)
            {
                DataRow drRight = dtRights.Rows[0];
                m_AllowNewReport = AppGlobal.dbIntValueDef(drRight["FNEWREPORT"], 0) > 0;
                m_AllowEditReport = AppGlobal.dbIntValueDef(drRight["FEDITREPORT"], 0) > 0;
                m_AllowRefreshReport = AppGlobal.dbIntValueDef(drRight["FREFRESH"], 0) > 0;
                m_AllowLinkedDBs = AppGlobal.dbIntValueDef(drRight["FLINKEDDBS"], 0) > 0;
                m_AllowLinkedTables = AppGlobal.dbIntValueDef(drRight["FLINKEDTABLES"], 0) > 0;
                m_AllowLogoModels = AppGlobal.dbIntValueDef(drRight["FLOGOMODELS"], 0) > 0;
                m_AllowUdModels = AppGlobal.dbIntValueDef(drRight["FUDMODELS"], 0) > 0;
                m_AllowTasks = AppGlobal.dbIntValueDef(drRight["FTASKS"], 0) > 0;
                m_AllowAutoRefresh = AppGlobal.dbIntValueDef(drRight["FLGAREFRESH"], 0) > 0;
                m_AllowTaskOptions = AppGlobal.dbIntValueDef(drRight["FLGTASKOPS"], 0) > 0;
                m_AllowBackupToDB = AppGlobal.dbIntValueDef(drRight["FLGBACKUPTODB"], 0) > 0;
                // Web publishing and web report management also need the static
                // AppGlobal.HasWebLicense, so with no web license both stay false whatever the
                // table holds.
                m_AllowWebPublish = AppGlobal.HasWebLicense && AppGlobal.dbIntValueDef(drRight["FLGWEBPUBLISH"], 0) > 0;
                m_AllowWebReportManagement = AppGlobal.HasWebLicense && AppGlobal.dbIntValueDef(drRight["FLGWEBREPORTMNG"], 0) > 0;
            }
        }
        #endregion

        public bool AllowNewReport
        {
            get
            {
                if (isAdminUser)
                    return true;
                return m_AllowNewReport;
            }
        }
        public bool AllowEditReport
        {
            get
            {
                if (isAdminUser)
                    return true;
                return m_AllowEditReport;
            }
        }
        public bool AllowRefreshReport
        {
            get
            {
                if (isAdminUser)
                    return true;
                return m_AllowRefreshReport;
            }
        }
        public bool AllowLinkedDBs
        {
            get
            {
                if (isAdminUser)
                    return true;
                return m_AllowLinkedDBs;
            }
        }
        public bool AllowLinkedTables
        {
            get
            {
                if (isAdminUser)
                    return true;
                return m_AllowLinkedTables;
            }
        }
        public bool AllowLogoModels
        {
            get
            {
                if (isAdminUser)
                    return true;
                return m_AllowLogoModels;
            }
        }
        public bool AllowUdModels
        {
            get
            {
                if (isAdminUser)
                    return true;
                return m_AllowUdModels;
            }
        }
        public bool AllowTasks
        {
            get
            {
                if (isAdminUser)
                    return true;
                return m_AllowTasks;
            }
        }
        public bool AllowAutoRefresh
        {
            get
            {
                if (isAdminUser)
                    return true;
                return m_AllowAutoRefresh;
            }
        }
        public bool AllowTaskOptions
        {
            get
            {
                if (isAdminUser)
                    return true;
                return m_AllowTaskOptions;
            }
        }
        /// <summary>
        /// AllowTuik and AllowFirmTran return false for every user, admins included; isTuikEnabled
        /// does not affect them.
        /// </summary>
        public bool AllowTuik
        {
            get
            {
                return false;
            }
        }
        public bool AllowFirmTran
        {
            get
            {
                return false;
            }
        }
        public bool AllowLogout
        {
            get
            {
                // Logout is offered only while the shared base connection object exists, whatever
                // its State.
                if (AppGlobal.baseConnection != null)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers that change it change this object's list;
        /// it starts empty.
        /// </summary>
        public List<string> AllowedDbNames
        {
            get
            {
                return m_AllowedDbNames;
            }
        }
        public bool AllowBackupToDB
        {
            get
            {
                if (isAdminUser)
                    return true;
                return m_AllowBackupToDB;
            }
        }

        public bool AllowWebPublish
        {
            get 
            {
                if (isAdminUser)
                    return true;
                return m_AllowWebPublish;
            }
        }

        public bool AllowWebReportManagement
        {
            get
            {
                if (isAdminUser)
                    return true;
                return m_AllowWebReportManagement;
            }
        }
        
        public bool HasWebLicense { get; set; }

        public string getUserNameById(int usrId)
        {
            // Ids of 0 or less skip the lookup and return an empty string.
            if (usrId > 0)
            {
                try
                {
                    string qryTxt = "SELECT USERNAME FROM SSOUSER WITH(NOLOCK) WHERE (ID=@unr)";
                    string errStr = string.Empty;
                    // Reads from the database behind DorlevelUtil.GetDataTableOfQueryFromNETSISdb
                    // rather than the base connection, and passes the id as a parameter.
                    DataTable dtResult = DorlevelUtil.GetDataTableOfQueryFromNETSISdb(qryTxt, new SqlParameter[] { new SqlParameter("@unr", usrId) }, 0, ref errStr);
                    if ((dtResult != null) && (dtResult.Rows != null) && (dtResult.Rows.Count > 0))
                    {
                        DataRow dr0 = dtResult.Rows[0];
                        if (dr0["USERNAME"] != null && dr0["USERNAME"] != DBNull.Value)
                        {
                            // The stored USERNAME is passed through Auth.nstutl.GetTxt before
                            // being returned. A missing row, a NULL value or an exception (logged
                            // as a warning under "getErpUserName") all give an empty string.
                            return Auth.nstutl.GetTxt(Convert.ToString(dr0["USERNAME"]));
                        }
                    }
                }
                catch (Exception e)
                {
                    logUtil.Warn(MethodBase.GetCurrentMethod().DeclaringType, "getErpUserName", e);
                }
            }
            return string.Empty;
        }
        /// <summary>
        /// Returns an empty string for every id.
        /// </summary>
        public string GetEmailAddress(int userId)
        {
            return string.Empty;
        }
    }

    #endregion
}
