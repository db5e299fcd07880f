using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;

namespace Dorlevel.Framework.Service
{
    internal class NServiceScheduler : TaskScheduler
    {
        protected override IEnumerable<Task> GetScheduledTasks()
        {
            // Tasks never wait in a queue here, so there is nothing to report.
            return Enumerable.Empty<Task>();
        }

        protected override void QueueTask(Task task)
        {
            // Each task gets a dedicated new thread rather than a pool thread. The number of
            // concurrent threads is not limited.
            Thread t = new Thread(() => TryExecuteTask(task));
            // Background threads do not keep the process alive when it shuts down.
            t.IsBackground = true;
            t.Start();
        }

        protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued)
        {
            // Inlining is always allowed, so the task may run on the caller's thread.
            return TryExecuteTask(task);
        }
    }
}
