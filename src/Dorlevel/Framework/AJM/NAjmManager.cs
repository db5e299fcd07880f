/*
 * Runs queued background jobs on a set of long-running worker tasks, and answers task-store
 * queries and edits by handing them to NAjmCache. Initialize reads the worker count and cache
 * threshold. Start builds the queue, token source, scheduler and cache, then launches the workers;
 * Stop or Abort later drains or cancels them. EnqueueJob pushes a work item that carries JobAction
 * and a TaskCompletionSource. ConsumeQueue takes each item, arms its optional abort timer, runs
 * JobAction and completes the source with a result, a cancellation or an exception, while
 * JobAction resolves, instantiates and runs the job type and records its status in the cache.
 */
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.AJM.Contracts.DTO;
using Dorlevel.Framework.AJM.Contracts.ServiceResults;
using Dorlevel.Framework.AJM.Settings;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Dorlevel.Framework.AJM
{
    public class NAjmManager : NSingleton<NAjmManager>
    {
        #region Properties

        /// <summary>
        /// Guards fIsShuttingDown for the IsShuttingDown property; reads take the read lock, so
        /// status checks from several workers do not block each other.
        /// </summary>
        private ReaderWriterLockSlim ShutDownLocker = new ReaderWriterLockSlim();
        private bool fIsShuttingDown = false;
        private TaskFactory Factory = null;
        private NAjmScheduler Scheduler = null;
        /// <summary>
        /// Feeds every worker; once Internal_StopAbort calls CompleteAdding, each worker's
        /// consuming loop ends after the remaining items are taken.
        /// </summary>
        private BlockingCollection<NAjmWorkItem> JobQueue = null;
        /// <summary>
        /// AddNewWorker adds a replacement after a thread abort without removing the ended task, so
        /// the count can grow past MaxWorkerCount.
        /// </summary>
        private ConcurrentBag<Task> workerList = null;
        /// <summary>
        /// One source shared by all workers and every running job; cancelling it in Abort makes
        /// IsCancelRequested true for queued items and, through the registration in JobAction,
        /// aborts running job threads.
        /// </summary>
        private CancellationTokenSource GlobalCTokenS = null;
        private NAjmCache Cache = null;
        /// <summary>
        /// Maps each running item's timer back to its work item, because AbortTimer_Elapsed only
        /// receives the timer as sender; ConsumeQueue removes the entry in its finally block.
        /// </summary>
        private ConcurrentDictionary<System.Timers.Timer, NAjmWorkItem> abortTimers = null;
        /// <summary>
        /// Used as they are if Initialize is never called; Initialize overwrites both, falling back
        /// to app settings with defaults 10 and 30 when no settings object is given.
        /// </summary>
        private int MaxWorkerCount = 1; private int CheckThresholdMins = 1;
        public bool IsShuttingDown
        {
            get { try { ShutDownLocker.EnterReadLock(); return fIsShuttingDown; } finally { ShutDownLocker.ExitReadLock(); } }
            set { try { ShutDownLocker.EnterWriteLock(); fIsShuttingDown = value; } finally { ShutDownLocker.ExitWriteLock(); } }
        }
        /// <summary>
        /// Counts every task ever added to the bag, including workers that have ended, so this
        /// reports whether workers were launched rather than how many are still running.
        /// </summary>
        public bool IsStarted
        {
            get
            {
                return this.workerList.Assigned() && this.workerList.Count > 0;
            }
        }
        #endregion

        #region Helpers

        /// <summary>
        /// Returns Normal whatever userID is passed.
        /// </summary>
        private ThreadPriority GetThreadPriorityByUserID(int userID)
        {
            return ThreadPriority.Normal;
        }
        /// <summary>
        /// Each worker runs ConsumeQueue as a LongRunning task on the custom scheduler; the global
        /// token is passed so that a worker which has not started yet is not run after Abort.
        /// </summary>
        private void AddNewWorker()
        {
            workerList.Add(Task.Factory.StartNew(ConsumeQueue, GlobalCTokenS.Token, TaskCreationOptions.LongRunning, Scheduler));
        }
        #endregion

        #region Private Singleton Implementation
        /// <summary>
        /// The queue, token source and abortTimers must exist before the workers start, since
        /// ConsumeQueue uses them at once; the cache, which receives this manager and the threshold
        /// minutes, is initialized before the first worker starts.
        /// </summary>
        private void Internal_Start()
        {
            NTrace.Instance().Info("Initializing objects..");
            JobQueue = new BlockingCollection<NAjmWorkItem>();
            GlobalCTokenS = new CancellationTokenSource();
            Scheduler = new NAjmScheduler();
            Factory = new TaskFactory(Scheduler);
            workerList = new ConcurrentBag<Task>();
            Cache = new NAjmCache(this, CheckThresholdMins);
            abortTimers = new ConcurrentDictionary<System.Timers.Timer, NAjmWorkItem>();
            NTrace.Instance().Info("Objects are initialized..");
            Cache.Initialize();
            NTrace.Instance().Info("Initializing workers");
            for (int i = 0; i < MaxWorkerCount; i++)
                AddNewWorker();
            NTrace.Instance().Info("Worker initialization completed.");
            NTrace.Instance().Info("AJM Manager started");
        }
        /// <summary>
        /// With doCancel false (Stop) the queue is closed and the call waits until workers have
        /// taken every queued item and finished. With doCancel true (Abort) the global token is
        /// cancelled first, so WaitAll, given that cancelled token, throws
        /// OperationCanceledException, which the catch logs as info.
        /// </summary>
        private void Internal_StopAbort(bool doCancel)
        {
            try
            {
                // Set before the queue is closed, so SetTaskCancellation reports Destroyed instead
                // of Cancelled for items cut off by the shutdown, and ConsumeQueue no longer
                // replaces aborted workers.
                fIsShuttingDown = true;
                NTrace.Instance().Info("Stopping cache..");
                Cache.Stop();
                NTrace.Instance().Info("Stopping AJM Service");
                // From here on, an EnqueueJob call fails because BlockingCollection.Add throws
                // once adding is completed.
                JobQueue.CompleteAdding();
                NTrace.Instance().Info("Completed adding tasks.");
                if (doCancel) {
                    NTrace.Instance().Info("Trying to cancel all running tasks...");
                    GlobalCTokenS.Cancel(false);
                    Task.WaitAll(workerList.ToArray(), GlobalCTokenS.Token);
                }
                else
                {
                    Task.WaitAll(workerList.ToArray());
                    NTrace.Instance().Info("All tasks are finished executing.");
                }
            }
            catch (Exception ex)
            {
                if (ex is OperationCanceledException)
                    NTrace.Instance().Info("All running tasks are cancelled");
                else
                    NTrace.Instance().Error("Error while stopping service", ex);
            }
            finally
            {
                // Runs whether the wait completed, was cancelled or threw.
                Cache.Dispose();
                workerList = null;
                JobQueue = null;
                Factory = null;
                NTrace.Instance().Info("AJM Service stopped");
            }
        }
        #endregion

        #region Private Cancellation & Logging Implementation

        /// <summary>
        /// Marks the job Failed and faults the caller's source. For a ThreadAbortException no
        /// exception is stored and no error trace is written, as AbortTimer_Elapsed has already
        /// traced the timeout; the finally faults the source even if the cache update throws.
        /// </summary>
        private void LogException(NAjmWorkItem workItem, Exception ex)
        {
            try
            {
                Cache.UpdateTask(workItem.JobInfo.TaskID, workItem.JobInfo.JobID, NAjmJobStatus.Failed, ex is ThreadAbortException ? null : ex);
                if(!(ex is ThreadAbortException))
                    NAjmTrace.Error(NTrace.Instance(), workItem.JobInfo.TaskID, ex.Assigned() ? NTraceUtils.GetBaseExceptionMessage(ex) : String.Empty, ex);
            }
            finally
            {
                workItem.JobSource.SetException(ex);
            }
        }

        /// <summary>
        /// Cancels the source first, so a waiting caller is released before the cache and trace
        /// calls run. For job 7 outside shutdown the traced text is "JobID#7 cancelled. Possible
        /// cause is : 'Cancelled'".
        /// </summary>
        private void SetTaskCancellation(int taskID, int jobID, TaskCompletionSource<object> source)
        {
            source.SetCanceled();
            NAjmJobStatus status = IsShuttingDown ? NAjmJobStatus.Destroyed : NAjmJobStatus.Cancelled;
            Cache.UpdateTask(taskID, jobID, status);
            String message = String.Format("JobID#{0} cancelled. Possible cause is : '{1}'", jobID, status.ToString());
            NAjmTrace.Error(NTrace.Instance(), taskID, message);
        }

        /// <summary>
        /// True when either the service-wide token or the job's own token is cancelled.
        /// </summary>
        private bool IsCancelRequested(NAjmWorkItem workItem)
        {
            return GlobalCTokenS.IsCancellationRequested || workItem.CancelToken.IsCancellationRequested;
        }

        /// <summary>
        /// Fires on a timer thread once the job's execution limit passes. A cancelled job is
        /// skipped because its token registration in JobAction already aborts the thread; otherwise
        /// the thread handed to StartTimer is aborted.
        /// </summary>
        private void AbortTimer_Elapsed(Object sender, System.Timers.ElapsedEventArgs e)
        {
            NAjmWorkItem workItem = abortTimers[sender as System.Timers.Timer];
            if (IsCancelRequested(workItem))
                return;
            if (workItem.ExecutorThread.Assigned())
            {
                workItem.ExecutorThread.Abort();
                NAjmTrace.Info(NTrace.Instance(), workItem.JobInfo.TaskID, "Thread was aborted because of execution timeut. Check your job settings if this behaviour is not expected.");
            }
        }
        #endregion

        #region JobAction & Queue Consuming
        /// <summary>
        /// Ends when the queue is completed and empty. An item whose job token or global token is
        /// already cancelled is reported as cancelled and never run.
        /// </summary>
        private void ConsumeQueue()
        {
            foreach (var workItem in JobQueue.GetConsumingEnumerable())
            {
                if(IsCancelRequested(workItem))
                {
                    SetTaskCancellation(workItem.JobInfo.TaskID, workItem.JobInfo.JobID, workItem.JobSource);
                    continue;
                }
                try
                {
                    if (workItem.AbortTimer.Assigned())
                    {
                        // Registered before the timer starts, so the elapsed handler can always
                        // look the item up by its timer.
                        abortTimers[workItem.AbortTimer] = workItem;
                        workItem.StartTimer(Thread.CurrentThread, AbortTimer_Elapsed);
                    }
                    workItem.JobAction(workItem.JobInfo);
                    workItem.JobSource.SetResult(null);
                }
                catch (ThreadAbortException tae)
                {
                    // The abort comes either from the token registrations in JobAction or from the
                    // execution-limit timer; a pending cancellation marks the job Cancelled or
                    // Destroyed, otherwise it is treated as a timeout and marked Failed.
                    if (IsCancelRequested(workItem))
                        SetTaskCancellation(workItem.JobInfo.TaskID, workItem.JobInfo.JobID, workItem.JobSource);
                    else
                        LogException(workItem, tae); 
                    // The runtime raises ThreadAbortException again at the end of this catch, so
                    // this worker's loop ends after the finally; starting a replacement keeps a
                    // worker consuming the queue unless shutdown is under way.
                    if (!IsShuttingDown)
                        AddNewWorker();
                }
                catch (Exception ex)
                {
                    LogException(workItem, ex);
                }
                finally
                {
                    // Runs for every outcome, so the timer mapping is dropped and the item
                    // disposed even when the job failed or was aborted.
                    if (workItem.AbortTimer.Assigned())
                    {
                        NAjmWorkItem removedItem = null;
                        abortTimers.TryRemove(workItem.AbortTimer, out removedItem);
                    }
                    workItem.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. Both registrations bind Abort to this worker thread now, so a
        /// later Cancel, whichever thread calls it, aborts the job here; disposing them when the
        /// job ends keeps a later cancel from aborting the worker while it runs the next item.
        /// </summary>
        private void JobAction(NAjmJobInfo jobInfo)
        {
            var ci = GlobalCTokenS.Token;
            using (ci.Register(Thread.CurrentThread.Abort))
            using (jobInfo.CancelToken.Register(Thread.CurrentThread.Abort))
            {
                Cache.UpdateTask(jobInfo.TaskID, jobInfo.JobID, NAjmJobStatus.Started, jobExecDT: DateTime.Now);

                NAjmTrace.Info(NTrace.Instance(), jobInfo.TaskID, String.Format("Starting job#{0} for task#{1} @ '{2}'", jobInfo.JobID, jobInfo.TaskID, DateTime.Now.ToString()));

                // Types are checked only when a base type name is given; otherwise the instance is
                // cast straight to INAjmExecute, and a failing cast reaches ConsumeQueue as an
                // ordinary exception and marks the job Failed.
                if (jobInfo.TaskInfo.AsmQualifiedBaseTypeName.Assigned())
                {
                    Type btype = NTypeCache.GetFromCache(jobInfo.TaskInfo.AsmQualifiedBaseTypeName);
                    if (btype.NotAssigned())
                        throw new Exception(String.Format("Job#{0} for Task#{1} : Base type '{2}' not found", jobInfo.JobID, jobInfo.TaskID, jobInfo.TaskInfo.AsmQualifiedBaseTypeName));
                    Type atype = NTypeCache.GetFromCache(jobInfo.TaskInfo.AsmQualifiedTypeName);
                    if (atype.NotAssigned())
                        throw new Exception(String.Format("Job#{0} for Task#{1} : Type '{2}' not found", jobInfo.JobID, jobInfo.TaskID, jobInfo.TaskInfo.AsmQualifiedTypeName));

                    // IsSubclassOf is false when both types are the same and for interfaces, so
                    // the base must be a class above the job type.
                    if (!atype.IsSubclassOf(btype))
                        throw new Exception(String.Format("Job#{0} for Task#{1} : Type '{2}' does not inherit from type '{3}'", jobInfo.JobID, jobInfo.TaskID, atype.FullName, btype.FullName));
                }

                NAjmTrace.Info(NTrace.Instance(), jobInfo.TaskID, String.Format("Job#{0} for Task#{1} : Instantiating type '{2}'", jobInfo.JobID, jobInfo.TaskID, jobInfo.TaskInfo.AsmQualifiedTypeName));
                INAjmExecute instance = (INAjmExecute)NTypeCache.CreateInstance(jobInfo.TaskInfo.AsmQualifiedTypeName);

                NAjmTrace.Info(NTrace.Instance(), jobInfo.TaskID, String.Format("Job#{0} for Task#{1} : Setting thread priority", jobInfo.JobID, jobInfo.TaskID));
                // The priority stays set on this long-running worker thread for the jobs it runs
                // later.
                Thread.CurrentThread.Priority = GetThreadPriorityByUserID(jobInfo.TaskInfo.UserID);

                // A persister is created only for tasks that need a database, and the finally
                // disposes it even when Execute throws.
                NPersister persister = jobInfo.TaskInfo.RequiresDBConnection ? new NPersister() : null;
                try
                {
                    NAjmTrace.Info(NTrace.Instance(), jobInfo.TaskID, String.Format("Job#{0} for Task#{1} : Preparing arguments & executing", jobInfo.JobID, jobInfo.TaskID));
                    NAjmExecArgs args = new NAjmExecArgs(jobInfo.TaskID, jobInfo.JobID, persister, jobInfo.TaskInfo.UserID, jobInfo.TaskInfo.ExecutionParams);
                    instance.Execute(args);
                }
                finally
                {
                    if (persister != null) persister.Dispose();
                }
                NAjmTrace.Info(NTrace.Instance(), jobInfo.TaskID, String.Format("Job#{0} for Task#{1} execution completed", jobInfo.JobID, jobInfo.TaskID));
                Cache.UpdateTask(jobInfo.TaskID, jobInfo.JobID, NAjmJobStatus.Finished); // the end-of-run status NAjmCache reads (the job store marks new jobs Completed)
            }
        }
        #endregion

        #region Internal API's

        /// <summary>
        /// The returned source completes when the job ends: with a null result on success,
        /// cancelled if a token was cancelled, or faulted on failure. The per-job token source goes
        /// both into the job info, where JobAction registers its abort, and into the work item.
        /// </summary>
        internal TaskCompletionSource<object> EnqueueJob(int taskID, int jobID, NAjmTaskInfo taskInfo, int execLimitMins, CancellationTokenSource wToken)
        {
            TaskCompletionSource<object> source = new TaskCompletionSource<object>();
            JobQueue.Add(new NAjmWorkItem(source, JobAction, new NAjmJobInfo() { TaskID = taskID, JobID = jobID, TaskInfo = taskInfo, CancelToken = wToken.Token }, execLimitMins, wToken));
            return source;
        }
        #endregion

        #region Service Operations
        /// <summary>
        /// Like every service operation below, any exception is turned into a TechnicalError result
        /// carrying the exception message instead of being thrown to the caller.
        /// </summary>
        internal AjmTaskStoreListServiceResult GetAjmTasks(int userID, DateTime? startDTFrom,NAjmTaskExecParamFilter [] execParamfilters)
        {
            List<AjmTaskStoreDTO> tasks = null;
            try
            {
                tasks = Cache.GetTasks(userID, startDTFrom, execParamfilters).ToList();
                return new AjmTaskStoreListServiceResult(tasks);
            }
            catch (Exception ex)
            {
                return new AjmTaskStoreListServiceResult(NServiceCallStatus.TechnicalError, ex.Message);
            }
        }

        internal AjmTaskStoreListServiceResult GetAjmTaskListWPaging(NCriteria criteria, int page, int pageSize, IList<NOrder> sortingList)
        {
            try
            {
                int currentPage;
                List<AjmTaskStoreDTO> tasks = Cache.GetTaskListWPaging(criteria, out currentPage, page, pageSize, sortingList);
                return new AjmTaskStoreListServiceResult(tasks, currentPage);
            }
            catch (Exception ex)
            {
                return new AjmTaskStoreListServiceResult(NServiceCallStatus.TechnicalError, ex.Message);
            }
        }

        internal AjmTaskStoreServiceResult GetAjmTask(int taskID)
        {
            AjmTaskStoreDTO task = null;
            try
            {
                task = Cache.GetTask(taskID);
                return new AjmTaskStoreServiceResult(task);
            }
            catch (Exception ex)
            {
                return new AjmTaskStoreServiceResult(NServiceCallStatus.TechnicalError, ex.Message);
            }
        }

        internal AjmJobStoreListServiceResult GetAjmTaskHistory(int taskID)
        {
            List<AjmJobStoreDTO> jobHst = null;
            try
            {
                jobHst = Cache.GetTaskHistory(taskID).ToList();
                return new AjmJobStoreListServiceResult(jobHst);
            }
            catch (Exception ex)
            {
                return new AjmJobStoreListServiceResult(NServiceCallStatus.TechnicalError, ex.Message);
            }
        }

        internal AjmJobStoreServiceResult GetAjmTaskNextExecution(int taskID)
        {
            AjmJobStoreDTO nextExec = null;
            try
            {
                nextExec = Cache.GetTaskNextExecution(taskID);
                return new AjmJobStoreServiceResult(nextExec);
            }
            catch (Exception ex)
            {
                return new AjmJobStoreServiceResult(NServiceCallStatus.TechnicalError, ex.Message);
            }
        }

        internal AjmJobStoreListServiceResult GetAjmTaskNextExecutions(int taskID)
        {
            List<AjmJobStoreDTO> nextExecs = null;
            try
            {
                nextExecs = Cache.GetTaskNextExecutions(taskID).ToList();
                return new AjmJobStoreListServiceResult(nextExecs);
            }
            catch (Exception ex)
            {
                return new AjmJobStoreListServiceResult(NServiceCallStatus.TechnicalError, ex.Message);
            }
        }

        /// <summary>
        /// Joins past and upcoming runs into one list, history first; three past runs and two
        /// scheduled ones give five entries in that order.
        /// </summary>
        internal AjmJobStoreListServiceResult GetAjmTaskSchedule(int taskID)
        {
            List<AjmJobStoreDTO> plm = null;
            try
            {
                plm = Cache.GetTaskHistory(taskID).ToList();
                if (plm.NotAssigned())
                    plm = new List<AjmJobStoreDTO>();
                plm.AddRange(Cache.GetTaskNextExecutions(taskID).ToList());
                return new AjmJobStoreListServiceResult(plm);
            }
            catch (Exception ex)
            {
                return new AjmJobStoreListServiceResult(NServiceCallStatus.TechnicalError, ex.Message);
            }
        }

        internal NTaskServiceCallResult AddAjmTask(NAjmTaskInfo taskInfo,NAjmTaskSettingsBase settings)
        {
            try
            {
                int id = Cache.AddTask(taskInfo, settings);
                return new NTaskServiceCallResult() { TaskId = id };
            }
            catch (Exception ex)
            {
                return new NTaskServiceCallResult(NServiceCallStatus.TechnicalError, ex.Message);
            }
        }

        internal NTaskServiceCallResult CancelAjmTask(int taskID)
        {
            try
            {
                Cache.CancelTask(taskID);
                return new NTaskServiceCallResult { TaskId = taskID };
            }
            catch (Exception ex)
            {
                return new NTaskServiceCallResult(NServiceCallStatus.TechnicalError, ex.Message);
            }
        }

        internal NTaskServiceCallResult DeleteAjmTask(int taskID)
        {
            try
            {
                Cache.DeleteTask(taskID);
                return new NTaskServiceCallResult { TaskId = taskID };
            }
            catch (Exception ex)
            {
                return new NTaskServiceCallResult(NServiceCallStatus.TechnicalError, ex.Message);
            }
        }

        internal NTaskServiceCallResult DeleteAjmJob(int taskID,int jobID)
        {
            try
            {
                Cache.DeleteJob(taskID, jobID);
                return new NTaskServiceCallResult { TaskId = taskID };
            }
            catch (Exception ex)
            {
                return new NTaskServiceCallResult(NServiceCallStatus.TechnicalError, ex.Message);
            }
        }
        #endregion

        #region Singleton Public Implementation

        /// <summary>
        /// Must run before Start for its values to take effect. With null settings the trace
        /// settings are null and both numbers come from app settings; MaxWorkerCount is the loop
        /// bound in Internal_Start, so zero launches no workers.
        /// </summary>
        public void Initialize(NAjmSettings settings)
        {
            try
            {
                if (settings.Assigned())
                    NTrace.TraceSettings = settings.AjmTraceSettings;
                NTrace.Instance().Configure();
                NAjmTrace.Initialize(settings.Assigned() ? settings.AjmTraceSettings : null);
                NTrace.Instance().Info("Reading settings contents..");
                MaxWorkerCount = settings.Assigned() ? settings.MaxWorkerCount : NAppSettings.ReadSetting<int>("MaxWorkerCount", 10);
                CheckThresholdMins = settings.Assigned() ? settings.InMemoryCacheThresholdMins : NAppSettings.ReadSetting<int>("InMemoryCacheThresholdMins", 30);
                NTrace.Instance().Info("Finished settings config..");
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error("Error initializing AJM Service..", ex);
                throw;
            }
        }

        public void Start()
        {
            try
            {
                Internal_Start();
            }
            catch (Exception ex)
            {
                NTrace.Instance().Error("Error starting AJM Service..", ex);
                throw;
            }
        }

        /// <summary>
        /// Lets queued jobs finish before returning.
        /// </summary>
        public void Stop()
        {
            Internal_StopAbort(false);
        }

        /// <summary>
        /// Cancels queued and running jobs instead of waiting for them.
        /// </summary>
        public void Abort()
        {
            Internal_StopAbort(true);
        }

        #endregion
    }
}
