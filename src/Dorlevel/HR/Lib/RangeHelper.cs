using Dorlevel.HR.DTO.Common;

namespace Dorlevel.HR.Lib
{
    public static class RangeHelper
    {
        /// <summary>
        /// Bounds that touch count as overlapping only if both are inclusive: [1,5] and [5,9]
        /// overlap, [1,5) and [5,9] do not.
        /// </summary>
        public static bool Overlap(Range range1, Range range2)
        {
            var lowerBoundCondition = range1.LowerBound.IsInclusive && range2.UpperBound.IsInclusive
                ? range1.LowerBound.Value <= range2.UpperBound.Value
                : range1.LowerBound.Value < range2.UpperBound.Value;

            var upperBoundCondition = range2.LowerBound.IsInclusive && range1.UpperBound.IsInclusive
                ? range2.LowerBound.Value <= range1.UpperBound.Value
                : range2.LowerBound.Value < range1.UpperBound.Value;

            return lowerBoundCondition && upperBoundCondition;
        }
    }
}
