using Dorlevel.Framework.Utils.Extensions;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
namespace Dorlevel.Framework.AJM
{
    internal class NAjmScheduler : TaskScheduler
    {
        protected override IEnumerable<Task> GetScheduledTasks()
        {
            // Nothing is ever held in a queue.
            return Enumerable.Empty<Task>();
        }

        protected override void QueueTask(Task task)
        {
            // One background thread per task: no pool waiting, and it won't keep the process
            // alive.
            new Thread(()=>TryExecuteTask(task)) { IsBackground = true }.Start();
        }

        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            return TryExecuteTask(task);
        }
    }
}
