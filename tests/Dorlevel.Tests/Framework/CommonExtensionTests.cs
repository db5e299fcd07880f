using System;
using Dorlevel.Framework.Utils.Extensions;
using Xunit;

namespace Dorlevel.Tests.Framework
{
    // Callers guard parsing and optional values with Assigned()/NotAssigned(): a blank setting or a DBNull column
    // counts as "not assigned" (e.g. `AppSettings["NDF"].Assigned() && Convert.ToBoolean(...)`), a boxed value does not.
    public class CommonExtensionTests
    {
        [Fact]
        public void BlankTextAndDbNullAreNotAssigned()
        {
            Assert.True(((string)null).NotAssigned());
            Assert.True("".NotAssigned());
            Assert.True("   ".NotAssigned());
            Assert.True(CommonExtension.NotAssigned(DBNull.Value));
            Assert.True(CommonExtension.NotAssigned((object)"  "));

            Assert.True("false".Assigned());
            Assert.True(CommonExtension.Assigned((object)0));
            Assert.False(CommonExtension.Assigned((int?)null));
        }

        [Fact]
        public void ConversionsFallBackToZeroForUnassignedOrUnparsableValues()
        {
            Assert.Equal(42, "42".ToInt());
            Assert.Equal(0, ((string)null).ToInt());
            Assert.Equal(0, "abc".ToInt());
            Assert.Equal(0, CommonExtension.ToInt(DBNull.Value));
            Assert.Equal(2, CommonExtension.ToInt(DayOfWeek.Tuesday));
            Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 0), new DateTime(2024, 5, 6, 7, 8, 9, 10).CropSeconds());
        }
    }
}
