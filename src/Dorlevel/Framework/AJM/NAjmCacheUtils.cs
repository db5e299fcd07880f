/*
 * Builds the list of run times for a scheduled task from its settings. GetExecutionList picks a
 * daily, weekly or monthly generator by execution type. Each generator gets its bounds from
 * GetStartEndDates, gathers candidate times, and passes them to FilterResult, which removes
 * duplicates, applies the optional lower and upper limits, drops excluded days and sorts the
 * result. GetNextExecutions rebuilds the full list from the task start and drops every time at or
 * before the last run, and GetNextExecution returns the earliest time left.
 */
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.AJM {
	internal class NAjmCacheUtils {
		/// <summary>
		/// The start is lastExecution when it is set, otherwise the task start, cropped by
		/// CropSeconds in both cases. The end is the expiry time when it is set, otherwise the
		/// caller's expDTNullValue.
		/// </summary>
		private static void GetStartEndDates(DateTime? lastExecution, NAjmTaskSettingsBase source,
			DateTime expDTNullValue, out DateTime startDate, out DateTime expDate) {
			startDate = lastExecution.Assigned() ? lastExecution.Value.CropSeconds() :
				source.StartDateTime.CropSeconds();
			expDate = source.ExpireDateTime.Assigned() ? source.ExpireDateTime.Value.CropSeconds() : 
				expDTNullValue;
		}

		private static List<DateTime> FilterResult(DateTime? lastExecution, NAjmTaskSettingsBase source,
			List<DateTime> result, DateTime? finalExecDT) {
			// Exclusions are cut back to midnight, so any time on an excluded calendar day
			// matches, not only the exact time.
			List<DateTime> exclusions = source.Exclusions.Select(d => d.Subtract(d.TimeOfDay)).ToList<DateTime>();
			// Keeps times at or after lastExecution and at or before finalExecDT, each limit
			// applying only when it is set, then sorts them ascending.
			return result.Distinct().Where(d => (lastExecution.NotAssigned() || d.CompareTo(lastExecution) >= 0) &&
				(finalExecDT.NotAssigned() || d.CompareTo(finalExecDT.Value) <= 0) &&
				exclusions.IndexOf(d.Subtract(d.TimeOfDay)) == -1).OrderBy(d => d).ToList<DateTime>();
		}

		private static List<DateTime> GetDailyExecutionList(DateTime? lastExecution, NAjmTaskSettingsDaily source,
			DateTime? finalExecDT) {
			DateTime startDate, expDate;
			// With no expiry the window ends seven days from now. Example: a start of Mon 09:00,
			// Interval 2 and an expiry of Sat 09:00 give Mon, Wed and Fri, because the bound is
			// strict.
			GetStartEndDates(lastExecution, source, DateTime.Now.CropSeconds().AddDays(7.00d), out startDate, out expDate);
			List<DateTime> result = new List<DateTime>();
			while(startDate.CompareTo(expDate) < 0) {
				result.Add(startDate); startDate = startDate.AddDays(source.Interval);
			}
			return FilterResult(lastExecution, source, result, finalExecDT);
		}

		private static List<DateTime> GetWeeklyExecutionList(DateTime? lastExecution, NAjmTaskSettingsWeekly source,
			DateTime? finalExecDT) {
			DateTime startDate, expDate;
			// With no expiry the window ends one month from now.
			GetStartEndDates(lastExecution, source, DateTime.Now.CropSeconds().AddMonths(1), out startDate, out expDate);
			List<DateTime> result = new List<DateTime>();
			List<DayOfWeek> selectedDays = source.SelectedDays.OrderBy(o => o).ToList<DayOfWeek>();
			DateTime loopDate = startDate.First();
			// The Count check matters because, with no selected days, loopDate would never advance
			// and the loop would never end.
			while(selectedDays.Count > 0 && loopDate.CompareTo(expDate) < 0) {
				selectedDays.ForEach(d => {
					// The start itself is added here because loopDate is moved on before the range
					// check below.
					if(loopDate.CompareTo(startDate) == 0 && loopDate.DayOfWeek == d) result.Add(startDate);
					loopDate = loopDate.Next(d, source.Interval);
					// Only times in the half-open range [startDate, expDate) are kept.
					if(loopDate.CompareTo(startDate) >= 0 && loopDate.CompareTo(expDate) < 0) result.Add(loopDate);
				});
			}
			return FilterResult(lastExecution, source, result, finalExecDT);
		}

		private static List<DateTime> GetMonthlyExecutionList(DateTime? lastExecution, NAjmTaskSettingsMonthly source,
			DateTime? finalExecDT) {
			DateTime startDate, expDate;
			// With no expiry the window ends one year from now.
			GetStartEndDates(lastExecution, source, DateTime.Now.CropSeconds().AddYears(1), out startDate, out expDate);
			List<DateTime> result = new List<DateTime>();
			DateTime loopDate = startDate;
			// loopDate carries over from one selected month to the next, in the order the months
			// are stored.
			source.SelectedMonths.ForEach(month => {
				//calculate loop date's day according to start date day
				DateTime? date = loopDate.GetSpecificDate(loopDate.Day, (int)month);
				loopDate = date.Assigned() ? (date.Value.CompareTo(loopDate) > 0 ? date.Value.First() : date.Value) :
					loopDate.GetSpecificDate(1, (int)month).Value; //reset loop day to 1 if greater than count of month's days
				switch(source.SelectedDateType) {
					case NAjmTaskSettingsMonthly.DateType.Day:
						foreach(NAjmTaskSettingsMonthly.Day day in source.SelectedDays) {
							DateTime? dIter = null;
							if(day == NAjmTaskSettingsMonthly.Day.Last) dIter = loopDate.Last().CropSeconds(); //last day of month
							else if((int)day <= loopDate.Last().Day) dIter = loopDate.GetSpecificDate((int)day, 0);
							if(dIter.Assigned() && dIter.Value.CompareTo(startDate) >= 0) { //startDate for comparison reference only
								// Unlike the daily and weekly paths, a time equal to expDate is
								// kept. The break skips only the rest of this month's days, and
								// later months are still processed.
								if(dIter.Value.CompareTo(expDate) > 0) {
									break;
								}
								else result.Add(dIter.Value);
							}
						}
						break;
					case NAjmTaskSettingsMonthly.DateType.DayType:
						foreach(NAjmTaskSettingsMonthly.DayGroup dayGroup in source.SelectedDayGroup.OrderBy(o => o)) {
							foreach(DayOfWeek dayOfWeek in source.SelectedDaysOfWeek.OrderBy(o => o)) {
								DateTime? dIter = null;
								switch(dayGroup) {
									case NAjmTaskSettingsMonthly.DayGroup.Last: dIter = loopDate.Last(dayOfWeek); break;
									case NAjmTaskSettingsMonthly.DayGroup.First: dIter = loopDate.First(dayOfWeek); break;
									case NAjmTaskSettingsMonthly.DayGroup.Second: dIter = loopDate.Second(dayOfWeek); break;
									case NAjmTaskSettingsMonthly.DayGroup.Third: dIter = loopDate.Third(dayOfWeek); break;
									case NAjmTaskSettingsMonthly.DayGroup.Fourth: dIter = loopDate.Fourth(dayOfWeek); break;
								}
								if(dIter.Assigned() && dIter.Value.CompareTo(startDate) >= 0) { //startDate for comparison reference only
									if(dIter.Value.CompareTo(expDate) > 0) {
										// This break leaves only the day-of-week loop, so the next
										// day group is still evaluated.
										break;
									}
									else result.Add(dIter.Value);
								}
							}
						}
						break;
				}
			});
			return FilterResult(lastExecution, source, result, finalExecDT);
		}

		public static List<DateTime> GetExecutionList(DateTime? lastExecution, NAjmTaskSettingsBase source,
			DateTime? finalExecDT = null) {
			switch(source.ExecutionType) {
				case NAjmTaskSettingsBase.ExecType.Daily:
					return GetDailyExecutionList(lastExecution, source as NAjmTaskSettingsDaily, finalExecDT);
				case NAjmTaskSettingsBase.ExecType.Weekly:
					return GetWeeklyExecutionList(lastExecution, source as NAjmTaskSettingsWeekly, finalExecDT);
				case NAjmTaskSettingsBase.ExecType.Monthly:
					return GetMonthlyExecutionList(lastExecution, source as NAjmTaskSettingsMonthly, finalExecDT);
				default:
					// Any other execution type yields just the task start time.
					return new List<DateTime> { source.StartDateTime.CropSeconds() };
			}
		}

		public static List<DateTime> GetNextExecutions(DateTime? lastExecution, NAjmTaskSettingsBase source) {
			// Passing null lastExecution builds the whole schedule from the task start before
			// trimming.
			List<DateTime> result = GetExecutionList(null, source, null);
			// With no last run, the start time itself is removed as well, so only later times
			// remain.
			result.RemoveAll(dt => dt.CompareTo(lastExecution ?? source.StartDateTime.CropSeconds()) <= 0);
			return result;
		}

		public static DateTime? GetNextExecution(DateTime? lastExecution, NAjmTaskSettingsBase source) {
			List<DateTime> result = GetNextExecutions(lastExecution, source);
			// The list is already sorted, so its first element is the next run.
			return result.IsEmpty() ? (DateTime?)null : result.FirstOrDefault();
		}
	}
}
