/*
 * Trigger listener that QuartzManager registers for every trigger. It never vetoes a job and does
 * nothing on fire, completion or misfire, so triggers always run their jobs unchanged.
 */
using System.Threading;
using System.Threading.Tasks;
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

        /// <summary>
        /// Quartz identifies listeners within a ListenerManager by this fixed name.
        /// </summary>
        public string Name
        {
            get { return "TriggerListener"; }
        }

        public Task TriggerComplete(ITrigger trigger, IJobExecutionContext context,
         SchedulerInstruction triggerInstructionCode, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.CompletedTask;
        }

        public Task TriggerFired(ITrigger trigger, IJobExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        public Task TriggerMisfired(ITrigger trigger, CancellationToken cancellationToken = default(CancellationToken))
        {

            return Task.CompletedTask;
        }

        /// <summary>
        /// Returning false lets every fired trigger go on to execute ScheduleJob.
        /// </summary>
        public Task<bool> VetoJobExecution(ITrigger trigger, IJobExecutionContext context, CancellationToken cancellationToken = default(CancellationToken))
        {
            return Task.FromResult(false);
        }

    }
}
