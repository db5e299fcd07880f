/*
 * Owns a single Quartz scheduler and turns each task into a Quartz job whose triggers follow the
 * task's recurrence type. The task object itself is stored in the job's JobDataMap, where the
 * listeners and ScheduleJob read it back. A task moves through adding (DoAddQueue, logged),
 * execution (DoExecuteItem), and completion (DoCompleteItem, then the update callback). After
 * scheduling, AddJob computes every future fire time and writes them onto the task, which
 * ScheduleJob then uses. All Quartz calls are made synchronously by blocking on the returned
 * tasks.
 */
using Dorlevel.Common.Interface;
using Dorlevel.Common.Enum;
using Dorlevel.Utils;
using Quartz;
using Quartz.Impl.Matchers;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Dorlevel.ScheduleManager
{
    public class QuartzManager
    {
        /// <summary>
        /// The listeners are registered before Start so that jobs added later raise JobAdded and
        /// TriggerFinalized through them. The IsStarted check is there because StdSchedulerFactory
        /// can return an existing scheduler with the same name, and that scheduler may already be
        /// running.
        /// </summary>
        private IScheduler CreateScheduler()
        {
            ISchedulerFactory schedFact = new Quartz.Impl.StdSchedulerFactory();
            IScheduler SchedulerClass = schedFact.GetScheduler().GetAwaiter().GetResult();
            SchedulerClass.ListenerManager.AddSchedulerListener(new InternalSchedulerListener(SchedulerClass));
            // EverythingMatcher attaches the trigger listener to all triggers, whatever their
            // group.
            SchedulerClass.ListenerManager.AddTriggerListener(new InternalTriggerListener(SchedulerClass), Quartz.Impl.Matchers.EverythingMatcher<TriggerKey>.AllTriggers());
            if (!SchedulerClass.IsStarted)
                SchedulerClass.Start().GetAwaiter().GetResult();
            return SchedulerClass;
        }

        /// <summary>
        /// Building the manager creates and starts the scheduler, so the first read of Instance
        /// starts Quartz.
        /// </summary>
        public QuartzManager()
        {
            _Scheduler = CreateScheduler();
        }
        private IScheduler _Scheduler = null;
        private static QuartzManager _Instance = null;
        #region Properties
        /// <summary>
        /// Creates the manager lazily on first access and returns the same object on every later
        /// access.
        /// </summary>
        public static QuartzManager Instance
        {
            get
            {
                if (_Instance.isNotAssigned())
                    _Instance = new QuartzManager();
                return _Instance;
            }
        }

        public IScheduler Scheduler
        {
            get
            {
                return _Scheduler;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shutdown() with no argument does not wait for running jobs to finish. This call blocks
        /// only until the scheduler has stopped.
        /// </summary>
        public void ShutDown()
        {
            _Scheduler.Shutdown().GetAwaiter().GetResult();
        }

        /// <summary>
        /// Reached from InternalSchedulerListener.TriggerFinalized. It sets the completion flag and
        /// the status before the update callback runs, so the callback sees the final state.
        /// </summary>
        public void DoCompleteItem(Common.Interface.INetSchedulerTask _NetSchedulerTask)
        {
            _NetSchedulerTask.COMPLETED = true;
            _NetSchedulerTask.STATUS = Common.Enum.ScheduleTaskStatus.COMPLETED;
            LogMe.Add(string.Format("{0} - {1} Completed ", _NetSchedulerTask.GetType().Name, _NetSchedulerTask.ID), LogType.EXPORT);
            DoUpdateItem(_NetSchedulerTask);
        }

        /// <summary>
        /// Invokes the task's own update callback with empty event args, and does nothing when
        /// isAssigned rejects it.
        /// </summary>
        public void DoUpdateItem(Common.Interface.INetSchedulerTask _NetSchedulerTask)
        {
            if (_NetSchedulerTask.DoOnUpdate.isAssigned())
            {
                _NetSchedulerTask.DoOnUpdate(_NetSchedulerTask, new NetSchedulerTaskEventArgs());
            }
        }

        /// <summary>
        /// Runs on the Quartz worker thread that called ScheduleJob.Execute. Execute is called
        /// synchronously, so the job counts as running until it returns. STATUS is set to RUNNING
        /// first so that observers can see the task is in progress.
        /// </summary>
        public void DoExecuteItem(Common.Interface.INetSchedulerTask _NetSchedulerTask)
        {
            _NetSchedulerTask.STATUS = Common.Enum.ScheduleTaskStatus.RUNNING;
            _NetSchedulerTask.Execute();
        }

        /// <summary>
        /// Reached from InternalSchedulerListener.JobAdded. The callback runs before the log line,
        /// and the log line is written even when no callback is assigned.
        /// </summary>
        public void DoAddQueue(Common.Interface.INetSchedulerTask _NetSchedulerTask)
        {
            if (_NetSchedulerTask.DoOnAddQueue.isAssigned())
            {
                _NetSchedulerTask.DoOnAddQueue(_NetSchedulerTask, new NetSchedulerTaskEventArgs());
            }
            LogMe.Add(string.Format("{0} - {1} Append Queue ", _NetSchedulerTask.GetType().Name, _NetSchedulerTask.ID), LogType.EXPORT);
        }

        /// <summary>
        /// Matches jobs by name in any group, so every job sharing the task's key name is deleted
        /// and logged separately. If nothing matches, nothing is deleted and nothing is logged.
        /// </summary>
        public void DeleteJob(Common.Interface.INetSchedulerTask _NetSchedulerTask)
        {
            var jobKeys = _Scheduler.GetJobKeys(GroupMatcher<JobKey>.AnyGroup()).GetAwaiter().GetResult().Where(key => key.Name == _NetSchedulerTask.GetJobKey());

            foreach (var jobKey in jobKeys)
            {
                _Scheduler.DeleteJob(jobKey).GetAwaiter().GetResult();
                LogMe.Add(string.Format("{0} - {1} Deleted ", _NetSchedulerTask.GetType().Name, _NetSchedulerTask.ID), LogType.EXPORT);
            }
        }

        /// <summary>
        /// The order matters. GetJobScheduled can only read fire times from triggers that
        /// _DoScheduleTask has already stored.
        /// </summary>
        public void AddJob(Common.Interface.INetSchedulerTask _NetSchedulerTask, int _Priority = 1)
        {
            _DoScheduleTask(_NetSchedulerTask, _Priority);

            GetJobScheduled(_NetSchedulerTask);
        }

        /// <summary>
        /// The existing jobs have to be removed first, because storing a job under a key that
        /// already exists makes Quartz's ScheduleJob throw. The new triggers get priority 999, so
        /// when they fire at the same moment as lower-priority triggers, Quartz runs them first.
        /// </summary>
        public void ReScheduleTask(Common.Interface.INetSchedulerTask _NetSchedulerTask)
        {
            var jobKeys = _Scheduler.GetJobKeys(GroupMatcher<JobKey>.AnyGroup()).GetAwaiter().GetResult().Where(key => key.Name == _NetSchedulerTask.GetJobKey());

            foreach (var jobKey in jobKeys)
            {
                _Scheduler.DeleteJob(jobKey).GetAwaiter().GetResult();
            }

            AddJob(_NetSchedulerTask, 999);
            LogMe.Add(string.Format("{0} - {1} ReScheduled ", _NetSchedulerTask.GetType().Name, _NetSchedulerTask.ID), LogType.WARNING);
        }

        /// <summary>
        /// new JobKey(name) refers to the default group, which is also where _DoScheduleTask stores
        /// jobs. Returns null when no such job exists.
        /// </summary>
        private IJobDetail GetJobById(string pJobKey)
        {
            if (_Scheduler.CheckExists(new JobKey(pJobKey)).GetAwaiter().GetResult())
            {
                return _Scheduler.GetJobDetail(new JobKey(pJobKey)).GetAwaiter().GetResult();
            }
            return null;
        }

        /// <summary>
        /// Returns the task stored in the job, or null when the key is unknown in the default
        /// group.
        /// </summary>
        public INetSchedulerTask GetSchedulerTask(string pJobKey)
        {
            if (_Scheduler.CheckExists(new JobKey(pJobKey)).GetAwaiter().GetResult())
            {
                IJobDetail job = GetJobById(pJobKey);
                return (INetSchedulerTask)job.JobDataMap["DorlevelTaskItem"];
            }
            return null;
        }

        /// <summary>
        /// Looks up each job again by name only, through GetSchedulerTask, so the list holds one
        /// entry per job key in the order the scheduler returns the keys.
        /// </summary>
        public List<INetSchedulerTask> GetSchedulerTaskList()
        {
            List<INetSchedulerTask> items = new List<INetSchedulerTask>();
            var jobKeys = _Scheduler.GetJobKeys(GroupMatcher<JobKey>.AnyGroup()).GetAwaiter().GetResult();

            foreach (var jobKey in jobKeys)
            {
                INetSchedulerTask task = this.GetSchedulerTask(jobKey.Name);
                items.Add(task);
            }
            return items;
        }

        /// <summary>
        /// Fills TIMESCHEDULE with every future local fire time of the job, across all of its
        /// triggers, in ascending order, and sets NEXTTIME to the earliest one. If no fire times
        /// are found, NEXTTIME keeps its previous value and TIMESCHEDULE becomes an empty list. If
        /// the job does not exist, neither field is changed.
        /// </summary>
        public void GetJobScheduled(Common.Interface.INetSchedulerTask _NetSchedulerTask)
        {

            if (_Scheduler.CheckExists(new JobKey(_NetSchedulerTask.GetJobKey())).GetAwaiter().GetResult())
            {

                var jobKeys = _Scheduler.GetJobKeys(GroupMatcher<JobKey>.AnyGroup()).GetAwaiter().GetResult().Where(key => key.Name == _NetSchedulerTask.GetJobKey());
                // SingleOrDefault expects exactly one job with this name across all groups.
                var triggersOfJob = _Scheduler.GetTriggersOfJob(jobKeys.SingleOrDefault()).GetAwaiter().GetResult();

                List<DateTime> last = new List<DateTime>();
                HashSet<DateTime> seen = new HashSet<DateTime>();

                // Steps through each trigger's fire times one after another until Quartz returns
                // null. For example, a trigger every 30 minutes from 10:00 with an end of 10:45
                // yields 10:00, then 10:30, and then null.
                foreach (var trigger in triggersOfJob)
                {
                    var next = trigger.GetNextFireTimeUtc();
                    while (next != null)
                    {
                        var localnext = next.GetValueOrDefault().LocalDateTime;

                        // The set drops duplicate times, for example when two cron triggers fire
                        // in the same second, so each instant appears only once.
                        if (seen.Add(localnext))
                            last.Add(localnext);

                        next = trigger.GetFireTimeAfter(next);
                    }
                }

                if (last.Count > 0)
                {
                    last = last.OrderBy(x => x).ToList();
                    _NetSchedulerTask.NEXTTIME = last.First();
                }

                _NetSchedulerTask.TIMESCHEDULE = last;

            }
        }

        /// <summary>
        /// Builds one job identified by the task's key and chooses its trigger or triggers from
        /// RECURRENCETYPE. The trigger start and end times are converted from the task's STARTTIME
        /// and ENDTIME to UTC. Storing the job raises InternalSchedulerListener.JobAdded.
        /// </summary>
        private void _DoScheduleTask(Common.Interface.INetSchedulerTask _NetSchedulerTask, int _Priority = 1)
        {
            try
            {
                // Holds the cron expression built or selected by the cron-based cases.
                string z = "";

                IJobDetail job = JobBuilder.Create<ScheduleJob>()
                                        .WithIdentity(_NetSchedulerTask.GetJobKey())
                                        .Build();
               
                // This is the only place the task is attached to its job. The listeners,
                // ScheduleJob and the lookup methods all read it back from this key.
                job.JobDataMap["DorlevelTaskItem"] = _NetSchedulerTask;

                DateTime internalendTime = _NetSchedulerTask.ENDTIME;
                DateTime internalstartTime = _NetSchedulerTask.STARTTIME;

                ITrigger trigger;

                switch (_NetSchedulerTask.RECURRENCETYPE)
                {
                    // Fires once at STARTTIME. No end time is set.
                    case ReCurranceType.ONCE:

                        trigger = TriggerBuilder.Create()
                                .WithIdentity(_NetSchedulerTask.GetJobKey())
                                .StartAt(internalstartTime.ToUniversalTime())
                                .WithPriority(_Priority)
                                .Build();
                        _Scheduler.ScheduleJob(job, trigger).GetAwaiter().GetResult();
                        break;

                    case ReCurranceType.EVERYMINUTE: 
                        break;
                    case ReCurranceType.EVERYSECOND: 
                        break;
                    // Repeats every RECURRENCE seconds from STARTTIME until ENDTIME. For example,
                    // RECURRENCE 15, a start of 10:00:00 and an end of 10:00:50 give fires at :00,
                    // :15, :30 and :45.
                    case ReCurranceType.EVERYSECONDXTIMES:
                        trigger = TriggerBuilder.Create()
                            .WithIdentity(_NetSchedulerTask.GetJobKey())
                            .StartAt(internalstartTime.ToUniversalTime())
                            .WithSimpleSchedule(x => x.WithIntervalInSeconds(_NetSchedulerTask.RECURRENCE).RepeatForever())
                            .EndAt(internalendTime.ToUniversalTime())
                            .WithPriority(_Priority)
                            .Build();
                        _Scheduler.ScheduleJob(job, trigger).GetAwaiter().GetResult();
                        break;

                    // Same as the seconds case, but the interval is RECURRENCE minutes.
                    case ReCurranceType.EVERYMINUTEXTIMES:
                        trigger = TriggerBuilder.Create()
                            .WithIdentity(_NetSchedulerTask.GetJobKey())
                            .StartAt(internalstartTime.ToUniversalTime())
                            .WithSimpleSchedule(x => x.WithIntervalInMinutes(_NetSchedulerTask.RECURRENCE).RepeatForever())
                            .EndAt(internalendTime.ToUniversalTime())
                            .WithPriority(_Priority)
                            .Build();
                        _Scheduler.ScheduleJob(job, trigger).GetAwaiter().GetResult();
                        break;

                    // Same as the seconds case, but the interval is RECURRENCE hours.
                    case ReCurranceType.EVERYHOURXTIMES:
                        trigger = TriggerBuilder.Create()
                            .WithIdentity(_NetSchedulerTask.GetJobKey())
                            .StartAt(internalstartTime.ToUniversalTime())
                            .WithSimpleSchedule(x => x.WithIntervalInHours(_NetSchedulerTask.RECURRENCE).RepeatForever())
                            .EndAt(internalendTime.ToUniversalTime())
                            .WithPriority(_Priority)
                            .Build();
                        _Scheduler.ScheduleJob(job, trigger).GetAwaiter().GetResult();
                        break;

                    // EndingDailyAfterCount(1) limits the trigger to one fire each day, at the
                    // hour, minute and second of STARTTIME, until ENDTIME.
                    case ReCurranceType.DAILYXTIMES:
                        trigger = TriggerBuilder.Create()
                            .WithIdentity(_NetSchedulerTask.GetJobKey())
                            .StartAt(internalstartTime.ToUniversalTime())
                            .WithDailyTimeIntervalSchedule(s => s.OnEveryDay().StartingDailyAt(TimeOfDay.HourMinuteAndSecondOfDay(internalstartTime.Hour, internalstartTime.Minute, internalstartTime.Second)).EndingDailyAfterCount(1))
                            .EndAt(internalendTime.ToUniversalTime())
                            .WithPriority(_Priority)
                            .Build();
                        _Scheduler.ScheduleJob(job, trigger).GetAwaiter().GetResult();
                        break;

                    case ReCurranceType.SPECIFICDAYSANDTIMEONWEEK:
                        // Quartz cron fields are second, minute, hour, day-of-month, month,
                        // day-of-week and year. Day-of-month is "?" so that the weekday of
                        // STARTTIME decides the fire days. For example, a start at 08:30:00 on a
                        // Monday gives "0 30 8 ? 1/1 Monday *".
                        z = string.Format("{0} {1} {2} ? 1/1 {3} *", internalstartTime.Second, internalstartTime.Minute, internalstartTime.Hour, internalstartTime.DayOfWeek);
                        trigger = TriggerBuilder.Create()
                                .WithIdentity(_NetSchedulerTask.GetJobKey())
                                .StartAt(internalstartTime.ToUniversalTime())
                                .WithCronSchedule(z)
                                .EndAt(internalendTime.ToUniversalTime())
                                .WithPriority(_Priority)
                                .Build();
                        _Scheduler.ScheduleJob(job, trigger).GetAwaiter().GetResult();
                        break;

                    case ReCurranceType.SPECIFICDAYSANDTIMEONMONTH:
                        // The day-of-month of STARTTIME is fixed and day-of-week is "?". For
                        // example, the 15th at 08:30:00 gives "0 30 8 15 1/1 ? *", which fires on
                        // that day of every month.
                        z = string.Format("{0} {1} {2} {3} 1/1 ? *", internalstartTime.Second, internalstartTime.Minute, internalstartTime.Hour, internalstartTime.Day);
                        trigger = TriggerBuilder.Create()
                                .WithIdentity(_NetSchedulerTask.GetJobKey())
                                .StartAt(internalstartTime.ToUniversalTime())
                                .WithCronSchedule(z)
                                .EndAt(internalendTime.ToUniversalTime())
                                .WithPriority(_Priority)
                                .Build();
                        _Scheduler.ScheduleJob(job, trigger).GetAwaiter().GetResult();
                        break;

                    case ReCurranceType.SPECIFICDAYSANDTIMEONYEAR:
                        // Fixes both the day and the month of STARTTIME. No StartAt is given, so
                        // the trigger starts from the moment it is built.
                        z = string.Format("{0} {1} {2} {3} {4} ? *", internalstartTime.Second, internalstartTime.Minute, internalstartTime.Hour, internalstartTime.Day, internalstartTime.Month);
                        trigger = TriggerBuilder.Create()
                                .WithIdentity(_NetSchedulerTask.GetJobKey())
                                .WithCronSchedule(z)
                                .EndAt(internalendTime.ToUniversalTime())
                                .WithPriority(_Priority)
                                .Build();
                        _Scheduler.ScheduleJob(job, trigger).GetAwaiter().GetResult();
                        break;

                    // Builds one trigger per expression, named after the key with the suffixes _1,
                    // _2 and so on, and they all share ENDTIME. If the list is empty, no job is
                    // stored.
                    case ReCurranceType.CUSTOMCRONDEFINITIONS:
                    case ReCurranceType.DAILYWITHCRONDEFINITIONS:
                        if (_NetSchedulerTask.CUSTOMCRONEXPRESSIONS.Count > 0)
                        {
                            HashSet<ITrigger> triggerSet = new HashSet<ITrigger>();
                            int sayi = 0;
                            foreach (var exp in _NetSchedulerTask.CUSTOMCRONEXPRESSIONS)
                            {
                                sayi = sayi + 1;
                                trigger = TriggerBuilder.Create()
                                    .WithIdentity(_NetSchedulerTask.GetJobKey() + "_" + sayi.ToString())
                                    .WithCronSchedule(exp)
                                    .EndAt(internalendTime.ToUniversalTime())
                                    .WithPriority(_Priority)
                                    .Build();
                                // Drops any trigger that has no fire time after its start, for
                                // example when its first match falls after ENDTIME, so that it is
                                // not stored with the others.
                                if (trigger.GetFireTimeAfter(trigger.StartTimeUtc).HasValue)
                                    triggerSet.Add(trigger);
                            }
                            // The replace argument is true, so an existing job with the same key
                            // and its triggers are overwritten instead of causing an error.
                            _Scheduler.ScheduleJob(job, triggerSet, true).GetAwaiter().GetResult();
                        }
                        break;

                    case ReCurranceType.RESCHEDULE:
                        // Only the first expression is used, and the job is stored only when
                        // isAssigned accepts z.
                        if (_NetSchedulerTask.CUSTOMCRONEXPRESSIONS.Count > 0)
                            z = _NetSchedulerTask.CUSTOMCRONEXPRESSIONS[0];

                        if (z.isAssigned())
                        {
                            trigger = TriggerBuilder.Create()
                            .WithIdentity(_NetSchedulerTask.GetJobKey())
                            .WithCronSchedule(z)
                            .EndAt(internalendTime.ToUniversalTime())
                            .WithPriority(_Priority)
                            .Build();
                            _Scheduler.ScheduleJob(job, trigger).GetAwaiter().GetResult();
                        }
                        break;
                    // Any other recurrence type is scheduled in the same way as EVERYSECONDXTIMES.
                    default:

                        trigger = TriggerBuilder.Create()
                                .WithIdentity(_NetSchedulerTask.GetJobKey())
                                .StartAt(internalstartTime.ToUniversalTime())
                                .WithSimpleSchedule(x => x.WithIntervalInSeconds(_NetSchedulerTask.RECURRENCE).RepeatForever())
                                .EndAt(internalendTime.ToUniversalTime())
                                .WithPriority(_Priority)
                                .Build();
                        _Scheduler.ScheduleJob(job, trigger).GetAwaiter().GetResult();
                        break;
                }
            }
            catch (Exception ex)
            {

                // Quartz reports a trigger with no possible fire time through a message containing
                // "will never fire". That case is replaced with a fixed-text exception, and every
                // other exception is rethrown.
                if (ex.Message.Contains("will never fire"))
                {
                    throw new Exception("Zamanlanmış görevin hiç bir zaman tetiklenmeyeceği yenileme sıklığı tanımlamaları mevcut. Lütfen yenileme sıklığı tanımlamalarınızı gözden geçiriniz.");
                }
                else
                {
                    throw ex;
                }

            }
        }

        /// <summary>
        /// Reads each job through its real key, so jobs in every group are checked. Returns the
        /// tasks whose STATUS is anything other than COMPLETED.
        /// </summary>
        public IEnumerable<INetSchedulerTask> UncompletedTasksOnQueue()
        {
            List<INetSchedulerTask> items = new List<INetSchedulerTask>();
            var jobKeys = _Scheduler.GetJobKeys(GroupMatcher<JobKey>.AnyGroup()).GetAwaiter().GetResult();

            foreach (var jobKey in jobKeys)
            {

                var detail = _Scheduler.GetJobDetail(jobKey).GetAwaiter().GetResult();
                var task = (INetSchedulerTask)detail.JobDataMap["DorlevelTaskItem"];
                var triggersOfJob = _Scheduler.GetTriggersOfJob(jobKey).GetAwaiter().GetResult();
                if (task.STATUS != ScheduleTaskStatus.COMPLETED)
                {
                    items.Add(task);
                }
            }
            return items;
        }
        #endregion
    }
}
