/*
 * Models scheduled tasks that Dapper.Contrib writes to TBLSCHEDULERTASK, with their recipients in
 * TBLSCHEDULERTASKRECIPENT; properties marked Write(false) are left out of those writes. Task
 * settings are kept in two forms, UTF-8 JSON bytes and a TaskSettings object, and each setter
 * refreshes the other form. Execute runs the DoOnExecute handler only when the task is ACTIVE and
 * the optional DoOnCanExecute handler allows it. InitializeCustomCronExpression turns
 * RECURRENCETYPE, TASKSETTINGS and STARTTIME's time of day into Quartz-style cron strings in
 * CUSTOMCRONEXPRESSIONS. For days of the month, GetCustomCronExpByDayOfTheMonth builds per-month
 * entries, and Add28FebOfLeapYear adds Feb 28 entries tied to a year.
 */
using Dapper.Contrib.Extensions;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Dorlevel.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Dorlevel.Common.Model
{
    /// <summary>
    /// A recipient row pairs a scheduler task id with a user id and an email address.
    /// </summary>
    [Table("TBLSCHEDULERTASKRECIPENT")]
    public class SchedulerTaskRecipentModel : BaseModel{

        /// <summary>
        /// Dapper.Contrib treats a [Key] property as database-generated, so inserts leave ID out.
        /// </summary>
        [Key]
        public override int ID { get; set; }
        public int SCHEDULETASKID { get; set; }
        public int SSOUSERID { get; set; }
        public string EMAILADD { get; set; }
    }

    [Table("TBLSCHEDULERTASK")]
    public class SchedulerTaskModel  : BaseModel, INetSchedulerTask
    {
        /// <summary>
        /// Dapper.Contrib treats a [Key] property as database-generated, so ID is not sent on
        /// insert.
        /// </summary>
        [Key]
        public override int ID { get; set; }
        [CheckTurkish]
        public string TITLE { get; set; }
        [CheckTurkish]
        public string MESSAGE { get; set; }
        public int SSOUSERID { get; set; }
        [CheckTurkish]
        public string DESCRIPTION { get; set; }

        public ScheduleTaskType TASKTYPE { get; set; }

        public DateTime STARTTIME { get; set; }

        public DateTime ENDTIME { get; set; }

        public int RECURRENCE { get; set; }

        public bool COMPLETED { get; set; }

        public bool ACTIVE { get; set; }

        public ReCurranceType RECURRENCETYPE { get; set; }

        /// <summary>
        /// This list is not written to the table. InitializeCustomCronExpression only appends to
        /// it, so calling that method twice duplicates every expression.
        /// </summary>
        [Write(false)]
        public List<string> CUSTOMCRONEXPRESSIONS { get; set; }
        public string COMPANYNAME { get; set; }

        public int BRANCHCODE { get; set; }
        public int BEFORETASKID { get; set; }
        public int AFTERTASKID { get; set; }
        public DateTime RECORDDATE { get; set; }
        public ScheduleTaskNotificationType NOTIFICATIONTYPE { get; set; }
        /// <summary>
        /// These recipients are not written with the task row; each entry is a
        /// SchedulerTaskRecipentModel mapped to its own table.
        /// </summary>
        [Write(false)]
        public List<SchedulerTaskRecipentModel> RECIPENTS { get; set; }

        /// <summary>
        /// UI Bilgilendirme Amaçli field
        /// </summary>
        [Write(false)]
        public DateTime NEXTTIME { get; set; }

        /// <summary>
        /// Run statistics live only in memory and are never written back to the task row by
        /// Dapper.Contrib.
        /// </summary>
        [Write(false)]
        public DateTime? LASTEXECUTIONDATE { get; set; }
        [Write(false)]
        public DateTime? LASTSUCCESSEXECUTIONDATE { get; set; }
        [Write(false)]
        public int? LASTEXECUTENDURATION { get; set; }
        [Write(false)]
        public string LASTERROR { get; set; }


        [Write(false)]
        public List<DateTime> TIMESCHEDULE { get; set; }


        /// <summary>
        /// Görev Durumu Bilgilendirmeleri
        /// </summary>
        private ScheduleTaskStatus _STATUS;
        /// <summary>
        /// Plain wrapper over _STATUS with no extra logic; not persisted.
        /// </summary>
        [Write(false)]
        public ScheduleTaskStatus STATUS
        {
            get { return this._STATUS; }
            set { this._STATUS = value; }
        }

        /// <summary>
        /// Görev Veritabanı Bağlantıları  -- JSON TASKSETTINGS 
        /// </summary>
        [JsonIgnore]
        public byte[] SETTINGS
        {
            get
            {
                return this._TASKSETTINGSASBYTE;
            }
            // SETTINGS is the persisted column and is left out of JSON, where TASKSETTINGS appears
            // instead. Setting it stores the bytes and, when they pass isAssigned, decodes them as
            // UTF-8 JSON into _TASKSETTINGS. Otherwise the previous TaskSettings object stays in
            // place.
            set
            {
                this._TASKSETTINGSASBYTE = value;
                if (_TASKSETTINGSASBYTE.isAssigned())
                {
                    string strJson = Encoding.UTF8.GetString(value);
                    this._TASKSETTINGS = JSonSerializer<TaskSettings>.DeSerialize(strJson);
                }
            }
        }
        /// <summary>
        /// Byte form shared by SETTINGS and TASKSETTINGS; this is what reaches the database column.
        /// </summary>
        private byte[] _TASKSETTINGSASBYTE;

        /// <summary>
        /// Görev Veritabanı Bağlantıları
        /// </summary>
        [Write(false)]
        public TaskSettings TASKSETTINGS
        {
            get
            {
                return this._TASKSETTINGS;
            }

            // Setting the object re-serializes it to UTF-8 JSON bytes, so SETTINGS writes the
            // current values. An unassigned value leaves the old bytes as they were.
            set
            {
                this._TASKSETTINGS = value;
                if (_TASKSETTINGS.isAssigned())
                {
                    this._TASKSETTINGSASBYTE = Encoding.UTF8.GetBytes(JSonSerializer<TaskSettings>.Serialize(value));

                }
            }
        }
        /// <summary>
        /// Object form of the settings. InitializeCustomCronExpression reads CUSTOMCRONEXPRESSION
        /// and DAYS from it, so it must be set before that call for the CustomCron, DaysOfTheWeek
        /// and DaysOfTheMonth types.
        /// </summary>
        private TaskSettings _TASKSETTINGS;


        [Write(false)]
        public List<SchedulerTaskTraModel> SCHEDULERTASKTRAS { get; set; }


        /// <summary>
        /// The event hooks are kept out of both database writes and JSON. In this class only
        /// DoOnCanExecute and DoOnExecute are invoked.
        /// </summary>
        [JsonIgnore]
        [Write(false)]
        public OnTaskEvent DoOnUpdate { get; set; }

        [JsonIgnore]
        [Write(false)]
        public OnTaskEvent DoOnExecute { get; set; }

        [Write(false)]
        [JsonIgnore]
        public OnTaskEvent DoOnBeforeExecute { get; set; }

        [Write(false)]
        [JsonIgnore]
        public OnTaskEvent DoOnCanExecute { get; set; }

        [Write(false)]
        [JsonIgnore]
        public OnTaskEvent DoOnAfterExecute { get; set; }

        [Write(false)]
        [JsonIgnore]
        public OnTaskEvent DoOnAddQueue { get; set; }
        /// <summary>
        /// Not written to the table, but unlike the handlers it is included in JSON output.
        /// </summary>
        [Write(false)]
        public Object TASKRESULTDATA { get; set; }

        [Write(false)]
        [JsonIgnore]
        public SchedulerTaskModel ParentTask { get; set; }

        /// <summary>
        /// STARTTIME is set two seconds ahead and ENDTIME equals it. DoCheckItem on a fresh task is
        /// therefore true for about two seconds and then false unless ENDTIME is moved later. The
        /// lists start empty rather than null, so later code can add to them directly.
        /// </summary>
        public SchedulerTaskModel()
        {
            this.ID = -1;
            this.STARTTIME = DateTime.Now.AddSeconds(2);
            this.ENDTIME = this.STARTTIME;
            this.RECURRENCE = 0;
            this.RECURRENCETYPE = ReCurranceType.None;
            this.SCHEDULERTASKTRAS = new List<SchedulerTaskTraModel>();
            this.ACTIVE = true;
            this.RECIPENTS = new List<SchedulerTaskRecipentModel>();
            this.NOTIFICATIONTYPE = ScheduleTaskNotificationType.WebSocket;
            this.CUSTOMCRONEXPRESSIONS = new List<string>();

        }

        /// <summary>
        /// Quartz JobKey Prefix ( TEKRAR EDEN GÖREV TİPLERİNDE QUARTZ KEY TANIMLAMASI KULLANILACAKTIR.
        /// </summary>
        public string GetJobKey()
        {
            // For ID 42 this gives "SchedulerTaskModel_42". A task that keeps the constructor's ID
            // of -1 gets "SchedulerTaskModel_-1", and every such task shares that key.
            return string.Format("SchedulerTaskModel_{0}", this.ID.ToString());
        }


        /// <summary>
        /// Görev tamamlanmamış ve bitiş tarihi geçmemişse true, aksi halde false döner 
        /// </summary>
        public bool DoCheckItem()
        {
            // Uses local time. The comparison is strict, so a task whose ENDTIME equals now
            // already counts as finished.
            DateTime Now = DateTime.Now;
            return (this.COMPLETED == false && this.ENDTIME > Now);
        }

        public bool CanExecuteTask()
        {
            // With no handler the task may run. With a handler, the result is whatever the handler
            // leaves in Args.Result.
            if (DoOnCanExecute.isAssigned())
            {
                NetSchedulerTaskEventArgs Args = new NetSchedulerTaskEventArgs();
                DoOnCanExecute(this, Args);
                return Args.Result;
            }
            else return true;

        }

        /// <summary>
        /// An inactive task is skipped silently. DoOnExecute is called without a null check, so it
        /// must be assigned whenever an active task passes CanExecuteTask.
        /// </summary>
        public void Execute()
        {
            if (ACTIVE)
            {
                if (CanExecuteTask())
                    DoOnExecute(this, new NetSchedulerTaskEventArgs());
            }
        }

        public void InitializeCustomCronExpression()
        {

            // CustomCron copies the expression from TASKSETTINGS as is, with no check.
            if (this.RECURRENCETYPE == ReCurranceType.CustomCron)
            {
                this.CUSTOMCRONEXPRESSIONS.Add(this.TASKSETTINGS.CUSTOMCRONEXPRESSION);
            }
            else if (this.RECURRENCETYPE == ReCurranceType.DaysOfTheWeek)
            {
                string cronDays = "";
                // DAYS is a comma-separated list of weekday numbers, sorted ascending. int.Parse
                // throws on blank or non-numeric entries, and numbers outside 1 to 7 map to an
                // empty key. For example, "3,1" is sorted to [1,3] and becomes "MON,WED".
                var days = this.TASKSETTINGS.DAYS.Split(',').Select(int.Parse).OrderBy(x => x).ToList();
                foreach (var day in days)
                {
                    // A comma is added only once cronDays already holds a day, so the first day
                    // has no leading separator.
                    cronDays = (cronDays != "") ? cronDays + "," : "";
                    cronDays = cronDays + GetDayCronKey(day);
                }

                // Cron fields are second, minute, hour, day of month, month, day of week, year.
                // Day of month is "?" because day of week is given. For STARTTIME 09:30:15 and
                // days MON,WED the result is "15 30 9 ? * MON,WED *".
                if (cronDays != "") CUSTOMCRONEXPRESSIONS.Add($"{this.STARTTIME.Second} {this.STARTTIME.Minute} {this.STARTTIME.Hour} ? * {cronDays} *");
            }
            else if (this.RECURRENCETYPE == ReCurranceType.DaysOfTheMonth)
            {
                List<string> CustomCronDayOfMonth = new List<string>();
                // Days are handled in ascending order on purpose. Days 29 to 31 remove or replace
                // entries that days 28 to 30 added earlier in the same list, and that only works
                // if the smaller days came first.
                var days = this.TASKSETTINGS.DAYS.Split(',').Select(int.Parse).OrderBy(x => x).ToList();
                foreach (var day in days)
                {
                    GetCustomCronExpByDayOfTheMonth(CustomCronDayOfMonth, this.STARTTIME.Second, this.STARTTIME.Minute, this.STARTTIME.Hour, day, this.STARTTIME, this.ENDTIME);
                }

                if (CustomCronDayOfMonth.Count > 0) CUSTOMCRONEXPRESSIONS.AddRange(CustomCronDayOfMonth);
            }
        }

        private string GetDayCronKey(int aDay)
        {
            switch (aDay)
            {
                case 1:
                    return "MON";

                case 2:
                    return "TUE";

                case 3:
                    return "WED";

                case 4:
                    return "THU";

                case 5:
                    return "FRI";

                case 6:
                    return "SAT";

                case 7:
                    return "SUN";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Appends to tmpResult and returns that same list, throwing for days outside 1 to 31. Days
        /// below 28 exist in every month, so one expression covers the year. Days 28 to 31 need
        /// per-month handling, where "L" means the last day of the month.
        /// </summary>
        public static List<string> GetCustomCronExpByDayOfTheMonth(List<string> tmpResult, int aSecond, int aMinute, int aHour, int aDay, DateTime pStartDate, DateTime pEndDate)
        {
            if (aDay < 1 || aDay > 31)
            {
                throw new Exception("The input day must be in range: 1 <= day <= 31");
            }

            // For example, day 5 at 08:00:00 becomes "0 0 8 5 JAN-DEC ? *".
            if (aDay < 28)
            {
                tmpResult.Add(string.Format("{0} {1} {2} {3} JAN-DEC ? *", aSecond, aMinute, aHour, aDay));
            }
            else
            {
                // Day 28 gets twelve separate monthly entries rather than one JAN-DEC range, so
                // that a later 29, 30 or 31 can find and remove exactly the FEB entry.
                if (aDay == 28)
                {
                    tmpResult.Add(string.Format("{0} {1} {2} {3} JAN ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} FEB ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} MAR ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} APR ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} MAY ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} JUN ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} JUL ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} AUG ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} SEP ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} OCT ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} NOV ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} DEC ? *", aSecond, aMinute, aHour, aDay));
                }
                else if (aDay == 29)
                {
                    // When day 28 is already chosen, the plain Feb 28 entry is swapped for Feb 28
                    // entries limited to leap years. "L FEB" then fires on the 28th in common
                    // years and on the 29th in leap years, so no February fires twice.
                    if (tmpResult.Contains(string.Format("{0} {1} {2} 28 FEB ? *", aSecond, aMinute, aHour)))
                    {
                        tmpResult.Remove(string.Format("{0} {1} {2} 28 FEB ? *", aSecond, aMinute, aHour));
                        Add28FebOfLeapYear(tmpResult, aSecond, aMinute, aHour, aDay, pStartDate, pEndDate);
                    }

                    tmpResult.Add(string.Format("{0} {1} {2} {3} JAN ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} L FEB ? *", aSecond, aMinute, aHour));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} MAR ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} APR ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} MAY ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} JUN ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} JUL ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} AUG ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} SEP ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} OCT ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} NOV ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} DEC ? *", aSecond, aMinute, aHour, aDay));
                }
                else if (aDay == 30)
                {
                    // Remove returns false if day 29 already dropped the Feb 28 entry, which
                    // prevents a second leap-year pass. Any earlier "L FEB" is removed before
                    // being added again, so the list keeps one copy. Thirty-day months use "L",
                    // which lands on the 30th.
                    if (tmpResult.Remove(string.Format("{0} {1} {2} 28 FEB ? *", aSecond, aMinute, aHour)))
                        Add28FebOfLeapYear(tmpResult, aSecond, aMinute, aHour, aDay, pStartDate, pEndDate);
                    tmpResult.Remove(string.Format("{0} {1} {2} L FEB ? *", aSecond, aMinute, aHour));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} JAN ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} L FEB ? *", aSecond, aMinute, aHour));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} MAR ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} L APR ? *", aSecond, aMinute, aHour));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} MAY ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} L JUN ? *", aSecond, aMinute, aHour));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} JUL ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} AUG ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} L SEP ? *", aSecond, aMinute, aHour));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} OCT ? *", aSecond, aMinute, aHour, aDay));
                    tmpResult.Add(string.Format("{0} {1} {2} L NOV ? *", aSecond, aMinute, aHour));
                    tmpResult.Add(string.Format("{0} {1} {2} {3} DEC ? *", aSecond, aMinute, aHour, aDay));
                }
                else if (aDay == 31)
                {
                    // Day 31 drops the per-month last-day entries that 29 or 30 added and adds one
                    // "L * ? *" entry. That entry covers the last day of every month, including
                    // 31-day months, without duplicates.
                    if (tmpResult.Remove(string.Format("{0} {1} {2} 28 FEB ? *", aSecond, aMinute, aHour)))
                        Add28FebOfLeapYear(tmpResult, aSecond, aMinute, aHour, aDay, pStartDate, pEndDate);
                    tmpResult.Remove(string.Format("{0} {1} {2} L FEB ? *", aSecond, aMinute, aHour));
                    tmpResult.Remove(string.Format("{0} {1} {2} L APR ? *", aSecond, aMinute, aHour));
                    tmpResult.Remove(string.Format("{0} {1} {2} L JUN ? *", aSecond, aMinute, aHour));
                    tmpResult.Remove(string.Format("{0} {1} {2} L SEP ? *", aSecond, aMinute, aHour));
                    tmpResult.Remove(string.Format("{0} {1} {2} L NOV ? *", aSecond, aMinute, aHour));
                    tmpResult.Add(string.Format("{0} {1} {2} L * ? *", aSecond, aMinute, aHour));
                }
            }
            return tmpResult;
        }

        /// <summary>
        /// The search starts in February of STARTTIME's year if STARTTIME is in January or
        /// February, otherwise in the next year. It then steps one year at a time while that Feb 1
        /// is before pEndDate. Each leap year gets a Feb 28 entry whose last field is that year,
        /// and the Contains check stops repeats. If pEndDate is not after the first Feb 1, nothing
        /// is added.
        /// </summary>
        private static void Add28FebOfLeapYear(List<string> tmpResult, int aSecond, int aMinute, int aHour, int aDay, DateTime pStartDate, DateTime pEndDate)
        {
            string year = (pStartDate.Month <= 2) ? "" + pStartDate.Year : "" + (pStartDate.Year + 1);
            DateTime firstDateFeb = DateTime.ParseExact($"{year}-02-01", "yyyy-MM-dd", null);
            for (DateTime i = firstDateFeb; i < pEndDate; i = i.AddYears(1))
            {
                if (DateTime.DaysInMonth(i.Year, 2) == 29)
                {
                    if (!tmpResult.Contains(string.Format("{0} {1} {2} 28 FEB ? {3}", aSecond, aMinute, aHour, i.Year))) tmpResult.Add(string.Format("{0} {1} {2} 28 FEB ? {3}", aSecond, aMinute, aHour, i.Year));
                }
            }
        }
    }
}
