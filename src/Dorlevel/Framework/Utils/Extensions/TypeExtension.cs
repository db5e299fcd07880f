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

        /// <summary>
        /// bool ya da bool? mu (ayar ekranında Evet/Hayır seçimi)
        /// </summary>
        public static bool IsBoolean(this Type type)
        {
            return type != null && (Nullable.GetUnderlyingType(type) ?? type) == typeof(bool);
        }

        /// <summary>
        /// baseType, type'ın kendisi ya da atası (veya uyguladığı arayüz) mu
        /// </summary>
        public static bool IsBaseType(this Type baseType, Type type)
        {
            return baseType != null && type != null && baseType.IsAssignableFrom(type);
        }

        /// <summary>
        /// Proxy tipinin (DTO proxy'si ya da NHibernate proxy'si) asıl tipi; proxy olmayan tip kendisidir
        /// </summary>
        public static Type GetRealType(this Type type)
        {
            if (type == null)
                return null;
            if (typeof(Dorlevel.Framework.Persiter.Proxy.IDTOProxy).IsAssignableFrom(type) || typeof(NHibernate.Proxy.INHibernateProxy).IsAssignableFrom(type))
                return type.BaseType;
            return type;
        }

        /// <summary>
        /// Nullable sarmalı açılmış tip (int? -> int, MyEnum? -> MyEnum); şablonlar modelin tipinin enum olup olmadığına buna bakar
        /// </summary>
        public static Type ToType(this Type type)
        {
            return type == null ? null : (Nullable.GetUnderlyingType(type) ?? type);
        }

        /// <summary>
        /// Tip verilen arayüzü uyguluyor mu (arayüzün kendisi sayılmaz)
        /// </summary>
        public static bool IsInterfaceSupported(this Type type, Type iface)
        {
            return type != null && iface != null && type != iface && iface.IsAssignableFrom(type);
        }

        /// <summary>
        /// Assembly'nin yüklenebilen tipleri (ReflectionTypeLoadException'da yüklenemeyenler atlanır)
        /// </summary>
        public static Type[] GetTypesSafe(this System.Reflection.Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (System.Reflection.ReflectionTypeLoadException e)
            {
                return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(e.Types, t => t != null));
            }
        }
    }
}
