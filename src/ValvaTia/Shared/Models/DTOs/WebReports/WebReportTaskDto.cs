using ValvaTia.Shared.Enums;
using System;

namespace ValvaTia.Shared.Models.DTOs.WebReports
{
    public class WebReportTaskDto
    {
        public Guid Id { get; set; }
        public string CronExpression { get; set; }
        public DateTime StartTime { get; set; }
        /// <summary>
        /// This is an enum here, while the request DTO carries the same frequency as a string.
        /// </summary>
        public TaskUpdateFrequencyType UpdateFrequency { get; set; }
        public int? DayOfMonth { get; set; }
        public int[] SelectedDays { get; set; }
        public int[] SelectedMonths { get; set; }
        public int? RecurringInterval { get; set; }
        public TaskRecurringIntervalType RecurringIntervalType { get; set; }
        /// <summary>
        /// Date and time of day are held apart here, beside the combined StartTime.
        /// </summary>
        public DateTime StartingDate { get; set; }
        public TimeSpan StartingTime { get; set; }
        public bool Selected { get; set; }
    }
}
