using System;

namespace Dorlevel.Framework.Utils.Extensions
{
    /// <summary>
    /// Tip yardımcıları
    /// </summary>
    public static class TypeExtension
    {
        /// <summary>
        /// Sayısal bir tip mi (Nullable sarmalı açılarak); sayısal değerler SQL'e tırnaksız yazılır (NCriteriaString)
        /// </summary>
        public static bool IsNumeric(this Type type)
        {
            if (type == null)
                return false;

            switch (Type.GetTypeCode(Nullable.GetUnderlyingType(type) ?? type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }
    }
}
