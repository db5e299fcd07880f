/*
 * Maps a report-input object to one unbounded string column for NHibernate. Writing tries XML
 * serialization first and falls back to NSerializer's binary form if that throws. Reading mirrors
 * this: it tries XML, and if that throws it reads the text as the binary form. The static
 * ReportInputTypes list is shared by every instance and is passed as extra known types to both XML
 * calls, so it has to be filled before any row is read or written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using NHibernate;
using NHibernate.SqlTypes;
using NHibernate.UserTypes;
using Dorlevel.Framework.Service.ValueProvider;
using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Reporting.Engine.Entity.Common;
using Dorlevel.Framework.Utils.Serialization;

namespace Dorlevel.HR.Entity.Reporting.Custom
{
    public class HrRDLValueType : IUserType
    {
        /// <summary>
        /// When null, both XML calls get null instead of an array. A change here affects every
        /// mapped column of this type at once, because the property is static.
        /// </summary>
        public static List<Type> ReportInputTypes { get; set; } = null;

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
            // Compares references only, so two inputs with equal content but different instances
            // count as different values.
            return x == y;
        }

        int IUserType.GetHashCode(object x)
        {
            // Every value hashes to 0, which agrees with the reference equality above.
            return 0;
        }

        bool IUserType.IsMutable
        {
            // Because values are declared immutable, DeepCopy, Disassemble, Assemble and Replace
            // can all hand back the same reference unchanged.
            get { return false; }
        }

        object IUserType.NullSafeGet(System.Data.Common.DbDataReader rs, string[] names, NHibernate.Engine.ISessionImplementor session, object owner)
        {
            var valueString = (string)NHibernateUtil.String.NullSafeGet(rs, names[0], session);
            // A null, empty or whitespace-only column yields a null property instead of a parse
            // attempt.
            if (string.IsNullOrWhiteSpace(valueString)) return null;
            try
            {
                return Serializer.XmlDeserialize<RDLReportInput>(valueString, ReportInputTypes != null ? ReportInputTypes.ToArray() : null);
            }
            catch
            {
                // Any exception from the XML path, whatever its cause, leads here, so text in the
                // binary form written by NullSafeSet's fallback still loads.
                return NSerializer.Binary.Deserialize<RDLReportInput>(valueString);
            }
        }

        void IUserType.NullSafeSet(System.Data.Common.DbCommand cmd, object value, int index, NHibernate.Engine.ISessionImplementor session)
        {
            if (value == null)
            {
                NHibernateUtil.String.NullSafeSet(cmd, null, index, session);
                return;
            }
            else
            {
                var obj = (RDLReportInput)value;
                try
                {
                    NHibernateUtil.String.NullSafeSet(cmd, Serializer.XmlSerialize(obj, ReportInputTypes != null ? ReportInputTypes.ToArray() : null), index, session);
                }
                catch (Exception)
                {
                    // Reached only when XML serialization throws; the stored text is then in the
                    // binary form that NullSafeGet's catch branch reads back.
                    NHibernateUtil.String.NullSafeSet(cmd, NSerializer.Binary.Serialize(obj), index, session);
                }
            }
        }

        object IUserType.Replace(object original, object target, object owner)
        {
            return original;
        }

        SqlType[] IUserType.SqlTypes
        {
            // int.MaxValue as the length asks for a string column with no practical size limit.
            get { return new SqlType[] { new SqlType(DbType.String, int.MaxValue) }; }
        }

        Type IUserType.ReturnedType
        {
            get { return typeof(RDLReportInput); }
        }
    }
}
