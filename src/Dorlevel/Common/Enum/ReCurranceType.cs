/*
 * Numbers how a schedule repeats: units from Second to Year take 1 to 7, log-on and log-off
 * triggers 8 and 9, weekday and month-day lists 10 and 11, and CustomCron 999.
 */
namespace Dorlevel.Common.Enum
{
    public enum ReCurranceType
    {
        None = 0 ,
        Second = 1,
        Minute = 2,
        Hour = 3,
        Day = 4,
        Week = 5,
        Month = 6,
        Year = 7,
        OnLogOn         = 8,
        OnLogOff        = 9,
        DaysOfTheWeek   = 10,
        DaysOfTheMonth  = 11,
        CustomCron = 999, // Düzenlenebilir Zaman Çizelgesi

        // Sonraki sürümlerin adları
        OnLogged = 1000,
        Once = 1001,
        DAY = 1002,
        CUSTOM = 1003,
        /// <summary>
        /// ONCE (1004) and Once (1001) differ only in case, as do DAY (1002) and Day (4), yet each
        /// holds its own value.
        /// </summary>
        ONCE = 1004,
        EVERYMINUTE = 1005,
        EVERYSECOND = 1006,
        EVERYSECONDXTIMES = 1007,
        EVERYMINUTEXTIMES = 1008,
        EVERYHOURXTIMES = 1009,
        DAILYXTIMES = 1010,
        SPECIFICDAYSANDTIMEONWEEK = 1011,
        SPECIFICDAYSANDTIMEONMONTH = 1012,
        SPECIFICDAYSANDTIMEONYEAR = 1013,
        CUSTOMCRONDEFINITIONS = 1014,
        DAILYWITHCRONDEFINITIONS = 1015,
        RESCHEDULE = 1016,
    }
}
