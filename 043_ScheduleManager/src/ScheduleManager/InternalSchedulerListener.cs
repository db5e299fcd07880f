using Dorlevel.Utils;
using Quartz;

namespace Dorlevel.ScheduleManager
{
    internal class InternalSchedulerListener : ISchedulerListener
    {

        private readonly IScheduler Scheduler;
        private Common.Interface.INetSchedulerTask _NetSchedulerTask;


        public InternalSchedulerListener(IScheduler _sched)
        {
            Scheduler = _sched;
        }


        public void JobAdded(IJobDetail jobDetail)
        {

            _NetSchedulerTask = (Common.Interface.INetSchedulerTask)jobDetail.JobDataMap["DorlevelTaskItem"];
            QuartzManager.Instance.DoAddQueue(_NetSchedulerTask);
        }

        public void JobDeleted(JobKey jobKey)
        {

        }

        public void JobPaused(JobKey jobKey)
        {

        }

        public void JobResumed(JobKey jobKey)
        {

        }

        public void JobScheduled(ITrigger trigger)
        {


        }

        public void JobUnscheduled(TriggerKey triggerKey)
        {

        }
        public void JobsPaused(string jobGroup)
        {

        }

        public void JobsResumed(string jobGroup)
        {

        }

        public void SchedulerError(string msg, SchedulerException cause)
        {

        }

        public void SchedulerInStandbyMode()
        {

        }

        public void SchedulerShutdown()
        {

        }

        public void SchedulerShuttingdown()
        {

        }

        public void SchedulerStarted()
        {

        }

        public void SchedulerStarting()
        {

        }

        public void SchedulingDataCleared()
        {

        }

        public void TriggerFinalized(ITrigger trigger)
        {
            _NetSchedulerTask = (Common.Interface.INetSchedulerTask)Scheduler.GetJobDetail(trigger.JobKey).JobDataMap["DorlevelTaskItem"];
            QuartzManager.Instance.DoCompleteItem(_NetSchedulerTask);

        }

        public void TriggerPaused(TriggerKey triggerKey)
        {

        }

        public void TriggerResumed(TriggerKey triggerKey)
        {

        }


        public void TriggersPaused(string triggerGroup)
        {

        }

        public void TriggersResumed(string triggerGroup)
        {

        }
    }
}
