/*
 * Connects Quartz scheduler events to the task objects that QuartzManager schedules. Each task
 * travels inside its job's JobDataMap under the key "DorlevelTaskItem", and the listener reads it
 * back from there. When a job is stored, the task is announced to the queue. When a trigger
 * finalizes, the task is marked complete. Every other scheduler event is accepted and ignored. The
 * _NetSchedulerTask field is shared by both handlers and is overwritten on each call, so between
 * events it only holds whichever task was handled last.
 */
using Dorlevel.Utils;
using System.Threading;
using System.Threading.Tasks;
using Quartz;

namespace Dorlevel.ScheduleManager
{
    internal class InternalSchedulerListener : ISchedulerListener
    {

        /// <summary>
        /// Used only by TriggerFinalized, because that callback receives a trigger rather than a
        /// job detail and has to fetch the job itself.
        /// </summary>
        private readonly IScheduler Scheduler;
        /// <summary>
        /// Scratch slot reused by JobAdded and TriggerFinalized. It is not tied to any one job, so
        /// nothing should read it outside the handler that just set it.
        /// </summary>
        private Common.Interface.INetSchedulerTask _NetSchedulerTask;


        public InternalSchedulerListener(IScheduler _sched)
        {
            Scheduler = _sched;
        }


        /// <summary>
        /// Quartz raises this from inside ScheduleJob while the job is being stored. It therefore
        /// runs before QuartzManager.AddJob reaches GetJobScheduled, and the task's NEXTTIME and
        /// TIMESCHEDULE are not yet filled in at this point.
        /// </summary>
        public Task JobAdded(IJobDetail jobDetail, CancellationToken cancellationToken = default(CancellationToken))
        {

            // The cast assumes that every job in this scheduler was built by
            // QuartzManager._DoScheduleTask and carries the task under this key. A job stored
            // without it would make this line fail.
            _NetSchedulerTask = (Common.Interface.INetSchedulerTask)jobDetail.JobDataMap["DorlevelTaskItem"];
            QuartzManager.Instance.DoAddQueue(_NetSchedulerTask);
            return Task.CompletedTask;
        }

        public Task JobDeleted(JobKey jobKey, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task JobInterrupted(JobKey jobKey, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task JobPaused(JobKey jobKey, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task JobResumed(JobKey jobKey, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task JobScheduled(ITrigger trigger, CancellationToken cancellationToken = default(CancellationToken))
        {


            return Task.CompletedTask;
        }

        public Task JobUnscheduled(TriggerKey triggerKey, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }
        public Task JobsPaused(string jobGroup, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task JobsResumed(string jobGroup, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task SchedulerError(string msg, SchedulerException cause, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task SchedulerInStandbyMode(CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task SchedulerShutdown(CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task SchedulerShuttingdown(CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task SchedulerStarted(CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task SchedulerStarting(CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task SchedulingDataCleared(CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        /// <summary>
        /// Quartz calls this when a trigger has no further fire times. A job built from several
        /// cron expressions has one trigger per expression, so each finalized trigger passes
        /// through here and marks the task complete again.
        /// </summary>
        public Task TriggerFinalized(ITrigger trigger, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Blocks on the async lookup because this handler returns an already completed Task.
            // The job is found through trigger.JobKey, so the task read here is the one shared by
            // all of that job's triggers.
            _NetSchedulerTask = (Common.Interface.INetSchedulerTask)Scheduler.GetJobDetail(trigger.JobKey).GetAwaiter().GetResult().JobDataMap["DorlevelTaskItem"];
            QuartzManager.Instance.DoCompleteItem(_NetSchedulerTask);

            return Task.CompletedTask;
        }

        public Task TriggerPaused(TriggerKey triggerKey, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task TriggerResumed(TriggerKey triggerKey, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }


        public Task TriggersPaused(string triggerGroup, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task TriggersResumed(string triggerGroup, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }
    }
}
