/*
 * Bundles one queued job: the completion source, the action to run with its job info, an optional
 * cancellation source and an execution limit in minutes. When the limit is positive it prepares a
 * one-shot timer that StartTimer arms with a caller-supplied handler, recording the executing
 * thread so the handler can reach it. Dispose stops the timer and drops the timer and thread
 * references.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.AJM.Entity;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.AJM.Contracts.DTO;
using Timer = System.Timers.Timer;

namespace Dorlevel.Framework.AJM
{
    internal class NAjmWorkItem : IDisposable
    {
        public NAjmWorkItem(TaskCompletionSource<object> source, Action<NAjmJobInfo> action, NAjmJobInfo jobInfo, int execLimitMins,
            CancellationTokenSource token = null)
        {
            JobSource = source;
            JobAction = action;
            JobInfo = jobInfo;
            CancelToken = token;
            ExecutionLimitMins = execLimitMins;
            // A limit of zero or less leaves AbortTimer null, which makes StartTimer a no-op.
            if (ExecutionLimitMins > 0)
            {
                AbortTimer = new Timer();
                AbortTimer.Enabled = false;
                // AutoReset false makes Elapsed fire once; Interval converts minutes to
                // milliseconds, e.g. 5 becomes 300000.
                AbortTimer.AutoReset = false;
                AbortTimer.Interval = new TimeSpan(0, ExecutionLimitMins, 0).TotalMilliseconds;
            }
        }

        #region Properties
        public NAjmJobInfo JobInfo
        {
            get;
            private set;
        }

        public TaskCompletionSource<object> JobSource
        {
            get;
            private set;
        }

        public Action<NAjmJobInfo> JobAction
        {
            get;
            private set;
        }

        public CancellationTokenSource CancelToken
        {
            get;
            private set;
        }

        public int ExecutionLimitMins
        {
            get;
            private set;
        }

        public Thread ExecutorThread
        {
            get;
            set;
        }

        public Timer AbortTimer
        {
            get; 
            private set;
        }
        #endregion

        #region Methods
        public void StartTimer(Thread callerThread, ElapsedEventHandler handler)
        {
            // No timer exists for a non-positive limit, so nothing is recorded or subscribed.
            if (AbortTimer.NotAssigned()) return;

            ExecutorThread = callerThread;
            AbortTimer.Elapsed += handler;
            AbortTimer.Enabled = true;
            AbortTimer.Start();
        }
        #endregion

        #region IDisposable Members
        ~NAjmWorkItem()
        {
            Internal_Dispose(false);
        }

        public void Dispose()
        {
            Internal_Dispose(true);

            GC.SuppressFinalize(this);
        }

        private void Internal_Dispose(bool manualCall)
        {
            try
            {
                // The timer is stopped only on an explicit Dispose; a finalizer call skips it,
                // because the timer object may already have been finalized.
                if (manualCall)
                {
                    if (AbortTimer.Assigned())
                    {
                        AbortTimer.Stop();
                        AbortTimer.Enabled = false;
                    }
                }
            }
            finally
            {
                // Runs on both paths, even if stopping throws, so later calls see no timer and no
                // thread.
                AbortTimer = null;
                ExecutorThread = null;
            }
        }
        #endregion
    }
}
