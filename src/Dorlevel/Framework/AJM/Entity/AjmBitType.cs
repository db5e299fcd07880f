using System;
using System.Data;
using System.Data.Common;
using NHibernate.Engine;
using NHibernate.SqlTypes;
using NHibernate.UserTypes;

namespace Dorlevel.Framework.AJM.Entity
{
    /// <summary>
    /// A bool kept in a 0/1 column, as SQL Server's bit column of the AJM store was: NAjmCache's HQL compares it with 0 ("ts.Completed=0").
    /// </summary>
    internal class AjmBitType : IUserType
    {
        public SqlType[] SqlTypes
        {
            get { return new[] { SqlTypeFactory.Int16 }; }
        }

        public Type ReturnedType
        {
            get { return typeof(bool); }
        }

        public bool IsMutable
        {
            get { return false; }
        }

        public new bool Equals(object x, object y)
        {
            return object.Equals(x, y);
        }

        public int GetHashCode(object x)
        {
            return x == null ? 0 : x.GetHashCode();
        }

        public object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            object value = rs[names[0]];
            return value != DBNull.Value && Convert.ToInt32(value) != 0;
        }

        public void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            cmd.Parameters[index].Value = value == null ? (object)DBNull.Value : (short)((bool)value ? 1 : 0);
        }

        public object DeepCopy(object value)
        {
            return value;
        }

        public object Replace(object original, object target, object owner)
        {
            return original;
        }

        public object Assemble(object cached, object owner)
        {
            return cached;
        }

        public object Disassemble(object value)
        {
            return value;
        }
    }
}
