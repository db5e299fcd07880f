using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using Dapper;
using System.Data;
using System.Data.OracleClient;
using System.Configuration;
using System.Data.SqlClient;
using Dapper.Contrib.Extensions;
using Microsoft.Win32;
using Dorlevel.Common;
using Dorlevel.Common.Interface;
using Dorlevel.Common.Model;
using Dorlevel.Utils;
using Dorlevel.Common.Enum;

namespace Dorlevel.Database.Repository
{
    /// <summary>
    /// Repository pattern iÃ§in, temel metodlarargÃ¶sterimini iÃ§erir.
    /// </summary>
    /// <typeparam name="TEntity">Ele alanmodel. BaseModeldan tÃ¼remek zorundadÄ±r</typeparam>
    public class BaseRepository<TEntity> : IDisposable,IGenericRepository<TEntity,int>, IBaseRepository<TEntity> where TEntity :BaseModel
    {
        DbProviderFactory _providerFactory;
        private string _connectionString ;
        public DbConnection  DbConnection => _dbConnection;

        private string _schema; 
        private DbConnection _dbConnection; 
        protected NetContextInfo _DorlevelSessionInfo;
        public DbProviderType DbProvider;
        public bool TurkishCollationSupported;
        Dictionary<DbConnection, string> _DbConnectionSessiondDic; 
      
        #region constructors
        SqlConnectionStringBuilder Builder;
        /// <summary>
        /// Default Repo Olusturucu
        /// </summary>
        /// <param name="connectionString">Alt Yapi CS</param>
        /// <param name="schema">DB Adi</param>
        public BaseRepository(string connectionString,string schema)
        {
          InitializeRepo(connectionString,schema);
            
        }
        ~BaseRepository()
        {
        }
        /// <summary>
        /// Dorlevel Session Info Olusturucu
        /// </summary>
        /// <param name="PDorlevelSessionInfo">NetSessionInfo</param>
        public BaseRepository(NetContextInfo PDorlevelSessionInfo)
        {
            _DorlevelSessionInfo = PDorlevelSessionInfo;
            InitializeRepo(null,_DorlevelSessionInfo.DbName );
        }
        private void InitializeRepo(string connectionString,string schema)
        {
            _schema = schema;
            _DbConnectionSessiondDic = new Dictionary<DbConnection, string>();
            if (connectionString.isNotAssigned())
            {
                connectionString = ConfigurationManager.ConnectionStrings["DBConnection"].isAssigned()
                    ? ConfigurationManager.ConnectionStrings["DBConnection"].ToString()
                    : null;
            }
            _connectionString = connectionString.isAssigned() ? connectionString : UtiliyExtentions.GetSSOSettings()
                .ConnectionString;
            var connectionStringBuilder = new DbConnectionStringBuilder {ConnectionString = _connectionString};
            var arr = new string[connectionStringBuilder.Keys.Count];
            connectionStringBuilder.Keys.CopyTo(arr, 0);
            var isMSSQL=arr.Any(t => t.Equals("Initial Catalog", StringComparison.InvariantCultureIgnoreCase));
            // PostgreSQL (Npgsql, "Host=...") stands in for SQL Server here; SqlConnectionStringBuilder does not take its keywords
            var isPostgreSQL = arr.Any(t => t.Equals("Host", StringComparison.InvariantCultureIgnoreCase));
            Builder = isPostgreSQL ? new SqlConnectionStringBuilder() : new SqlConnectionStringBuilder(_connectionString);
            var provideName = isMSSQL ?  "System.Data.SqlClient" :  "System.Data.OracleClient";
            DbProvider = isMSSQL ?  DbProviderType.MSSQLServer : isPostgreSQL ? DbProviderType.PostgreSQL : DbProviderType.Oracle;
            _providerFactory = isPostgreSQL ? Npgsql.NpgsqlFactory.Instance : DbProviderFactories.GetFactory(provideName);
            ChangeConnectionString();
            TurkishCollationSupported = HasTurkishCollationSupport();

        }
        /// <summary>
        /// DB Nin DB-Providerina Gore connection stringi ayarlar
        /// </summary>
        private void ChangeConnectionString()
        {
            if (DbProvider== DbProviderType.Oracle)
            {
                AlterOracleSession();
                return;
            }
            var connectionStringBuilder = new DbConnectionStringBuilder { ConnectionString = _connectionString };
            if (DbProvider == DbProviderType.MSSQLServer)
            {
                connectionStringBuilder["Initial Catalog"]=_schema;
                connectionStringBuilder["application name"] = "BrinoRio.WinService";
                if (_DorlevelSessionInfo.isAssigned()) 
                    connectionStringBuilder["application name" ] =
                        $"{connectionStringBuilder["application name"]} {_DorlevelSessionInfo.BasisClassHandle}";
            }
            if (DbProvider == DbProviderType.PostgreSQL)
                connectionStringBuilder["Search Path"] = _schema;
            _connectionString = connectionStringBuilder.ConnectionString;
        }
        private bool HasTurkishCollationSupport()
        {
            if (DbProvider == DbProviderType.Oracle || DbProvider == DbProviderType.PostgreSQL)
            {
                return true;
            }
            string collationInfo;
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                collationInfo =
                      connection.Query<string>(
                        "SELECT collation_name FROM sys.databases WHERE name = @name", new { name = _schema }).DefaultIfEmpty(string.Empty)
                            .First();
            }
            return (collationInfo != null && collationInfo.IndexOf("TURKISH", StringComparison.InvariantCultureIgnoreCase) != -1);
        }
        /// <summary>
        /// Connection Olusturur, Baglanti Acilmis Gelir. Unutulmamali.
        /// </summary>
        /// <returns>Connection</returns>
        protected DbConnection CreateConnection()
        {
            if (string.IsNullOrEmpty(_connectionString))
                throw new Exception("ConnectionString is not configured");
            DbConnection connection = _providerFactory.CreateConnection();
            if (connection == null)
            {
                return null;
            }
            connection.ConnectionString = _connectionString;
            _dbConnection = connection;
            if (_DorlevelSessionInfo.isAssigned())
            {

                NetSessionAyarla();
            }

            return connection;
        }
        #endregion

        protected string DBNull()
        {
            switch (DbProvider)
            {
                case DbProviderType.MSSQLServer:
                    return " IsNull";
                case DbProviderType.Oracle:
                    return " NVL";
                case DbProviderType.PostgreSQL:
                    return " COALESCE";
            }
            return " IsNull";
        }
        protected string DBToDate(string pDatetime)
        {
            switch (DbProvider)
            {
                case DbProviderType.MSSQLServer:
                    return "'" + pDatetime + "'";
                case DbProviderType.Oracle:
                    return " TO_DATE('"+pDatetime+"','YYYY-MM-DD') ";
            }
            return "'" + pDatetime + "'";
        }
        private string EH(bool Value)
        {
            return Value ? "E" : "H";

        }

        #region UtiliyMethods
        private void NetSessionSil()
        {
            using (DbConnection cnn = _providerFactory.CreateConnection())
            {
                cnn.ConnectionString = _connectionString;
                foreach (var sesDel in _DbConnectionSessiondDic.Keys)
                {

                var sql =$"DELETE FROM {_schema}.NETSESSION WHERE PROCESSID='" + _DbConnectionSessiondDic[sesDel] + "'";
                cnn.Execute(sql);
            }
             
               _DbConnectionSessiondDic.Clear();
        }
        }
        private void NetSessionAyarla()
        {
            // the ERP's session registration (NETSESSION, its stored procedures) has no PostgreSQL counterpart
            if (DbProvider == DbProviderType.PostgreSQL) return;
            if(DbProvider==DbProviderType.Oracle)
            { 
                DbConnection.Open();
                var OC =(OracleCommand) DbConnection.CreateCommand();
                int s =32767;
                OC.CommandText = "DORLEVEL.NETSISPACKAGE.SET_NETCLIENT_IDENTIFIER";
                OC.CommandType = CommandType.StoredProcedure;
                OC.Parameters.Clear();
                OC.Parameters.Add(new OracleParameter("SESSIONIDENTIFIER", OracleType.VarChar)).Value =
                    ("RC20_" + Guid.NewGuid());

                OC.ExecuteNonQuery();
                OC.CommandText = _schema + ".NETPROCESSID";
                OC.CommandType = CommandType.StoredProcedure;
                OC.Parameters.Clear();
                OracleParameter RetVal=new OracleParameter("returnVal", OracleType.VarChar,s);
                RetVal.Direction = ParameterDirection.ReturnValue;
                OC.Parameters.Add(RetVal);
                OC.ExecuteNonQuery();
                var netviLina = OC.Parameters["returnVal"].Value.ToString();
                if (netviLina.isNotAssigned()) throw new Exception("NetporocessID Set Edilemedi");
                _DbConnectionSessiondDic[DbConnection] = netviLina;
                var sqlschem = $"ALTER SESSION SET CURRENT_SCHEMA={_schema}";
                DbConnection.Execute(sqlschem);
       
                var strSqlInsert = "INSERT INTO NETSESSION(PROCESSID, ISLETME_KODU, SUBE_KODU, NETUSERID, NETUSERNAME, MERKEZMI, LOGTUTULACAK, ILERIGUVENLIKSISTEMI, NETUSERGRPID, WORKPLACEVARMI, CARIKULTIPI, MUHKULTIPI,ESNEKYAPVARMI, NETKEY) VALUES(:PID, :PISLETME_KODU,:PSUBE_KODU,:PNETUSERID,:PNETUSERNAME,:PMERKEZMI, :PLOGTUTULACAK, :PILERIGUVENLIKSISTEMI, :PNETUSERGRPID, :PWORKPLACEVARMI, :PCARIKULTIPI, :PMUHKULTIPI, :PESNEKYAPVARMI, :PNETKEY)";
            

                OC.CommandType = CommandType.Text;
                OC.CommandText = strSqlInsert;
                OC.Parameters.Clear();

                OC.Parameters.Add(new OracleParameter("PID", OracleType.VarChar, s)).Value = netviLina;
                OC.Parameters.Add(new OracleParameter("PNETUSERID", OracleType.Number)).Value =
                    _DorlevelSessionInfo.DorlevelUserId;
                OC.Parameters.Add(new OracleParameter("PNETUSERNAME", OracleType.VarChar)).Value =
                    _DorlevelSessionInfo.UserName;
                OC.Parameters.Add(new OracleParameter("PISLETME_KODU", OracleType.Number)).Value =
                    _DorlevelSessionInfo.IsletmeKodu;
                OC.Parameters.Add(new OracleParameter("PSUBE_KODU", OracleType.Number)).Value =
                    _DorlevelSessionInfo.BranchId;
                OC.Parameters.Add(new OracleParameter("PMERKEZMI", OracleType.Char)).Value =
                    EH(_DorlevelSessionInfo.Merkezmi);
                OC.Parameters.Add(new OracleParameter("PLOGTUTULACAK", OracleType.Char)).Value =
                    _DorlevelSessionInfo.Log_Tutulacak;
                OC.Parameters.Add(new OracleParameter("PILERIGUVENLIKSISTEMI", OracleType.Char)).Value =
                    _DorlevelSessionInfo.IleriGuvenlikSistemi;
                OC.Parameters.Add(new OracleParameter("PNETUSERGRPID", OracleType.Number)).Value =
                    _DorlevelSessionInfo.Dorlevel_UserGrp;
                OC.Parameters.Add(new OracleParameter("PWORKPLACEVARMI", OracleType.Char)).Value =
                    EH(_DorlevelSessionInfo.WorkPlaceVarMi);
                OC.Parameters.Add(new OracleParameter("PCARIKULTIPI", OracleType.Number)).Value =
                    _DorlevelSessionInfo.CariKulTipi;
                OC.Parameters.Add(new OracleParameter("PMUHKULTIPI", OracleType.Number)).Value =
                    _DorlevelSessionInfo.MuhKulTip;
                OC.Parameters.Add(new OracleParameter("PESNEKYAPVARMI", OracleType.Char)).Value =
                   EH(_DorlevelSessionInfo.EsnekYapVarMi);
                OC.Parameters.Add(new OracleParameter("PNETKEY", OracleType.VarChar)).Value =
                    _DorlevelSessionInfo.NetKey;

                OC.ExecuteNonQuery();
                OC.CommandText = "SET_NETCONTEXT";
                OC.CommandType = CommandType.StoredProcedure;
                OC.Parameters.Clear();
                OC.ExecuteNonQuery();
                DbConnection.Close();
            }
            else
            {
                var sqlStr = "EXEC NSP_FRNETSESGUNCELLE @PNETUSERID,@PNETUSERNAME,@PISLETME_KODU,@PSUBE_KODU,@PMERKEZMI,@PLOGTUTULACAK,@PILERIGUVENLIKSISTEMI,@PNETUSERGRPID,@PWORKPLACEVARMI,@PCARIKULTIPI,@PMUHKULTIPI,@PESNEKYAPVARMI,@PNETKEY";
                var param = new DynamicParameters();
                param.Add("@PNETUSERID", _DorlevelSessionInfo.DorlevelUserId);
                param.Add("@PNETUSERNAME", _DorlevelSessionInfo.UserName);
                param.Add("@PISLETME_KODU", _DorlevelSessionInfo.IsletmeKodu);
                param.Add("@PSUBE_KODU", _DorlevelSessionInfo.BranchId);
                param.Add("@PMERKEZMI", EH(_DorlevelSessionInfo.Merkezmi));
                param.Add("@PLOGTUTULACAK", _DorlevelSessionInfo.Log_Tutulacak);
                param.Add("@PILERIGUVENLIKSISTEMI", _DorlevelSessionInfo.IleriGuvenlikSistemi);
                param.Add("@PNETUSERGRPID", _DorlevelSessionInfo.Dorlevel_UserGrp);

                param.Add("@PWORKPLACEVARMI", EH(_DorlevelSessionInfo.WorkPlaceVarMi));
                param.Add("@PCARIKULTIPI", _DorlevelSessionInfo.CariKulTipi);
                param.Add("@PMUHKULTIPI", _DorlevelSessionInfo.MuhKulTip);
                param.Add("@PESNEKYAPVARMI", EH(_DorlevelSessionInfo.EsnekYapVarMi));
                param.Add("@PNETKEY", _DorlevelSessionInfo.NetKey);
              
                DbConnection.Execute(sqlStr, param);
            }
        }
        private void AlterOracleSession()
        {
            var sql = $"ALTER SESSION SET CURRENT_SCHEMA={_schema}";
             using (DbConnection cnn =CreateConnection())
            {
                if(cnn.State!=ConnectionState.Open) cnn.Open();
                cnn.Query(sql);
            }

        }
        #endregion
        #region IGenericRepository Methods
      public   virtual List<TEntity> GetAll()
        {
            using (DbConnection cnn = CreateConnection())
            {
                           cnn.Open();
             var list= cnn.GetAll<TEntity>().ToList();
            foreach (var l in list)
            {
               PrepareToTurkish(l);
            }
            return list;
            }
        }

        public virtual TEntity GetById(object id)
        {
            using (DbConnection cnn = CreateConnection())
            {
                cnn.Open();
             var nesne=cnn.Get<TEntity>(id);PrepareToTurkish(nesne);
                return nesne;
            }
        }

        public virtual TEntity Insert(TEntity Instance)
        {
            using (DbConnection cnn = CreateConnection())
            {
                cnn.Open();
                var result = cnn.Insert(PrepareFromTurkish(Instance));
                PrepareToTurkish(Instance);
                return Instance;
            }
        }
        public virtual TEntity Update(TEntity Instance)
        {
            using (DbConnection cnn = CreateConnection())
            {
                cnn.Open();
                var result = cnn.Update(PrepareFromTurkish(Instance));
          
                PrepareToTurkish(Instance);
                return Instance;
            }
        }
        public virtual bool Delete(TEntity Instance)
        {
            if (Instance.isAssigned())
            {
                using (DbConnection cnn = CreateConnection())
                {
                    cnn.Open();
                    bool yapilan = cnn.Delete(Instance);
                    return true;
                }
            }
            else
                return false;
        }

        public virtual bool Delete(object Id)
        {
            TEntity temp = GetById(Id);
            if (Delete(temp))
            {
                return true;
            }
           
                return false;
        }

        public void Dispose()
        {
            if (_DorlevelSessionInfo.isAssigned()) NetSessionSil();
            GC.SuppressFinalize(this);
         
        }
        /// <summary>
        /// Dataya Yollanan Poconun Uygun Turkce Alanlarini SQL Collationa Convert Eder
        /// TurkishCheck Attributeu Olan Alanlara Uygulanir.
        /// </summary>
        /// <param name="poco"></param>
        /// <returns></returns>
        protected T PrepareFromTurkish<T>(T poco) where T : BaseModel
        {
            
            EmptyStringToNull(poco);
            if (TurkishCollationSupported) return poco;
                var props = poco.GetType().GetProperties();

            var attrProps = from t in props
                            where t.GetCustomAttributes(typeof(CheckTurkishAttribute), false).Any()
                            select t;
            var attrPropsArray = attrProps as PropertyInfo[] ?? attrProps.ToArray();
            if (!attrPropsArray.Any())
            {
                return poco;
            }
            foreach (var prop in attrPropsArray)
            {
                 object propValue = prop.GetValue(poco, null);
                if (propValue==null)
                {
                    continue;
                }
                prop.SetValue(poco, DorlevelDbExtentions.ConvertFromTurkish(propValue.ToString()), null);
            }
            return poco;
        }
        protected T EmptyStringToNull<T>(T poco) where T : BaseModel
        {
            if (poco==null) return null;
            var strProps = from x in poco.GetType().GetProperties()
                           where x.PropertyType==typeof(string) 
                           select x;
            var propStrings = strProps as PropertyInfo[] ?? strProps.ToArray();
            foreach (var strProp in propStrings)
            {
                if (strProp.GetValue(poco,null).isAssigned())
                {
                    string strVal = strProp.GetValue(poco, null).ToString();
                    if (strProp.SetMethod != null && strProp.SetMethod.IsPublic && strVal=="")
                         strProp.SetValue(poco, null, null);
                }
            }
            return poco;
        }
        protected T PrepareToTurkish<T>(T poco) where T : BaseModel
        {
            if (poco==null) return null;
            EmptyStringToNull(poco);
            if (TurkishCollationSupported) return poco;
           
            var  props = poco.GetType().GetProperties();

            var attrProps = from t in props
                            where t.GetCustomAttributes(typeof(CheckTurkishAttribute), false).Any()
                            select t;
            var attrPropsArray = attrProps as PropertyInfo[] ?? attrProps.ToArray();
            if (!attrPropsArray.Any())
            {
                return poco;
            }
            foreach (var prop in attrPropsArray)
            {
               
           
                object propValue = prop.GetValue(poco, null);
                if (propValue == null)
                {
                    continue;
                }
                prop.SetValue(poco, DorlevelDbExtentions.ConvertToTurkish(propValue.ToString()), null);
            }
            return poco;
          
            
        }
        #endregion



        public  string GetDBUserId()
        {
            if (DbProvider ==DbProviderType.Oracle)
            {
                return Builder.UserID;
            }
            RegistryKey rk =Registry.LocalMachine.OpenSubKey(@"Software\Dorlevel\9.0\Ticari");
            if (rk.isAssigned()) return rk.GetValue("VeriTabaniKullanicisi", null).ToString();
            return Builder.UserID;
        }

        private bool VTGuvenlikEnabled()
        {

            RegistryKey rk = Registry.LocalMachine.OpenSubKey(@"Software\Dorlevel\9.0\Ticari");
            if (rk.isAssigned()) return (rk.GetValue("VeriTabaniKullanicisi", null).ToString()== "TEMELSET" );
            return false;
        }
        /// <summary>
        /// DBUserid ye ulasmak icin NetBagIslem daki yontem.
        /// </summary>
        /// <returns></returns>
        public  string GetDBUserPassword()
        {
            if (!VTGuvenlikEnabled())
            {
                return Builder.Password;
            }
                return "";
        }
    }
}
