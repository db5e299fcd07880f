using Quartz;

namespace Dorlevel.ScheduleManager
{
    internal class InternalTriggerListener : ITriggerListener
    {
        private readonly IScheduler Scheduler;

        public InternalTriggerListener(IScheduler _sched)
        {
            Scheduler = _sched;
        }

        public string Name
        {
            get { return "TriggerListener"; }
        }

        public void TriggerComplete(ITrigger trigger, IJobExecutionContext context,
         SchedulerInstruction triggerInstructionCode)
        {
        }

        public void TriggerFired(ITrigger trigger, IJobExecutionContext context)
        {

        }

        public void TriggerMisfired(ITrigger trigger)
        {

        }

        public bool VetoJobExecution(ITrigger trigger, IJobExecutionContext context)
        {
            return false;
        }

    }
}
