// A code that the entity carries as text and the database numbers (an identity column): the education plans' and
// realised educations' codes, which other tables hold as integers (EducationRealEntity.EducationPlanCode is compared
// with the plan's Code in 039 EducationPlanController's list). SQL Server compared the two by an implicit conversion;
// PostgreSQL, which stands in for it, does not, so the column is an integer and the property its text.
using System;
using System.Data;
using System.Data.Common;
using NHibernate;
using NHibernate.Engine;
using NHibernate.SqlTypes;
using NHibernate.UserTypes;

namespace Dorlevel.Framework.Persister.Hibernate.Types
{
    public class NumericStringType : IUserType
    {
        public SqlType[] SqlTypes
        {
            get { return new[] { SqlTypeFactory.Int32 }; }
        }

        public Type ReturnedType
        {
            get { return typeof(string); }
        }

        public bool IsMutable
        {
            get { return false; }
        }

        public new bool Equals(object x, object y)
        {
            return string.Equals(x as string, y as string);
        }

        public int GetHashCode(object x)
        {
            return x == null ? 0 : x.GetHashCode();
        }

        public object NullSafeGet(DbDataReader rs, string[] names, ISessionImplementor session, object owner)
        {
            object value = NHibernateUtil.Int32.NullSafeGet(rs, names[0], session);
            return value == null ? null : value.ToString();
        }

        public void NullSafeSet(DbCommand cmd, object value, int index, ISessionImplementor session)
        {
            string text = value as string;
            NHibernateUtil.Int32.NullSafeSet(cmd, string.IsNullOrEmpty(text) ? null : (object)Convert.ToInt32(text), index, session);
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
