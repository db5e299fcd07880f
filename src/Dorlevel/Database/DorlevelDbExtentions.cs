/*
 * Resolves the table name that Dapper.Contrib uses for a type, and swaps Turkish letters for
 * substitute characters and back. The swap works on a single string or on every string cell of a
 * DataTable. TableName prefers a custom mapper if one is set; otherwise it calls into the library
 * itself. The DataTable form is used on query results so that stored substitutes come back as
 * Turkish text.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using System;
using System.Data;
using System.Reflection;
using System.Text;

namespace Dorlevel.Database
{

    public static class DorlevelDbExtentions
    {
        public static string TableName<T>()
        {
            // A custom mapper set on Dapper.Contrib takes precedence; otherwise the library's
            // non-public GetTableName is reached through reflection so the library's own naming
            // rules apply.
            if (Dapper.Contrib.Extensions.SqlMapperExtensions.TableNameMapper != null) return SqlMapperExtensions.TableNameMapper(typeof(T));

            var name = "GetTableName";
            var m = typeof(SqlMapperExtensions).GetMethod(name, BindingFlags.Static | BindingFlags.NonPublic);
            // Throws rather than returning null when the private method cannot be found under this
            // name.
            if (m == null) throw new Exception($"Method '{name}' is not found in '{nameof(SqlMapperExtensions)}' class.");
            return m.Invoke(null, new object[] { typeof(T) }) as string;
        }
        public static string ConvertFromTurkish(this string s)
        {

            if (string.IsNullOrEmpty(s))
                return s;

            StringBuilder sb = new StringBuilder(s);

            // Each pair maps a Turkish letter to its substitute, and pairs that map a letter to
            // itself change nothing. ConvertToTurkish applies the reverse pairs, so "Ş" becomes
            // "Þ" here and "Ş" again there; a genuine "Þ" in the input also turns into "Ş" on the
            // way back.
            return sb.Replace('Ğ', 'Ð').Replace('Ü', 'Ü').Replace('Ş', 'Þ').Replace('İ', 'Ý').Replace('Ö', 'Ö').Replace('Ç', 'Ç').Replace('I', 'I')
                   .Replace('ğ', 'ð').Replace('ü', 'ü').Replace('ş', 'þ').Replace('i', 'i').Replace('ö', 'ö').Replace('ç', 'ç').Replace('ı', 'ý').ToString();
        }

        public static string ConvertToTurkish(this string s)
        {

            if (string.IsNullOrEmpty(s))
                return s;

            StringBuilder sb = new StringBuilder(s);
            return sb.Replace('Ð', 'Ğ').Replace('Ü', 'Ü').Replace('Þ', 'Ş').Replace('Ý', 'İ').Replace('Ö', 'Ö').Replace('Ç', 'Ç').Replace('I', 'I')
                   .Replace('ð', 'ğ').Replace('ü', 'ü').Replace('þ', 'ş').Replace('i', 'i').Replace('ö', 'ö').Replace('ç', 'ç').Replace('ý', 'ı').ToString();
        }

        /// <summary>
        /// Rewrites the table in place and returns the same instance. Only string-typed columns are
        /// touched and DBNull cells are skipped, so null values stay null.
        /// </summary>
        public static DataTable ConvertToTurkish(this DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
            {
                foreach (DataColumn col in dt.Columns)
                {
                    if (col.DataType == typeof(string) && !row.IsNull(col))
                    {
                        row.SetField(col, row[col].ToString().ConvertToTurkish());
                    }
                }
            }
            return dt;
        }

    }
}
