using ValvaTia.Shared.Extensions;
using System;

namespace ValvaTia.Shared.Models.DTOs.WebReports
{
    public class WebReportTaskRequestDto
    {
        public DateTime StartTime { get; set; }
        public string UpdateFrequency { get; set; }
        /// <summary>
        /// The arrays default to empty, not null, when no days or months are given.
        /// </summary>
        public int[] SelectedDays { get; set; } = new int[] { };
        public int[] SelectedMonths { get; set; } = new int[] { };
        public int? DayOfMonth { get; set; }
        public int? RecurringInterval { get; set; }
        /// <summary>
        /// Frequency and interval type are strings here, unlike the enums in WebReportTaskDto.
        /// </summary>
        public string RecurringIntervalType { get; set; }
    }
}
