/*
 * Defines two contract types: a serializable snapshot of an activity's id, description, category,
 * type name and authorized user ids, built from an INActivity, and a generic wrapper around
 * NString holding the assembly-qualified name of an Activity type T. The wrapper converts
 * implicitly to string but throws when converted from string. Instances therefore come from its
 * constructors, and == compares the stored strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Activities;
using System.Runtime.Serialization;

using Dorlevel.NetFlow.Service.Contracts.Interfaces;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    [Serializable]
    [DataContract()]
    public class NActivityInfo
    {
        public NActivityInfo() {
            // Starts as an empty list, which FromINActivity then replaces.
            this.AuthorizedSSOIds = new List<int>();
        }

        [DataMember()]
        public string Id { get; internal set; }
        [DataMember()]
        public string Description { get; internal set; }
        [DataMember()]
        public string Category { get; internal set; }
        [DataMember()]
        public List<int> AuthorizedSSOIds { get; internal set; }
        [DataMember()]
        public string TypeName { get; internal set; }

        /// <summary>
        /// Takes the NativeActivityContext because the authorized user ids are computed through it.
        /// </summary>
        internal static NActivityInfo FromINActivity(NativeActivityContext context, INActivity activityRef) {
            return new NActivityInfo()
            {
                Id = activityRef.Id,
                Description = activityRef.GetDescription(),
                Category = activityRef.GetCategory(),
                TypeName = activityRef.GetTypeName(),
                AuthorizedSSOIds = activityRef.GetAllUserIdsDueAuthorization(context)
            };
        }                
    }

    public class NActivityTypeName<T> : Dorlevel.Framework.Core.Types.NString where T : Activity
    {
        internal NActivityTypeName(char[] value)
            : base(value)
        { 
        }

        public NActivityTypeName()
            : base(typeof(T).AssemblyQualifiedName)
        {
        }

        /// <summary>
        /// Hides the base ToString with 'new', so only calls made through this static type reach
        /// it; the implicit string operator does.
        /// </summary>
        internal new string ToString()
        {
            return base.InternalStr;
        }

        public static implicit operator string(NActivityTypeName<T> s)
        {
            return s.ToString();
        }

        public static implicit operator NActivityTypeName<T>(string s)
        {
            // Every conversion from string throws at run time, so assigning text to this type
            // fails.
            throw new MethodAccessException(string.Format("Implicit operator operation from type '{0}' is not support for type '{1}'", typeof(string).Name, typeof(NActivityTypeName<>).Name));
        }

        public static bool operator ==(NActivityTypeName<T> a, NActivityTypeName<T> b)
        {
            // ReferenceEquals keeps these checks from calling this operator again. Two nulls are
            // equal, and a single null is unequal.
            if (object.ReferenceEquals(a, b)) return true;
            if (object.ReferenceEquals(a, null) || object.ReferenceEquals(b, null)) return false;
            return a.InternalStr == b.InternalStr;
        }

        public static bool operator !=(NActivityTypeName<T> a, NActivityTypeName<T> b)
        {
            return !(a == b);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
