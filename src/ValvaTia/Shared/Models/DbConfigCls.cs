namespace ValvaTia.Shared.Models
{
    /// <summary>
    /// 存放数据库信息
    /// </summary>
    public class DbConfigCls
    {
        /// <summary>
        /// 服务器名称
        /// </summary>
        public string SqlServerName { get; set; }

        /// <summary>
        /// 数据库名称
        /// </summary>
        public string DbName { get; set; }

        /// <summary>
        /// 登录名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// 是否使用其它用户登录SQL
        /// </summary>
        public bool PivotUseDifferentUser { get; set; }

        /// <summary>
        /// Pivot数据库登录SQL用户名(用于只读用户的报表)
        /// </summary>
        public string PivotSqlUser { get; set; }

        /// <summary>
        /// Pivot数据库登录SQL密码
        /// </summary>
        public string PivotSqlPwd { get; set; }

        /// <summary>
        /// Navigator Web API: host, port, https and the client certificate's thumbprint
        /// </summary>
        public string Address { get; set; }

        public int Port { get; set; }

        public bool IsHttps { get; set; }

        public string Thumbprint { get; set; }

        /// <summary>
        /// ERP database the Navigator tables are read from (Navigator's own settings database may differ)
        /// </summary>
        public string ErpDatabaseName { get; set; }

        /// <summary>
        /// Workbook backup: keep the workbooks in the database, back them up on save, and whether the tool itself just saved the workbook id into it
        /// </summary>
        public bool SaveReportsOnDatabase { get; set; }

        public bool AutoSyncBackupProcess { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool WorkbookIdAutoSaved { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public DbConfigCls()
        {
            SqlServerName = string.Empty;
            DbName = string.Empty;
            UserName = string.Empty;
            Password = string.Empty;

            PivotUseDifferentUser = false;
            PivotSqlUser = string.Empty;
            PivotSqlPwd = string.Empty;
        }

    }
}
