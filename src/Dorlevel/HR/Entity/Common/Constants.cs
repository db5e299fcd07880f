using System;
using System.Linq;
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// HomeWorkOtherEnum
    /// </summary>
    public enum HomeWorkOtherEnum
    {
        /// <summary>
        /// The home
        /// </summary>
        [HRDisplayName(LangEmployee.Home)]
        [NDBValue("E")]
        Home = 0,

        /// <summary>
        /// The work
        /// </summary>
        [NDBValue("I")]
        [HRDisplayName(LangEmployee.Work)]
        Work = 1,

        /// <summary>
        /// The other
        /// </summary>
        [NDBValue("D")]
        [HRDisplayName(LangEmployee.Other)]
        Other = 2
    }

    /// <summary>
    /// DayHourDurationTypeEnum
    /// </summary>
    public enum DayHourDurationTypeEnum
    {
        /// <summary>
        /// The day
        /// </summary>
        [HRDisplayName(LangEmployee.Day)]
        [NDBValue("G")]
        Day = 0,

        /// <summary>
        /// The hour
        /// </summary>
        [HRDisplayName(LangEmployee.Hour)]
        [NDBValue("S")]
        Hour = 1,

        /// <summary>
        /// The minute
        /// </summary>
        [NDBValue("D")]
        [HRDisplayName(LangEmployee.Minute)]
        Minute = 2,
    }

    /// <summary>
    /// MonthyearDurationTypeEnum
    /// </summary>
    public enum MonthyearDurationTypeEnum
    {
        /// <summary>
        /// The year
        /// </summary>
        [HRDisplayName(LangEmployee.Year)]
        [NDBValue("Y")]
        Year = 'Y',

        /// <summary>
        /// The month
        /// </summary>
        [HRDisplayName(LangEmployee.Month)]
        [NDBValue("A")]
        Month = 'A',
    }

    /// <summary>
    /// MonthDayHourDurationTypeEnum
    /// </summary>
    public enum MonthDayHourDurationTypeEnum
    {
        /// <summary>
        /// The month
        /// </summary>
        [HRDisplayName(LangEmployee.Month)]
        [NDBValue("M")]
        Month = 0,

        /// <summary>
        /// The day
        /// </summary>
        [HRDisplayName(LangEmployee.Day)]
        [NDBValue("G")]
        Day = 1,

        /// <summary>
        /// The hour
        /// </summary>
        [NDBValue("S")]
        [HRDisplayName(LangEmployee.Hour)]
        Hour = 2,

        /// <summary>
        /// The minute
        /// </summary>
        [HRDisplayName(LangEmployee.Minute)]
        [NDBValue("D")]
        Minute = 3,
    }

    /// <summary>
    /// DayMonthDurationTypeEnum
    /// </summary>
    public enum DayMonthDurationTypeEnum
    {
        /// <summary>
        /// The day
        /// </summary>
        [HRDisplayName(LangEmployee.Day)]
        [NDBValue("G")]
        Day = 0,

        /// <summary>
        /// The month
        /// </summary>
        [NDBValue("A")]
        [HRDisplayName(LangEmployee.Month)]
        Month = 1,
    }

    /// <summary>
    /// DurationTypeEnum
    /// </summary>
    public enum DurationTypeEnum
    {
        /// <summary>
        /// The day
        /// </summary>
        [HRDisplayName(LangEmployee.Day)]
        [NDBValue("G")]
        Day = 0,

        /// <summary>
        /// The hour
        /// </summary>
        [NDBValue("S")]
        [HRDisplayName(LangEmployee.Hour)]
        Hour = 1,

        /// <summary>
        /// The minute
        /// </summary>
        [HRDisplayName(LangEmployee.Minute)]
        [NDBValue("D")]
        Minute = 2,

        /// <summary>
        /// The week
        /// </summary>
        [HRDisplayName(LangEmployee.Week)]
        [NDBValue("H")]
        Week = 3,

        /// <summary>
        /// The month
        /// </summary>
        [HRDisplayName(LangEmployee.Month)]
        [NDBValue("A")]
        Month = 4,

        /// <summary>
        /// The quarter
        /// </summary>
        [HRDisplayName(LangEmployee.Quarter)]
        [NDBValue("C")]
        Quarter = 5,

        /// <summary>
        /// The year
        /// </summary>
        [HRDisplayName(LangEmployee.Year)]
        [NDBValue("Y")]
        Year = 6,
        /// <summary>serbest girilen süre (maliyet saat başına olmalı)</summary>
        [NDBValueAttribute("O"), HRDisplayName(LangEmployee.DurationTypeCustom)]
        Custom = 7
    }

    /// <summary>
    /// ConfirmationEnum
    /// </summary>
    public enum ConfirmationEnum
    {
        /// <summary>
        /// The accepted
        /// </summary>
        [HRDisplayName(LangEmployee.Accepted)]
        [NDBValue("K")]
        Accepted = 'K',

        /// <summary>
        /// The rejected
        /// </summary>
        [HRDisplayName(LangEmployee.Rejected)]
        [NDBValue("I")]
        Rejected = 'I',

        /// <summary>
        /// The waiting
        /// </summary>
        [NDBValue("B")]
        [HRDisplayName(LangEmployee.Waiting)]
        Waiting = 'B',

        /// <summary>
        /// Henüz onaya sunulmamış
        /// </summary>
        [NDBValue("N")]
        [HRDisplayName(LangEmployee.None)]
        None = 'N',
    }

    /// <summary>
    /// DurationTypeInfiniteEnum
    /// </summary>
    public enum DurationTypeInfiniteEnum
    {
        /// <summary>
        /// The month
        /// </summary>
        [HRDisplayName(LangEmployee.Month)]
        [NDBValue("A")]
        Month = 0,

        /// <summary>
        /// The year
        /// </summary>
        [NDBValue("Y")]
        [HRDisplayName(LangEmployee.Year)]
        Year = 1,

        /// <summary>
        /// The infinite
        /// </summary>
        [NDBValue("S")]
        [HRDisplayName(LangEducation.Infinite)]
        Infinite = 2,

        /// <summary>
        /// The given date
        /// </summary>
        [NDBValue("V")]
        [HRDisplayName(LangEmployee.GivenDate)]
        GivenDate = 3

    }

    /// <summary>
    /// AbsenteeDurationTypeEnum
    /// </summary>
    public enum AbsenteeDurationTypeEnum
    {
        /// <summary>
        /// The one month
        /// </summary>
        [HRDisplayName(LangEmployee.OneMonth)]
        [NDBValue((byte)1)]
        OneMonth = 1,

        /// <summary>
        /// The three months
        /// </summary>
        [HRDisplayName(LangEmployee.ThreeMonths)]
        [NDBValue((byte)3)]
        ThreeMonths = 3,

        /// <summary>
        /// The six months
        /// </summary>
        [HRDisplayName(LangEmployee.SixMonths)]
        [NDBValue((byte)6)]
        SixMonths = 6,

        /// <summary>
        /// The year
        /// </summary>
        [HRDisplayName(LangEmployee.Year)]
        [NDBValue((byte)12)]
        Year = 12
    }

    /// <summary>
    /// HolidayTypeEnum
    /// </summary>
    public enum HolidayTypeEnum
    {
        /// <summary>
        /// The official
        /// </summary>
        [HRDisplayName(LangHRCommon.OfficialHoliday)]
        [NDBValue((byte)0)]
        Official = 0,

        /// <summary>
        /// The religious
        /// </summary>
        [HRDisplayName(LangHRCommon.ReligiousHoliday)]
        [NDBValue((byte)1)]
        Religious = 1,

        /// <summary>
        /// The special holidays
        /// </summary>
        [HRDisplayName(LangHRCommon.SpecialHoliday)]
        [NDBValue((byte)2)]
        SpecialHolidays = 2,

        /// <summary>
        /// The weekend
        /// </summary>
        [HRDisplayName(LangHRCommon.Weekend)]
        [NDBValue((byte)3)]
        Weekend = 3
    }

    /// <summary>
    /// MonthEnum
    /// </summary>
    public enum MonthEnum
    {
        /// <summary>
        /// The january
        /// </summary>
        [HRDisplayName(LangEmployee.January)]
        [NDBValue((byte)1)]
        January = 1,

        /// <summary>
        /// The february
        /// </summary>
        [HRDisplayName(LangEmployee.February)]
        [NDBValue((byte)2)]
        February = 2,

        /// <summary>
        /// The march
        /// </summary>
        [NDBValue((byte)3)]
        [HRDisplayName(LangEmployee.March)]
        March = 3,

        /// <summary>
        /// The april
        /// </summary>
        [NDBValue((byte)4)]
        [HRDisplayName(LangEmployee.April)]
        April = 4,

        /// <summary>
        /// The may
        /// </summary>
        [HRDisplayName(LangEmployee.May)]
        [NDBValue((byte)5)]
        May = 5,

        /// <summary>
        /// The june
        /// </summary>
        [NDBValue((byte)6)]
        [HRDisplayName(LangEmployee.June)]
        June = 6,

        /// <summary>
        /// The july
        /// </summary>
        [NDBValue((byte)7)]
        [HRDisplayName(LangEmployee.July)]
        July = 7,

        /// <summary>
        /// The august
        /// </summary>
        [HRDisplayName(LangEmployee.August)]
        [NDBValue((byte)8)]
        August = 8,

        /// <summary>
        /// The september
        /// </summary>
        [HRDisplayName(LangEmployee.September)]
        [NDBValue((byte)9)]
        September = 9,

        /// <summary>
        /// The october
        /// </summary>
        [NDBValue((byte)10)]
        [HRDisplayName(LangEmployee.October)]
        October = 10,

        /// <summary>
        /// The november
        /// </summary>
        [HRDisplayName(LangEmployee.November)]
        [NDBValue((byte)11)]
        November = 11,

        /// <summary>
        /// The december
        /// </summary>
        [HRDisplayName(LangEmployee.December)]
        [NDBValue((byte)12)]
        December = 12,
    }

    /// <summary>
    /// DayofWeekEnum
    /// </summary>
    public enum DayofWeekEnum
    {
        /// <summary>
        /// The sunday
        /// </summary>
        [HRDisplayName(LangHRCommon.Sunday)]
        [NDBValue((short)DayOfWeek.Sunday)]
        Sunday = (int)DayOfWeek.Sunday,

        /// <summary>
        /// The monday
        /// </summary>
        [NDBValue((short)DayOfWeek.Monday)]
        [HRDisplayName(LangHRCommon.Monday)]
        Monday = (int)DayOfWeek.Monday,

        /// <summary>
        /// The tuesday
        /// </summary>
        [HRDisplayName(LangHRCommon.Tuesday)]
        [NDBValue((short)DayOfWeek.Tuesday)]
        Tuesday = (int)DayOfWeek.Tuesday,

        /// <summary>
        /// The wednesday
        /// </summary>
        [NDBValue((short)DayOfWeek.Wednesday)]
        [HRDisplayName(LangHRCommon.Wednesday)]
        Wednesday = (int)DayOfWeek.Wednesday,

        /// <summary>
        /// The thursday
        /// </summary>
        [NDBValue((short)DayOfWeek.Thursday)]
        [HRDisplayName(LangHRCommon.Thursday)]
        Thursday = (int)DayOfWeek.Thursday,

        /// <summary>
        /// The friday
        /// </summary>
        [HRDisplayName(LangHRCommon.Friday)]
        [NDBValue((short)DayOfWeek.Friday)]
        Friday = (int)DayOfWeek.Friday,

        /// <summary>
        /// The saturday
        /// </summary>
        [HRDisplayName(LangHRCommon.Saturday)]
        [NDBValue((short)DayOfWeek.Saturday)]
        Saturday = (int)DayOfWeek.Saturday
    }

    /// <summary>
    /// CriteriaTypeEnum
    /// </summary>
    public enum CriteriaTypeEnum
    {
        /// <summary>
        /// Type is String
        /// </summary>
        [NDBValue((short)1)]
        String = 1,

        /// <summary>
        /// Type is Int
        /// </summary>
        [NDBValue((short)2)]
        Int = 2,

        /// <summary>
        /// Type is Datetime
        /// </summary>
        [NDBValue((short)3)]
        Datetime = 3,

        /// <summary>
        /// Type is Enum
        /// </summary>
        [NDBValue((short)4)]
        Enum = 4,

        /// <summary>
        /// Type is Lookup
        /// </summary>
        [NDBValue((short)5)]
        Lookup = 5
    }
}
