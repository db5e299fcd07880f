using ValvaTia.Helper;
using Xunit;

namespace Dorlevel.Tests.ValvaTia
{
    // The Navigator's report models (ModelExecHelper) turn each field's filter into a piece of the query's WHERE clause.
    public class ModelExecHelperTests
    {
        private const int IntColumn = 56;    // the SQL Server xtype of int

        [Fact]
        public void ANumericFilterTakesNumbersAndRefusesText()
        {
            var helper = new ModelExecHelper();
            string errStr = null;

            Assert.Equal("12.5", helper.getFormattedFilterValue(IntColumn, "12.5", false, ref errStr));
            Assert.Equal("", errStr);
            Assert.Equal("-3", helper.getFormattedFilterValue(IntColumn, "-3", false, ref errStr));

            Assert.Equal("", helper.getFormattedFilterValue(IntColumn, "12 TL", false, ref errStr));
            Assert.Contains("'12 TL'", errStr);
        }
    }
}
