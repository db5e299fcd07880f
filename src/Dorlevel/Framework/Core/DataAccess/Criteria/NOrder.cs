using System;
using System.Runtime.Serialization;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Core.DataAccess.Criteria
{
    /// <summary>
    /// Sorting class
    /// </summary>
    [Serializable]
    [DataContract(Name = "NOrder")]
    public sealed class NOrder: IEquatable<NOrder>
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public NOrder() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param type="string" name="memberName">membername to be applied on</param>
        /// <param type="NOrderDir" name="sortDir">Orderby direction</param>
        public NOrder(string memberName, NOrderDir sortDir)
        {
            this.MemberName = memberName;
            this.SortDir = sortDir;
        }

        /// <summary>
        /// MemberName to add sorting on
        /// </summary>
        [DataMember]
        public string MemberName { get; set; }

        /// <summary>
        /// Sort direction
        /// </summary>
        [DataMember]
        public NOrderDir SortDir { get; set; }

        /// <summary>
        /// Equality and hash use only MemberName, so orders on the same member with different
        /// directions are equal. A set keeps one per member.
        /// </summary>
        public override int GetHashCode()
        {
            return MemberName.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Only an NOrder may be passed; any other type fails the cast.
            return Equals((NOrder)obj);
        }

        public bool Equals(NOrder other)
        {
            return MemberName.Equals(other.MemberName);
        }

        public override string ToString()
        {
            // Any direction other than Ascending prints DESC.
            return MemberName + " " + (SortDir == NOrderDir.Ascending ? "ASC" : "DESC");
        }

        /// <summary>
        /// Flips this instance in place and returns it, so every holder of the reference sees the
        /// new direction.
        /// </summary>
        public NOrder Revert()
        {
            this.SortDir = SortDir == NOrderDir.Ascending ? NOrderDir.Descending : NOrderDir.Ascending;
            return this;
        }
    }

}
