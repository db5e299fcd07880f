using System;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver
{
    /// <summary>
    /// Every comparison operator returns false for any operands, so a == b and a != b are both
    /// false for the same pair.
    /// </summary>
    public class ParameterObject
    {
        /// <summary>
        /// C# requires == with !=, &lt; with &gt;, and &lt;= with &gt;=, so all six are declared
        /// for each operand order.
        /// </summary>
        public static bool operator ==(ParameterObject param, object obj)
        {
            return false;
        }

        public static bool operator !=(ParameterObject param, object obj)
        {
            return false;
        }

        public static bool operator <(ParameterObject param, object obj)
        {
            return false;
        }

        public static bool operator <=(ParameterObject param, object obj)
        {
            return false;
        }

        public static bool operator >(ParameterObject param, object obj)
        {
            return false;
        }

        public static bool operator >=(ParameterObject param, object obj)
        {
            return false;
        }

        public static bool operator ==(object obj, ParameterObject param)
        {
            return false;
        }

        public static bool operator !=(object obj, ParameterObject param)
        {
            return false;
        }

        public static bool operator <(object obj, ParameterObject param)
        {
            return false;
        }

        public static bool operator <=(object obj, ParameterObject param)
        {
            return false;
        }

        public static bool operator >(object obj, ParameterObject param)
        {
            return false;
        }

        public static bool operator >=(object obj, ParameterObject param)
        {
            return false;
        }

        /// <summary>
        /// C# warns when == is defined without these overrides. Both keep object's reference
        /// semantics.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

    }
}
