using System.Collections.Generic;
using System.Data.Common;

namespace Dorlevel.HR.Lib.Helpers
{
    public static class ConnectionStringHelper
    {
        /// <summary>
        /// Only the password field is changed; every other field passes through as parsed.
        /// </summary>
        public static string DecryptPassword(string connectionString)
        {
            return Decrypt(connectionString, "password");
        }

        private static string Decrypt(string connectionString, string field)
        {
            return Decrypt(connectionString, new List<string> { field });
        }

        private static string Decrypt(string connectionString, List<string> fieldsToDecrypt)
        {
            var builder = new DbConnectionStringBuilder()
            {
                ConnectionString = connectionString
            };

            fieldsToDecrypt.ForEach(field =>
            {
                // Absent or null fields are left alone. Keys match case-insensitively, so
                // "Password" is also found.
                if (builder.ContainsKey(field) && builder[field] != null)
                    builder[field] = Encryption.GetAes(builder[field].ToString(), false);
            });

            // The string is rebuilt from the builder, so its formatting may differ from the input.
            return builder.ConnectionString;
        }
    }
}
