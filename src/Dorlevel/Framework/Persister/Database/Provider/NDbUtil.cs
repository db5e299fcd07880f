using System.Data;
using System.Text.RegularExpressions;
using Dorlevel.Framework.Persister.Cfg;
using Dorlevel.Framework.Persister.Database.Context;

namespace Dorlevel.Framework.Persister.Database.Provider
{
    /// <summary>
    /// Veritabanı türüne göre parametre, tablo adı ve komut metni yardımcıları
    /// </summary>
    public static class NDbUtil
    {
        private static readonly Regex SqlServerParameter = new Regex(@"(?<![@\w])@(?=[A-Za-z_])", RegexOptions.Compiled);

        private static I_NDbProviderFactory Factory
        {
            get { return NDbFactory.GetDbFactory(NEnvironment.DBType); }
        }

        /// <summary>
        /// Komut metninde kullanılacak parametre adı (@AD, :AD)
        /// </summary>
        public static string GetParam(string name)
        {
            return Factory.GetParamString(name);
        }

        public static string GetTableName(string table, string schema)
        {
            return Factory.GetTableName(table, schema);
        }

        /// <summary>
        /// Aktif şirketin (NetContext şeması) tablosu
        /// </summary>
        public static string GetCompanyTableName(string table)
        {
            return GetTableName(table, NetContext.Database.Schema);
        }

        public static IDbDataParameter AddParameter(IDbCommand command, string name, object value)
        {
            IDbDataParameter parameter = command.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value ?? System.DBNull.Value;
            command.Parameters.Add(parameter);
            return parameter;
        }

        /// <summary>
        /// SQL Server biçimiyle (@AD) yazılmış komut metnini Oracle biçimine (:AD) çevirir; diğerlerinde olduğu gibi bırakır
        /// </summary>
        public static string PrepareCommandText(string commandText)
        {
            if (string.IsNullOrEmpty(commandText) || NEnvironment.DBType != NDbType.Oracle)
                return commandText;

            return SqlServerParameter.Replace(commandText, ":");
        }
    }
}
