using Dorlevel.HR.Entity;
using YesNoEnum = Dorlevel.HR.Entity.Enums.Absence.YesNoEnum;
using Xunit;

namespace Dorlevel.Tests.HRData
{
    public class HREnumDbValueTests
    {
        [Fact]
        public void An_enum_is_written_and_read_through_its_database_value()
        {
            var type = new NEnumStringType<YesNoEnum>();
            Assert.Equal((byte)1, type.GetValue(YesNoEnum.Yes));
            Assert.Equal(YesNoEnum.No, type.GetInstance((byte)0));
        }

        [Fact]
        public void A_database_value_no_member_carries_reads_as_nothing()
        {
            Assert.Null(new NEnumStringType<YesNoEnum>().GetInstance((byte)7));
        }
    }
}
