using System;

namespace Dorlevel.HR.DTO.Common
{
    public class Bound
    {
        public double Value { get; set; }
        public Boolean IsInclusive { get; set; }
        /// <summary>
        /// This form leaves IsInclusive at false, so the bound is exclusive.
        /// </summary>
        public Bound(double value)
        {
            Value = value;
        }

        public Bound(double value,Boolean isInclusive)
        {
            Value = value;
            IsInclusive = isInclusive;
        }
        /// <summary>
        /// Bounds are equal only when the value and the inclusiveness both match, so 5 inclusive
        /// differs from 5 exclusive.
        /// </summary>
        public override bool Equals(object obj)
        {
            Bound bound2 = obj as Bound;
                return bound2 != null &&
                    this.Value == bound2.Value &&
                    this.IsInclusive == bound2.IsInclusive;
        }
    }
}
