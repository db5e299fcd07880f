using System;
using NHibernate.Type;
using NHibernate.UserTypes;

namespace Dorlevel.Framework.Entity.Attributes.EnumAnnotations
{
    /// <summary>
    /// NHibernate enum column type for T; T must be an enum type, since the base is given
    /// typeof(T).
    /// </summary>
    public class NEnumStringType<T> : EnumStringType
    {
        public NEnumStringType()
            : base(typeof(T))
        {
        }

        /// <summary>
        /// The cast throws InvalidCastException for a non-enum code.
        /// </summary>
        public override object GetValue(object code)
        {
            return EnumHelper.GetDbValueFromEnum((Enum)code);
        }

        public override object GetInstance(object code)
        {
            return EnumHelper.GetEnumFromDbValue<T>(code);
        }
    }
}
