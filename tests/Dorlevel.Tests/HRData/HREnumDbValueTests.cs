using Dorlevel.HR.Entity;
using YesNoEnum = Dorlevel.HR.Entity.Enums.Absence.YesNoEnum;
using DailyOrHourlyEnum = Dorlevel.HR.Entity.Enums.Absence.DailyOrHourlyEnum;
using Xunit;

namespace Dorlevel.Tests.HRData
{
    public class HREnumDbValueTests
    {
        [Fact]
        public void An_enum_is_written_and_read_through_its_database_value_and_hourly_minute_reads_back_as_itself()
        {
            var yesNo = new NEnumStringType<YesNoEnum>();
            Assert.Equal((byte)1, yesNo.GetValue(YesNoEnum.Yes));
            Assert.Equal(YesNoEnum.No, yesNo.GetInstance((byte)0));

            // an hourly and minute absence type reads back as itself, not as daily and minute
            var type = new NEnumStringType<DailyOrHourlyEnum>();
            Assert.Equal(7, type.GetValue(DailyOrHourlyEnum.HourlyMinute));
            Assert.Equal(DailyOrHourlyEnum.HourlyMinute, type.GetInstance(7));
            Assert.Equal(DailyOrHourlyEnum.DailyMinute, type.GetInstance(6));
        }

        [Fact]
        public void A_database_value_no_member_carries_reads_as_nothing()
        {
            Assert.Null(new NEnumStringType<YesNoEnum>().GetInstance((byte)7));
        }

        public enum ShiftEnum { Day = 1, Night = 2 }

        [Fact]
        public void An_enum_without_database_values_is_written_and_read_through_its_number_by_the_framework_type()
        {
            var type = new Dorlevel.Framework.Entity.Attributes.EnumAnnotations.NEnumStringType<ShiftEnum>();
            Assert.Equal(2, type.GetValue(ShiftEnum.Night));
            Assert.Equal(ShiftEnum.Night, type.GetInstance(2));
        }
    }
}
