using System;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Catalogs.Attributes
{
    /// <summary>
    /// At most one per field or property, so each member has a single pair of limits.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class HRCustomStringLengthAttribute : Attribute, IValidationAttribute
    {
        public int LengthForNetIKS { get; private set; }
        public int LengthForTigerHR { get; private set; }

        /// <summary>
        /// Values are stored as given and cannot change after construction.
        /// </summary>
        public HRCustomStringLengthAttribute(int maxLenghtForNetIKS, int maxLengthForTigerHR)
        {
            LengthForNetIKS = maxLenghtForNetIKS;
            LengthForTigerHR = maxLengthForTigerHR;
        }
    }
}
