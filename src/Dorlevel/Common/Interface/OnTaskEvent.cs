using Dorlevel.Common.Model;
using System;

namespace Dorlevel.Common.Interface
{
    /// <summary>
    /// Signature shared by every task hook. The handler receives the task and an args object it can
    /// mark as failed.
    /// </summary>
    public delegate void OnTaskEvent(
        INetSchedulerTask _INetSchedulerTask,
        NetSchedulerTaskEventArgs e);

    public class NetSchedulerTaskEventArgs : EventArgs
    {        
        public bool Result { get; set; }
        public string ErrorStr { get; set; }
        public int ID { get; set; }

        public NetSchedulerTaskEventArgs()
        {
            // Result starts as true, so a handler must set it to false explicitly to report
            // failure.
            this.Result = true;
        }
    }
  
}
