/*
 * Quartz job that runs a task when one of its triggers fires. It moves NEXTTIME forward and then
 * hands the task to QuartzManager.DoExecuteItem.
 */
using Dorlevel.Utils;
using System.Threading.Tasks;
using Quartz;

namespace Dorlevel.ScheduleManager
{
    internal class ScheduleJob : IJob
    {
        public Task Execute(IJobExecutionContext context)
        {
            JobDataMap dataMap = context.JobDetail.JobDataMap;
            Common.Interface.INetSchedulerTask task = (Common.Interface.INetSchedulerTask)dataMap["DorlevelTaskItem"];
            // TIMESCHEDULE[0] is the fire happening now, so index 1 is the next one. If the list
            // has fewer than two entries, STARTTIME is used instead.
            task.NEXTTIME = (task.TIMESCHEDULE.isAssigned() && task.TIMESCHEDULE.Count > 1) ? task.TIMESCHEDULE[1] : task.STARTTIME;
            QuartzManager.Instance.DoExecuteItem(task);
            return Task.CompletedTask;
        }
    }
}
