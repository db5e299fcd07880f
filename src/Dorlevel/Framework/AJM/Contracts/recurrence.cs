/*
 * Describes when a scheduled task runs, as serializable settings objects: an abstract base holds
 * the start time, execution type, recovery flag, expiry, run limit, misfire rule and exclusion
 * dates, and one subclass per recurrence kind adds its own fields and its own IsValid check. Every
 * setter is internal, so code outside the assembly builds settings through the static
 * NAjmTaskRecurrence factories, which pick the subclass and fill its lists. ExSettings can then be
 * chained onto a factory result to set the shared recovery, limit and misfire options. The
 * KnownType attributes let a data-contract serializer round-trip a base-typed reference as any of
 * the five subclasses.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.AJM.Contracts {
    [Serializable]
    [DataContract]
    [KnownType(typeof(NAjmTaskSettingsImmediate))]
    [KnownType(typeof(NAjmTaskSettingsOnce))]
    [KnownType(typeof(NAjmTaskSettingsDaily))]
    [KnownType(typeof(NAjmTaskSettingsWeekly))]
    [KnownType(typeof(NAjmTaskSettingsMonthly))]
    public abstract class NAjmTaskSettingsBase {

        /// <summary>
        /// Implicit values run Daily 0, Weekly 1, Monthly 2, Once 3, Immediate 4, Messenger 5,
        /// Periodic 6 and Cron 7; the explicit values further down start at 8, so they never
        /// collide with these.
        /// </summary>
        [DataContract]
        public enum ExecType {
            [EnumMember]
            Daily,
            [EnumMember]
            Weekly,
            [EnumMember]
            Monthly,
            [EnumMember]
            Once,
            [EnumMember]
            Immediate,
            /// <summary>
            /// Mesaj gönderimi: hemen, bir kez çalıştır (NAjmTaskSettingsOnce ile kurulur).
            /// </summary>
            [EnumMember]
            Messenger,
            /// <summary>
            /// Aralıklı tekrar (078 AjmModel görüntüler; bu sürümün ayar sınıfları bu türü kurmaz).
            /// </summary>
            [EnumMember]
            Periodic,
            /// <summary>
            /// Karmaşık tekrar (cron; 078 AjmModel görüntüler; bu sürümün ayar sınıfları bu türü kurmaz).
            /// </summary>
            [EnumMember]
            Cron,
            /// <summary>
            /// The aliases carry no EnumMember and share their target's value, so OneTime == Once
            /// and TodayHappyDays == Daily (0); a stored value cannot show which name was written,
            /// and enum ToString may return either name for a shared value.
            /// </summary>
            OneTime = Once,
            Single = Once,
            OneTimeNow = Immediate,
            // the happy-days list job (079 HappyDaysListNotification) picks its list by the name of its task's recurrence
            TodayHappyDays = Daily,
            WeeklyHappyDays = Weekly,
            OnlyHappyDays = Monthly,
            /// <summary>Saatlik tekrar (078 AJM ekranları; bu sürümün ayar sınıfları bu türü kurmaz).</summary>
            [EnumMember]
            Hourly = 8,
            /// <summary>Görev grubunun parçası olarak çalışır (Grup).</summary>
            [EnumMember]
            Group = 9,
            /// <summary>Zamanlanmış görev (032 izin AJM ekranı).</summary>
            [EnumMember]
            Scheduled = 10,
            /// <summary>Dakika aralıklı tekrar (032 Yenibiris AJM ekranı).</summary>
            [EnumMember]
            MinuteBased = 11
        }

        /// <summary>
        /// SkipAndLog is 0, which the base field uses as its default, and ForceRestart is 1; every
        /// alias maps onto one of these two, and the explicit 2 and 3 continue the sequence.
        /// </summary>
        [DataContract]
        public enum MisFireInstruction {
            [EnumMember]
            SkipAndLog,
            [EnumMember]
            ForceRestart,
            Skip = SkipAndLog,
            DoNothing = SkipAndLog,
            CalculateNextExecuteDate = SkipAndLog,
            DoNow = ForceRestart,
            FireOnceNow = ForceRestart,
            FireOnce = ForceRestart,
            MisFireReRun = ForceRestart,
            /// <summary>Kaçırılan çalışma iş hatası olarak kaydedilir.</summary>
            [EnumMember]
            JobProcessError = 2,
            /// <summary>Kaçırılan çalışma yok sayılır.</summary>
            [EnumMember]
            MisFireIgnored = 3
        }

        /// <summary>
        /// Values start at 1 (Min 1, Hour 2, Day 3, Times 4, Seconds 5), so no member is 0 and
        /// default(TaskExecutionLimitUnit) has no name; the base field starts at Min instead.
        /// </summary>
        [DataContract()]
        public enum TaskExecutionLimitUnit {
            [EnumMember]
            Min = 1,
            [EnumMember]
            Hour,
            [EnumMember]
            Day,
            /// <summary>
            /// Sınır süre değil çalışma sayısıdır: görev ExecutionLimit kez çalıştıktan sonra tamamlanır (0 = sınırsız).
            /// </summary>
            [EnumMember]
            Times,
            Hours = Hour,
            Days = Day,
            ExecutionCount = Times,
            /// <summary>Saniye (032 AJM ekranları).</summary>
            [EnumMember]
            Seconds = 5
        }

        /// <summary>
        /// Taken from the local clock when the object is built; NAjmTaskSettingsImmediate stamps it
        /// again with the current time, and the other factories replace it with the caller's start.
        /// </summary>
        [DataMember]
        DateTime fStartDateTime = DateTime.Now;
        /// <summary>
        /// Immediate is the default because NAjmTaskSettingsImmediate never sets ExecutionType;
        /// each other subclass sets its own type in its constructor.
        /// </summary>
        [DataMember]
        ExecType fExecType = ExecType.Immediate;
        [DataMember]
        bool fRequestRecovery = false;
        [DataMember]
        DateTime? fExpireDateTime = null;
        [DataMember]
        TaskExecutionLimitUnit fExecutionLimitUnit = TaskExecutionLimitUnit.Min;
        /// <summary>
        /// A byte, so the limit ranges from 0 to 255 whatever the unit; ExSettings writes it
        /// together with the unit.
        /// </summary>
        [DataMember]
        byte fExecutionLimit = 0;
        [DataMember]
        MisFireInstruction fMisFireInstruction = MisFireInstruction.SkipAndLog;
        /// <summary>
        /// Exposed only through a getter, so callers add or remove exclusion dates on this same
        /// list instance.
        /// </summary>
        [DataMember]
        List<DateTime> fExclusions = new List<DateTime>();

        /// <summary>
        /// Internal, so only this assembly can derive from or create the settings types; the field
        /// initializers above run before any subclass constructor body.
        /// </summary>
        internal NAjmTaskSettingsBase() {

        }

        /// <summary>
        /// Only NAjmTaskSettingsImmediate overrides this to return true.
        /// </summary>
        public virtual bool ForceImmediateExecution() {
            return false;
        }

        /// <summary>
        /// Each subclass judges validity from its own fields; the factories never call it, so
        /// invalid settings can be built and are caught only where IsValid is called.
        /// </summary>
        public abstract bool IsValid();

        /// <summary>
        /// The virtual properties (StartDateTime, ExpireDateTime, WhenMisfire, Exclusions) let
        /// NAjmTaskSettingsImmediate override them with designer-hiding attributes and, for
        /// WhenMisfire, a setter that discards the value.
        /// </summary>
        public virtual DateTime StartDateTime {
            get { return fStartDateTime; }
            internal set { fStartDateTime = value; }
        }
        public ExecType ExecutionType {
            get { return fExecType; }
            internal set { fExecType = value; }
        }
        public bool RequestRecovery {
            get { return fRequestRecovery; }
            internal set { fRequestRecovery = value; }
        }
        public virtual DateTime? ExpireDateTime {
            get { return fExpireDateTime; }
            internal set { fExpireDateTime = value; }
        }
        public virtual MisFireInstruction WhenMisfire {
            get { return fMisFireInstruction; }
            internal set { fMisFireInstruction = value; }
        }
        public TaskExecutionLimitUnit ExecutionLimitUnit {
            get { return fExecutionLimitUnit; }
            internal set { fExecutionLimitUnit = value; }
        }
        public byte ExecutionLimit {
            get { return fExecutionLimit; }
            internal set { fExecutionLimit = value; }
        }
        public virtual List<DateTime> Exclusions {
            get { return fExclusions; }
        }

    }

    /// <summary>
    /// Hemen çalıştır.
    /// </summary>
    [Serializable]
    [DataContract]
    public class NAjmTaskSettingsImmediate : NAjmTaskSettingsBase {

        internal NAjmTaskSettingsImmediate() {
            StartDateTime = DateTime.Now;
            // Writes through base.WhenMisfire because this class's own WhenMisfire setter discards
            // values; ForceRestart therefore stays as the misfire rule, and a later ExSettings
            // call cannot change it.
            base.WhenMisfire = MisFireInstruction.ForceRestart;
        }

        /// <summary>
        /// The only override that returns true; ExecutionType for this class stays at the base
        /// default Immediate.
        /// </summary>
        public override bool ForceImmediateExecution() {
            return true;
        }

        /// <summary>
        /// Always valid, since no start time, expiry or list has to be set.
        /// </summary>
        public override bool IsValid() {
            return true;
        }

        #region Disable base items
        /// <summary>
        /// These attributes hide the inherited settings from IntelliSense and property grids; the
        /// accessors just forward to the base, except for the WhenMisfire setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public override DateTime StartDateTime {
            get { return base.StartDateTime; }
            internal set { base.StartDateTime = value; }
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public override DateTime? ExpireDateTime {
            get { return base.ExpireDateTime; }
            internal set { base.ExpireDateTime = value; }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public override List<DateTime> Exclusions {
            get { return base.Exclusions; }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public override MisFireInstruction WhenMisfire {
            get { return base.WhenMisfire; }
            // Empty setter: any assignment through this property, including the one in ExSettings,
            // is discarded.
            internal set { }
        }
        #endregion

        /// <summary>
        /// Each subclass's ToString returns a fixed display label for its kind, not a description
        /// of the configured values.
        /// </summary>
        public override string ToString() {
            return "Hemen çalıştır";
        }

    }

    /// <summary>
    /// Bir kez çalıştır.
    /// </summary>
    [Serializable]
    [DataContract]
    public class NAjmTaskSettingsOnce : NAjmTaskSettingsBase {

        /// <summary>
        /// Keeps the start time from the base initializer until the Once factory replaces it.
        /// </summary>
        internal NAjmTaskSettingsOnce() {
            this.ExecutionType = ExecType.Once;
        }

        public override bool IsValid() {
            // Valid when the start is not earlier than now, with both sides passed through
            // CropSeconds; the result depends on when this is called, so settings that passed at
            // build time can fail once their start has gone by.
            return this.StartDateTime.CropSeconds() >= DateTime.Now.CropSeconds();
        }

        /// <summary>
        /// Marked browsable so designers show the start time for this kind, unlike the hidden one
        /// on NAjmTaskSettingsImmediate.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
        [System.ComponentModel.Browsable(true)]
        public override DateTime StartDateTime {
            get { return base.StartDateTime; }
            internal set { base.StartDateTime = value; }
        }

        public override string ToString() {
            return "Bir kez çalıştır";
        }

    }

    /// <summary>
    /// Günlük tekrar.
    /// </summary>
    [Serializable]
    [DataContract]
    public class NAjmTaskSettingsDaily : NAjmTaskSettingsBase {
        /// <summary>
        /// Days between runs; it starts at 0 from default(int) and the constructor raises it to 1.
        /// </summary>
        [DataMember]
        int fInterval = default(int);

        internal NAjmTaskSettingsDaily() {
            // This constructor also runs first for NAjmTaskSettingsWeekly, which then replaces
            // ExecutionType with Weekly but keeps Interval at 1.
            this.Interval = 1; // default
            this.ExecutionType = ExecType.Daily;
        }

        /// <summary>
        /// Accepts any settings with no check on Interval or the dates, so an interval of 0 or a
        /// negative interval is not rejected here.
        /// </summary>
        public override bool IsValid() {
            return true;
        }

        public int Interval {
            get { return fInterval; }
            internal set { fInterval = value; }
        }

        public override string ToString() {
            return "Günlük tekrar";
        }

    }

    /// <summary>
    /// Haftalık tekrar.
    /// </summary>
    [Serializable]
    [DataContract]
    public class NAjmTaskSettingsWeekly : NAjmTaskSettingsDaily {
        /// <summary>
        /// Inherits Interval and its default of 1 from the daily settings; duplicates are not
        /// removed, so the same day can appear twice.
        /// </summary>
        [DataMember]
        List<DayOfWeek> fSelectedDays = new List<DayOfWeek>();

        internal NAjmTaskSettingsWeekly() {
            this.ExecutionType = ExecType.Weekly;
        }

        public override bool IsValid() {
            // Valid only when at least one day is selected; Interval is not checked.
            return !fSelectedDays.IsEmpty();
        }

        public List<DayOfWeek> SelectedDays {
            get { return fSelectedDays; }
        }

        public override string ToString() {
            return "Haftalık tekrar";
        }

    }
    /// <summary>
    /// Aylık tekrar.
    /// </summary>
    [Serializable]
    [DataContract]
    public class NAjmTaskSettingsMonthly : NAjmTaskSettingsBase {

        /// <summary>
        /// Month01 to Month12 carry the values 1 to 12, the same numbering as DateTime.Month.
        /// </summary>
        [DataContract]
        public enum Month {
            [EnumMember]
            Month01 = 1,
            [EnumMember]
            Month02,
            [EnumMember]
            Month03,
            [EnumMember]
            Month04,
            [EnumMember]
            Month05,
            [EnumMember]
            Month06,
            [EnumMember]
            Month07,
            [EnumMember]
            Month08,
            [EnumMember]
            Month09,
            [EnumMember]
            Month10,
            [EnumMember]
            Month11,
            [EnumMember]
            Month12
        }
        /// <summary>
        /// Specific is 0 and DayOfWeek is 1; every alias maps onto one of them, so the two cases in
        /// IsValid cover every named value.
        /// </summary>
        [DataContract]
        public enum DateType {
            /// <summary>
            /// Belli bir gün.
            /// </summary>
            [EnumMember]
            Specific,
            /// <summary>
            /// Haftanın belli bir gününden.
            /// </summary>
            [EnumMember]
            DayOfWeek,
            Day = Specific,
            ByMonthDays = Specific,
            SpecificDate = Specific,
            ExactDates = Specific,
            // 032 SettingsController passes it with daily tasks (the AJM controller reads DateType only for monthly ones)
            Interval = Specific,
            DayType = DayOfWeek
        }
        /// <summary>
        /// First to Last carry the values 1 to 5, and the calendar groups continue from 6 to 10;
        /// IsValid only checks that the list is not empty, not which groups it holds.
        /// </summary>
        [DataContract]
        public enum DayGroup {
            [EnumMember]
            First = 1,
            [EnumMember]
            Second,
            [EnumMember]
            Third,
            [EnumMember]
            Fourth,
            [EnumMember]
            Last,
            /// <summary>hafta içi</summary>
            [EnumMember]
            WeekDay = 6,
            /// <summary>hafta sonu</summary>
            [EnumMember]
            WeekEnd = 7,
            /// <summary>resmi tatil (Resmi)</summary>
            [EnumMember]
            Regular = 8,
            /// <summary>dini bayram (DiniResmi)</summary>
            [EnumMember]
            Religion = 9,
            /// <summary>diğer (Diger)</summary>
            [EnumMember]
            Other = 10
        }
        /// <summary>
        /// Day01 to Day31 carry the values 1 to 31, DayLast is 32 with Last as its alias, and Other
        /// is 33.
        /// </summary>
        [DataContract]
        public enum Day {
            [EnumMember]
            Day01 = 1,
            [EnumMember]
            Day02,
            [EnumMember]
            Day03,
            [EnumMember]
            Day04,
            [EnumMember]
            Day05,
            [EnumMember]
            Day06,
            [EnumMember]
            Day07,
            [EnumMember]
            Day08,
            [EnumMember]
            Day09,
            [EnumMember]
            Day10,
            [EnumMember]
            Day11,
            [EnumMember]
            Day12,
            [EnumMember]
            Day13,
            [EnumMember]
            Day14,
            [EnumMember]
            Day15,
            [EnumMember]
            Day16,
            [EnumMember]
            Day17,
            [EnumMember]
            Day18,
            [EnumMember]
            Day19,
            [EnumMember]
            Day20,
            [EnumMember]
            Day21,
            [EnumMember]
            Day22,
            [EnumMember]
            Day23,
            [EnumMember]
            Day24,
            [EnumMember]
            Day25,
            [EnumMember]
            Day26,
            [EnumMember]
            Day27,
            [EnumMember]
            Day28,
            [EnumMember]
            Day29,
            [EnumMember]
            Day30,
            [EnumMember]
            Day31,
            [EnumMember]
            DayLast,
            Last = DayLast,
            /// <summary>numaralı günlerden başka bir gün (DigerGun)</summary>
            [EnumMember]
            Other = 33
        }

        [DataMember]
        List<Month> fSelectedMonths = new List<Month>();
        /// <summary>
        /// Chooses which lists IsValid checks: Specific uses the day list, while DayOfWeek uses the
        /// day-group and weekday lists; the lists not chosen are kept but ignored.
        /// </summary>
        [DataMember]
        DateType fSelectedDateType = DateType.Specific;
        [DataMember]
        List<DayGroup> fSelectedDayGroup = new List<DayGroup>();
        [DataMember]
        List<Day> fSelectedDays = new List<Day>();
        [DataMember]
        List<DayOfWeek> fSelectedDaysOfWeek = new List<DayOfWeek>();

        internal NAjmTaskSettingsMonthly() {
            this.ExecutionType = ExecType.Monthly;
        }

        public override bool IsValid() {
            bool result;

            // Months are required for either date type, before the date type is even looked at.
            if (fSelectedMonths.IsEmpty())
                return false;

            // Example: months [Month01], type DayOfWeek, groups [First] and weekdays [] give
            // false, because the weekday list is empty.
            switch (this.fSelectedDateType) {
                case DateType.Specific:
                    result = !fSelectedDays.IsEmpty();
                    break;
                case DateType.DayOfWeek:
                    result = !fSelectedDayGroup.IsEmpty() && !fSelectedDaysOfWeek.IsEmpty();
                    break;
                default:
                    // Reached only when the field holds a value with no name, such as an integer
                    // cast or deserialized into DateType; IsValid then throws instead of returning
                    // false.
                    throw new NotImplementedException();
            }

            return result;
        }

        /// <summary>
        /// These list getters return the live fields, which the factories fill with AddRange.
        /// </summary>
        public List<Month> SelectedMonths {
            get { return fSelectedMonths; }
        }
        public DateType SelectedDateType {
            get { return fSelectedDateType; }
            internal set { fSelectedDateType = value; }
        }
        public List<DayGroup> SelectedDayGroup {
            get { return fSelectedDayGroup; }
        }
        public List<Day> SelectedDays {
            get { return fSelectedDays; }
        }
        public List<DayOfWeek> SelectedDaysOfWeek {
            get { return fSelectedDaysOfWeek; }
        }

        public override string ToString() {
            return "Aylık tekrar";
        }

    }

    public static class NAjmTaskRecurrence {

        /// <summary>
        /// Sets the shared options on the given settings and returns that same instance typed as T,
        /// so it can follow a factory call: Daily(start).ExSettings(true, execLimit: 3,
        /// execLimitUnit: Times) still yields NAjmTaskSettingsDaily. Each call overwrites all four
        /// options with the passed values or the defaults SkipAndLog, 0 and Min.
        /// </summary>
        public static T ExSettings<T>(this T settings, bool requestRecovery, NAjmTaskSettingsBase.MisFireInstruction misfireInstruction = NAjmTaskSettingsBase.MisFireInstruction.SkipAndLog, byte execLimit = default(byte),
            NAjmTaskSettingsBase.TaskExecutionLimitUnit execLimitUnit = NAjmTaskSettingsBase.TaskExecutionLimitUnit.Min) where T : NAjmTaskSettingsBase {

            // A null settings argument throws NullReferenceException at this first access.
            settings.RequestRecovery = requestRecovery;
            settings.ExecutionLimit = execLimit;
            settings.ExecutionLimitUnit = execLimitUnit;
            // On NAjmTaskSettingsImmediate this assignment has no effect, because that class's
            // WhenMisfire setter is empty.
            settings.WhenMisfire = misfireInstruction;

            return settings;
        }

        /// <summary>
        /// Immediately execute the job.
        /// </summary>
        public static NAjmTaskSettingsImmediate Immediate() {
            // Each call builds a new instance, stamped with the current time and the ForceRestart
            // misfire rule.
            return new NAjmTaskSettingsImmediate();
        }
        /// <summary>
        /// Execute the job just once.
        /// </summary>
        public static NAjmTaskSettingsOnce Once(DateTime startDateTime) {
            // The start is not checked here; IsValid on the result tells whether it is still ahead
            // of now.
            var recurr = new NAjmTaskSettingsOnce() {
                StartDateTime = startDateTime
            };
            return recurr;
        }
        /// <summary>
        /// Execute the job daily, at a specific time. Optionally, specify the number of days between executions.
        /// </summary>
        public static NAjmTaskSettingsDaily Daily(DateTime startDateTime, int interval = 1, DateTime? expireDateTime = null) {
            // Interval and expiry are stored as given; by default the interval is 1 and the expiry
            // is null.
            var recurr = new NAjmTaskSettingsDaily() {
                StartDateTime = startDateTime,
                Interval = interval,
                ExpireDateTime = expireDateTime
            };
            return recurr;
        }
        public static NAjmTaskSettingsWeekly Weekly(DateTime startDateTime, List<DayOfWeek> selectedDays, int interval = 1, DateTime? expireDateTime = null) {
            // The initializer sets Interval after the constructor's default of 1 has been applied,
            // so the interval passed in wins.
            var recurr = new NAjmTaskSettingsWeekly() {
                StartDateTime = startDateTime,
                Interval = interval,
                ExpireDateTime = expireDateTime
            };
            // AddRange copies the caller's days into the object's own list, so later changes to
            // selectedDays do not reach it; a null list throws ArgumentNullException.
            recurr.SelectedDays.AddRange(selectedDays);
            return recurr;
        }
        public static NAjmTaskSettingsMonthly MonthlyWithSpecificDays(DateTime startDateTime, List<NAjmTaskSettingsMonthly.Month> SelectedMonths, List<NAjmTaskSettingsMonthly.Day> selectedDays, DateTime? expireDateTime = null) {
            // Sets the Specific date type, so IsValid will check the months and days and ignore
            // the day-group and weekday lists.
            var recurr = new NAjmTaskSettingsMonthly() {
                StartDateTime = startDateTime,
                ExpireDateTime = expireDateTime,
                SelectedDateType = NAjmTaskSettingsMonthly.DateType.Specific
            };
            // Both lists are copied in; null for either one throws ArgumentNullException, and
            // empty lists give settings that fail IsValid.
            recurr.SelectedMonths.AddRange(SelectedMonths);
            recurr.SelectedDays.AddRange(selectedDays);
            return recurr;
        }
        public static NAjmTaskSettingsMonthly MonthlyWithDayGroups(DateTime startDateTime, List<NAjmTaskSettingsMonthly.Month> selectedMonths, List<NAjmTaskSettingsMonthly.DayGroup> selectedDayGroup,
            List<DayOfWeek> selectedDaysOfWeek, DateTime? expireDateTime = null) {
            // Sets the DayOfWeek date type, so IsValid requires months, day groups and weekdays,
            // and the specific-day list stays empty.
            var recurr = new NAjmTaskSettingsMonthly() {
                StartDateTime = startDateTime,
                ExpireDateTime = expireDateTime,
                SelectedDateType = NAjmTaskSettingsMonthly.DateType.DayOfWeek
            };
            // Copies the three caller lists in; each AddRange fills a separate list, so their
            // order makes no difference.
            recurr.SelectedMonths.AddRange(selectedMonths);
            recurr.SelectedDaysOfWeek.AddRange(selectedDaysOfWeek);
            recurr.SelectedDayGroup.AddRange(selectedDayGroup);
            return recurr;
        }

    }

}
