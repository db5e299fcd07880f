/*
 * Holds one scheduled report task from the wizard and turns it into a six-field cron string, with
 * seconds first and "?" in whichever day field is unused. SelectedDays and DailyType depend on
 * each other: the getter derives days from DailyType, and the setter can set DailyType from the
 * days, but only once UpdateFrequency is Daily. Clone relies on that order, and Compare checks
 * every scheduling field plus the generated expression.
 */
using ValvaTia.Shared.Enums;
using System;
using System.Linq;

namespace ValvaTia.WebReportWizard
{
    [Serializable]
    public class WizardScheduledTaskItem
    {
        public Guid Id { get; set; }
        public bool Selected { get; set; }
        public Guid ReportId { get; set; }
        public TaskUpdateFrequencyType UpdateFrequency { get; set; }
        public DateTime StartingDate { get; set; }
        public TimeSpan StartingTime { get; set; }
        /// <summary>
        /// Backing store, read only when DailyType is neither EveryDay nor WeekDay.
        /// </summary>
        private int[] _selectedDays;
        public int[] SelectedDays
        {
            get
            {
                // Days run from 1 = Monday to 7 = Sunday, matching abbrDayNames in CronExpression.
                if (DailyType == TaskDailyType.EveryDay)
                    return new int[] { 1, 2, 3, 4, 5, 6, 7 };
                else if (DailyType == TaskDailyType.WeekDay)
                    return new int[] { 1, 2, 3, 4, 5 };
                else
                    return _selectedDays;
            }
            set
            {
                _selectedDays = value;
                // Any seven entries mean EveryDay whatever their content. {1,2,3,4,5} in that
                // order means WeekDay, while {5,4,3,2,1} leaves DailyType unchanged.
                if (UpdateFrequency == TaskUpdateFrequencyType.Daily)
                {
                    if (_selectedDays.Length == 7)
                        DailyType = TaskDailyType.EveryDay;
                    if (_selectedDays.SequenceEqual(new int[] { 1, 2, 3, 4, 5 }))
                        DailyType = TaskDailyType.WeekDay;
                }
            }
        }
        public int[] SelectedMonths { get; set; }
        public int DayOfMonth { get; set; }
        public int RecurringInterval { get; set; }
        public TaskRecurringIntervalType RecurringIntervalType { get; set; } = (TaskRecurringIntervalType)(-1);
        /// <summary>
        /// Starts at the raw value -1 until a choice is assigned. CronExpression's Daily branch
        /// treats anything but EveryDay as MON-FRI.
        /// </summary>
        public TaskDailyType DailyType { get; set; } = (TaskDailyType)(-1);
        public WizardScheduledTaskItem()
        {
            // Clone does not copy Id, so a copy keeps its own Id and Compare with its source
            // returns false.
            Id = Guid.NewGuid();
        }

        public string CronExpression
        {
            get
            {
                // Seconds are fixed at 0, and days and milliseconds of StartingTime are dropped.
                var hours = StartingTime.Hours;
                var minutes = StartingTime.Minutes;

                switch (UpdateFrequency)
                {
                    case TaskUpdateFrequencyType.Daily:
                        // At 08:30, EveryDay gives "0 30 8 ? * *".
                        if (DailyType == TaskDailyType.EveryDay)
                            return $"0 {minutes} {hours} ? * *";
                        else
                            return $"0 {minutes} {hours} ? * MON-FRI";
                    case TaskUpdateFrequencyType.Weekly:
                        var abbrDayNames = new[] { "MON", "TUE", "WED", "THU", "FRI", "SAT", "SUN" };
                        // Sorting fixes the order, so days {3,1} at 09:00 give "0 0 9 ? *
                        // MON,WED".
                        var selectedDays = String.Join(",", SelectedDays.OrderBy(o => o).Select(s => abbrDayNames[s - 1]));
                        return $"0 {minutes} {hours} ? * {selectedDays}";
                    case TaskUpdateFrequencyType.Monthly:
                        var abbrMonthNames = new[] { "JAN", "FEB", "MAR", "APR", "MAY", "JUN", "JUL", "AUG", "SEP", "OCT", "NOV", "DEC" };
                        var selectedMonths = String.Join(",", SelectedMonths.OrderBy(o => o).Select(s => abbrMonthNames[s - 1]));
                        // Day 15 with months {12,1} at 06:05 gives "0 5 6 15 JAN,DEC ?".
                        return $"0 {minutes} {hours} {DayOfMonth} {selectedMonths} ?";
                    case TaskUpdateFrequencyType.Recurring:
                        // Every non-Hours type steps minutes from the start minute. At 10:15 with
                        // interval 20 that gives "0 15/20 10 ? * *", while Hours with interval 2
                        // gives "0 15 10/2 ? * *".
                        if (RecurringIntervalType != TaskRecurringIntervalType.Hours)
                            return $"0 {minutes}/{RecurringInterval} {hours} ? * *";
                        else
                            return $"0 {minutes} {hours}/{RecurringInterval} ? * *";
                    default:
                        break;
                }
                // Reached for any frequency value without a case.
                return null;
            }
        }

        public void Clone(WizardScheduledTaskItem source)
        {
            Selected = source.Selected;
            ReportId = source.ReportId;
            UpdateFrequency = source.UpdateFrequency;
            StartingDate = source.StartingDate;
            StartingTime = source.StartingTime;
            // UpdateFrequency is copied first so this setter can derive DailyType. The source
            // getter yields the full week for EveryDay, and DailyType assigned below has the final
            // word.
            SelectedDays = source.SelectedDays;
            SelectedMonths = source.SelectedMonths;
            DayOfMonth = source.DayOfMonth;
            RecurringInterval = source.RecurringInterval;
            RecurringIntervalType = source.RecurringIntervalType;
            DailyType = source.DailyType;
        }

        public bool Compare(WizardScheduledTaskItem other)
        {
            // Arrays match when both are null or hold equal values in the same order.
            if (Id == other.Id &&
                ReportId == other.ReportId &&
                UpdateFrequency == other.UpdateFrequency &&
                StartingDate == other.StartingDate &&
                StartingTime == other.StartingTime &&
                ((SelectedDays == null && other.SelectedDays == null) || (SelectedDays != null && other.SelectedDays != null && SelectedDays.SequenceEqual(other.SelectedDays))) &&
                ((SelectedMonths == null && other.SelectedMonths == null) || (SelectedMonths != null && other.SelectedMonths != null && SelectedMonths.SequenceEqual(other.SelectedMonths))) &&
                DayOfMonth == other.DayOfMonth &&
                RecurringInterval == other.RecurringInterval &&
                RecurringIntervalType == other.RecurringIntervalType &&
                DailyType == other.DailyType &&
                CronExpression == other.CronExpression)
                return true;
            else
                return false;
        }

    }
}
