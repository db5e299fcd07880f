using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

using ValvaTia.Helper;

namespace ValvaTia.Helper
{
    /// <summary>
    /// Small helpers for strings, GUIDs, data tables and loosely typed values.
    /// </summary>
    public static class ExtensionMethods
    {
        /// <summary>
        /// Encodes as UTF-8 before Base64. A null string throws.
        /// </summary>
        public static string Base64Encode(this string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }
        /// <summary>
        /// Input that is not valid Base64 throws FormatException.
        /// </summary>
        public static string Base64Decode(this string base64EncodedData)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }

        public static bool EqualsEmpty(this String str)
        {
            if (String.IsNullOrEmpty(str))
                return true;
            else
                return false;
        }

        public static bool IsValid(this DataTable dt)
        {
            if (dt != null && dt.Rows != null && dt.Rows.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Only the first table is checked. Later tables may be empty even when this returns true.
        /// </summary>
        public static bool IsValid(this DataSet ds)
        {
            if (ds != null && ds.Tables != null && ds.Tables.Count > 0  && ds.Tables[0] != null && ds.Tables[0].Rows.Count > 0 )
                return true;
            return false;
        }

        /// <summary>
        /// Throws on an empty table, so check IsValid first.
        /// </summary>
        public static DataRow FirstRow(this DataTable dt)
        {
            return dt.Rows[0];
        }

        public static bool EqualsEmpty(this Guid guid)
        {
            if (guid.Equals(Guid.Empty))
                return true;
            else
                return false;
        }

        public static bool Assigned(this Object obj)
        {
            if (obj != null)
                return true;
            return false;
        }

        /// <summary>
        /// Parses the object's ToString text. Non-numeric or out-of-range text gives 0, and a null
        /// object throws.
        /// </summary>
        public static int ToInt(this Object obj)
        {
            int val = 0;
            if (Int32.TryParse(obj.ToString(), out val))
                return val;
            return 0;
        }   
        
        /// <summary>
        /// Accepts only 0 to 255. Anything else parses to 0.
        /// </summary>
        public static int ToByte(this Object obj)
        {
            byte val = 0;
            if (Byte.TryParse(obj.ToString(), out val))
                return val;
            return 0;
        }
    }
}
