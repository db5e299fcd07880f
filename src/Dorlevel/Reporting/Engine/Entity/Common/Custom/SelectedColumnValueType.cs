/*
 * Maps a ReportMetadata object to a single string column for NHibernate. Values are written as XML
 * text, or as the binary serializer's string output when XML serialization throws. Reads try XML
 * first and fall back to the binary form. Copying and equality both go through the same serialized
 * text, so they see what would be stored.
 */
using System;
using System.Data;
using System.Data.Common;
using Dorlevel.Framework.Entity;
using NHibernate;
using NHibernate.SqlTypes;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Serialization;
using NHibernate.UserTypes;
using NHibernate.Type;
using Dorlevel.Framework.Utils.NToolkit;

namespace Dorlevel.Reporting.Engine.Entity.Common.Custom
{
    public class SelectedColumnValueType : IUserType
    {
        object IUserType.Assemble(object cached, object owner)
        {
            return cached;
        }

        /// <summary>
        /// Gives a separate instance by serializing and then deserializing; if ToText fell back to
        /// the binary form, XML parsing fails and the binary deserializer reads it.
        /// </summary>
        object IUserType.DeepCopy(object value)
        {
            if (value == null)
                return null;

            string text = ToText((ReportMetadata)value);
            try { return Serializer.XmlDeserialize<ReportMetadata>(text, null); }
            catch { return NSerializer.Binary.Deserialize<ReportMetadata>(text); }
        }

        /// <summary>
        /// Shared by DeepCopy and Equals so both use the representation NullSafeSet would write.
        /// </summary>
        private static string ToText(ReportMetadata rm)
        {
            try { return Serializer.XmlSerialize(rm, null); }
            catch { return NSerializer.Binary.Serialize<ReportMetadata>(rm); }
        }

        object IUserType.Disassemble(object value)
        {
            return value;
        }

        bool IUserType.Equals(object x, object y)
        {
            if (ReferenceEquals(x, y))
                return true;
            if (x == null || y == null)
                return false;
            // Instances with different references but identical serialized text count as equal.
            return ToText((ReportMetadata)x) == ToText((ReportMetadata)y);
        }

        int IUserType.GetHashCode(object x)
        {
            // Every value hashes to 0, so hash-based lookups rely entirely on Equals.
            return 0;
        }

        /// <summary>
        /// Being mutable makes NHibernate use DeepCopy snapshots and Equals for dirty checking.
        /// </summary>
        bool IUserType.IsMutable
        {
            get { return true; }
        }

        object IUserType.NullSafeGet(System.Data.Common.DbDataReader rs, string[] names, NHibernate.Engine.ISessionImplementor session, object owner)
        {
            object str = NHibernateUtil.String.NullSafeGet(rs, names[0], session);
            // Null, empty or whitespace-only column values are returned as null rather than
            // deserialized.
            if (string.IsNullOrWhiteSpace((string)str))
                return null;

            try { return Serializer.XmlDeserialize<ReportMetadata>((string)str, null); }
            catch { return NSerializer.Binary.Deserialize<ReportMetadata>((string)str); }
        }

        void IUserType.NullSafeSet(System.Data.Common.DbCommand cmd, object value, int index, NHibernate.Engine.ISessionImplementor session)
        {
            if (value == null)
            {
                NHibernateUtil.String.NullSafeSet(cmd, null, index, session);
                return;
            }

            var rm = (ReportMetadata)value;
            try { NHibernateUtil.String.NullSafeSet(cmd, Serializer.XmlSerialize(rm, null), index, session); }
            catch { NHibernateUtil.String.NullSafeSet(cmd, NSerializer.Binary.Serialize<ReportMetadata>(rm), index, session); }
        }

        object IUserType.Replace(object original, object target, object owner)
        {
            return original;
        }

        SqlType[] IUserType.SqlTypes
        {
            // A single string column with Int32.MaxValue as its length.
            get { return new SqlType[] {new SqlType(DbType.String, Int32.MaxValue)}; }
        }

        Type IUserType.ReturnedType
        {
            get { return typeof(ReportMetadata); }
        }
    }
}
