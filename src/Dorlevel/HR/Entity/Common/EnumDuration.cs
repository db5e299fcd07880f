using System.ComponentModel;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Wrapper for the full display-range set. The narrower enums below reuse the same letters and
    /// resource keys, so a code means the same range in each.
    /// </summary>
    public class NEnumDurationType : NEnumStringType<DurationTypeEnum>
    {
    }

    /// <summary>
    /// Wrapper for the day-month range, whose single member G matches DurationTypeEnum.G.
    /// </summary>
    public class NEnumDayMonthDurationType : NEnumStringType<DayMonthDurationTypeEnum>
    {
    }

    /// <summary>
    /// Wrapper for the month-year range, whose only member is I.
    /// </summary>
    public class NEnumMonthyearDurationType : NEnumStringType<MonthyearDurationTypeEnum>
    {
    }

    /// <summary>
    /// Wrapper for the daily range, whose only member is D.
    /// </summary>
    public class NEnumDayHourDurationType : NEnumStringType<DayHourDurationTypeEnum>
    {
    }

    /// <summary>
    /// Allows G, H, D and I: everything in DurationTypeEnum except A, T and E.
    /// </summary>
    public class NEnumMonthDayHourDurationType : NEnumStringType<MonthDayHourDurationTypeEnum>
    {
    }

    /// <summary>
    /// Same four members as MonthDayHourDurationTypeEnum in a different order. Values are character
    /// codes, so order does not change them.
    /// </summary>
    public class NEnumAbsenteeDurationType : NEnumStringType<AbsenteeDurationTypeEnum>
    {
    }

    /// <summary>
    /// Allows D, A, H and T, without the day-month, month-year or E options.
    /// </summary>
    public class NEnumDurationTypeInfinite : NEnumStringType<DurationTypeInfiniteEnum>
    {
    }

    /// <summary>
    /// Allows only D, G and I.
    /// </summary>
    public class NEnumQualityDurationType : NEnumStringType<QualityDurationTypeEnum>
    {
    }
    /// <summary>
    /// Gösterim Zaman Aralığı
    /// </summary>
    public enum DurationTypeEnum
    {
        /// <summary>
        /// Günlük
        /// </summary>
        [Description("10558", typeof(LangCommon))]
        [HRDisplayName(LangCommon.DAILY)]
        D = 'D',
        /// <summary>
        /// Gün Ay
        /// </summary>
        [Description("12366", typeof(LangCommon))]
        [HRDisplayName(LangCommon.DayMonth)]
        G = 'G',
        /// <summary>
        /// Aylık
        /// </summary>
        [Description("10733", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Monthly)]
        A = 'A',
        /// <summary>
        /// Ay Yıl
        /// </summary>
        [Description("12365", typeof(LangCommon))]
        [HRDisplayName(LangCommon.MonthYear)]
        I = 'I',
        /// <summary>
        /// Harcamalar
        /// </summary>
        [Description("10305", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Expenditure)]
        H = 'H',
        /// <summary>
        /// Deneme Süresi
        /// </summary>
        [Description("10797", typeof(LangCommon))]
        [HRDisplayName(LangCommon.ExperienceTime)]
        T = 'T',
        /// <summary>
        /// Hakedişler
        /// </summary>
        [Description("10630", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Deservedhorizon)]
        E = 'E',
    }
    public enum DurationTypeInfiniteEnum
    {
        /// <summary>
        /// Günlük
        /// </summary>
        [Description("10558", typeof(LangCommon))]
        [HRDisplayName(LangCommon.DAILY)]
        D = 'D',
        /// <summary>
        /// Aylık
        /// </summary>
        [Description("10733", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Monthly)]
        A = 'A',
        /// <summary>
        /// Harcamalar
        /// </summary>
        [Description("10305", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Expenditure)]
        H = 'H',
        /// <summary>
        /// Deneme Süresi
        /// </summary>
        [Description("10797", typeof(LangCommon))]
        [HRDisplayName(LangCommon.ExperienceTime)]
        T = 'T'
    }

    /// <summary>
    /// Single-member enum, so any code other than G has no named member here.
    /// </summary>
    public enum DayMonthDurationTypeEnum
    {
        /// <summary>
        /// Gün Ay
        /// </summary>
        [Description("12366", typeof(LangCommon))]
        [HRDisplayName(LangCommon.DayMonth)]
        G = 'G'
    }

    public enum MonthyearDurationTypeEnum
    {
        /// <summary>
        /// Ay Yıl
        /// </summary>
        [Description("12365", typeof(LangCommon))]
        [HRDisplayName(LangCommon.MonthYear)]
        I = 'I'
    }

    /// <summary>
    /// Single-member enum, so any code other than D has no named member here.
    /// </summary>
    public enum DayHourDurationTypeEnum
    {
        /// <summary>
        /// Günlük
        /// </summary>
        [Description("10558", typeof(LangCommon))]
        [HRDisplayName(LangCommon.DAILY)]
        D = 'D',
    }

    /// <summary>
    /// Gün Ay Saat
    /// </summary>
    public enum MonthDayHourDurationTypeEnum
    {
        /// <summary>
        /// Gün Ay
        /// </summary>
        [Description("12366", typeof(LangCommon))]
        [HRDisplayName(LangCommon.DayMonth)]
        G = 'G',
        /// <summary>
        /// Harcamalar
        /// </summary>
        [Description("10305", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Expenditure)]
        H = 'H',
        /// <summary>
        /// Günlük
        /// </summary>
        [Description("10558", typeof(LangCommon))]
        [HRDisplayName(LangCommon.DAILY)]
        D = 'D',
        /// <summary>
        /// Ay Yıl
        /// </summary>
        [Description("12365", typeof(LangCommon))]
        [HRDisplayName(LangCommon.MonthYear)]
        I = 'I',
    }

    /// <summary>
    /// Günlük, Ay, Yıl, Saat
    /// </summary>
    public enum AbsenteeDurationTypeEnum
    {
        /// <summary>
        /// Ay Yıl
        /// </summary>
        [Description("12365", typeof(LangCommon))]
        [HRDisplayName(LangCommon.MonthYear)]
        I = 'I',
        /// <summary>
        /// Günlük
        /// </summary>
        [Description("10558", typeof(LangCommon))]
        [HRDisplayName(LangCommon.DAILY)]
        D = 'D',
        /// <summary>
        /// Harcamalar
        /// </summary>
        [Description("10305", typeof(LangCommon))]
        [HRDisplayName(LangCommon.Expenditure)]
        H = 'H',
        /// <summary>
        /// Gün Ay
        /// </summary>
        [Description("12366", typeof(LangCommon))]
        [HRDisplayName(LangCommon.DayMonth)]
        G = 'G'
    }
    /// <summary>
    /// Daily, day-month and month-year only. The values match the same letters in DurationTypeEnum.
    /// </summary>
    public enum QualityDurationTypeEnum
    {
        /// <summary>
        /// Günlük
        /// </summary>
        [Description("10558", typeof(LangCommon))]
        [HRDisplayName(LangCommon.DAILY)]
        D = 'D',
        /// <summary>
        /// Gün Ay
        /// </summary>
        [Description("12366", typeof(LangCommon))]
        [HRDisplayName(LangCommon.DayMonth)]
        G = 'G',
        /// <summary>
        /// Ay Yıl
        /// </summary>
        [Description("12365", typeof(LangCommon))]
        [HRDisplayName(LangCommon.MonthYear)]
        I = 'I'
    }
}
