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
        CustomCron = 999 // Düzenlenebilir Zaman Çizelgesi
    }
}
