/*
 * Maps an RDLReportInput property to one string column for NHibernate. On write the object is
 * serialized through NSerializer.Binary, and on read it is deserialized back; null maps to a
 * database null in both directions. The value is treated as immutable: copying, caching and
 * merging all pass the same instance through unchanged.
 */
using NHibernate;
using NHibernate.SqlTypes;
using NHibernate.UserTypes;
using System;
using System.Collections.Generic;
using System.Data;

namespace Dorlevel.Reporting.Engine.Entity.Common.Custom
{
    public class RDLValueType : IUserType
    {
        
        public static List<Type> ReportInputTypes { get; set; }

  
        object IUserType.Assemble(object cached, object owner)
        {
            return cached;
        }

        object IUserType.DeepCopy(object value)
        {
            return value;
        }

        object IUserType.Disassemble(object value)
        {
            return value;
        }

        bool IUserType.Equals(object x, object y)
        {
            // Reference equality: a new instance with identical content still counts as a
            // different value.
            return x == y;
        }

        int IUserType.GetHashCode(object x)
        {
            // Every value returns the same hash code, 0.
            return 0;
        }

        bool IUserType.IsMutable
        {
            get { return false; }
        }

        object IUserType.NullSafeGet(System.Data.Common.DbDataReader rs, string[] names, NHibernate.Engine.ISessionImplementor session, object owner)
        {
            string xml = (string)NHibernateUtil.String.NullSafeGet(rs, names[0], session);


            // A null, empty or whitespace-only column reads back as null, not as an empty input.
            if (!string.IsNullOrWhiteSpace(xml))
            {
                return Framework.Utils.Serialization.NSerializer.Binary.Deserialize<RDLReportInput>(xml);
            }
            return null;
        }
        void IUserType.NullSafeSet(System.Data.Common.DbCommand cmd, object value, int index, NHibernate.Engine.ISessionImplementor session)
        {
            if (value == null)
            {
                NHibernateUtil.String.NullSafeSet(cmd, null, index, session);
                return;
            }

            var reportinput = (RDLReportInput)value;
            NHibernateUtil.String.NullSafeSet(cmd, Framework.Utils.Serialization.NSerializer.Binary.Serialize<RDLReportInput>(reportinput), index, session);

        }

        object IUserType.Replace(object original, object target, object owner)
        {
            return original;
        }

        SqlType[] IUserType.SqlTypes
        {
            // The column is typed as a string of length int.MaxValue, so the mapping sets no size
            // limit on the serialized text.
            get { return new[] { new SqlType(DbType.String, int.MaxValue) }; }
        }

        System.Type IUserType.ReturnedType
        {
            get { return typeof(RDLReportInput); }
        }
    }
}
