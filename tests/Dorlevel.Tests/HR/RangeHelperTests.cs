using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Lib;
using Xunit;

namespace Dorlevel.Tests.HR
{
    // The performance-condition business refuses score ranges that overlap (RangeHelper.Overlap).
    public class RangeHelperTests
    {
        private static Range R(double low, bool lowIn, double high, bool highIn)
        {
            return new Range(new Bound(low, lowIn), new Bound(high, highIn), 0);
        }

        [Fact]
        public void RangesThatShareOnlyAnExclusiveEndDoNotOverlap()
        {
            Assert.False(RangeHelper.Overlap(R(0, true, 50, false), R(50, true, 100, true)));
            Assert.True(RangeHelper.Overlap(R(0, true, 50, true), R(50, true, 100, true)));
        }

        [Fact]
        public void DisjointAndNestedRanges()
        {
            Assert.False(RangeHelper.Overlap(R(0, true, 10, true), R(20, true, 30, true)));
            Assert.True(RangeHelper.Overlap(R(0, true, 100, true), R(20, true, 30, true)));
        }
    }
}
