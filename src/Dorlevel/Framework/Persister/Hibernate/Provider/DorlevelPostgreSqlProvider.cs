namespace Dorlevel.Framework.Persister.Hibernate.Provider
{
    using System.Data.Common;
    using Dorlevel.Framework.Diagnostics.Tracing;
    using Dorlevel.Framework.Persister.Database.Context;
    using NHibernate.Connection;

    /// <summary>
    /// PostgreSQL bağlantı sağlayıcısı: bağlantı cümlesini NetContext'ten alır, aktif şirket şemasını search_path yapar
    /// </summary>
    public class DorlevelPostgreSqlProvider : DriverConnectionProvider
    {
        public override DbConnection GetConnection()
        {
            DbConnection connection = base.GetConnection();
            string schema = NetContext.Database.Schema;

            if (!string.IsNullOrEmpty(schema))
            {
                NTrace.Instance().Verbose("Changing schema");
                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = "SET search_path TO \"" + schema.Replace("\"", "\"\"") + "\", public";
                    cmd.ExecuteNonQuery();
                }
            }

            return connection;
        }

        protected override string ConnectionString
        {
            get
            {
                string conn = NetContext.Database.ConnectionString;
                return !string.IsNullOrEmpty(conn) ? conn : base.ConnectionString;
            }
        }
    }
}
