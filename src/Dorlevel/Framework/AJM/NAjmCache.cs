/*
 * Runs a timer-driven job scheduler. It periodically reads open, unexpired tasks from the
 * database, expands each task's settings into due times inside the next check window, and drops
 * times already stored as Finished, Cancelled or Skipped. For each remaining due time it keeps an
 * ExecutionInfo in an in-memory list, and each ExecutionInfo has its own one-shot timer that marks
 * the job Enqueued and hands it to the owning manager's EnqueueJob. When the job's task ends, a
 * continuation removes the entry from the list. CacheLocker serialises the collector rebuild, the
 * manager-facing calls (delete, cancel, update) and the job timers, and every status change is
 * persisted through Internal_UpdateTask, which also decides whether a task is completed.
 * Initialize must be called after construction before anything is collected.
 */
namespace Dorlevel.Framework.AJM {

    using System;
    using System.Collections.Generic;
   
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Diagnostics.Tracing;
    using Dorlevel.Framework.AJM.Entity;
    using Dorlevel.Framework.Persister;
    using System.Linq;
    using Dorlevel.Framework.Types;
    using Dorlevel.Framework.AJM.Contracts;
    using System.Threading.Tasks;
    using Dorlevel.Framework.AJM.Contracts.DTO;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.DataAccess.Criteria;
    using System.Data;
    using System.Threading;

    /// <summary>
    /// Owned by one NAjmManager, which receives enqueued jobs; disposing it or letting it be
    /// finalised releases the collector timer.
    /// </summary>
    internal sealed class NAjmCache : IDisposable
    {


        #region Private & Internal Members

        #region General

        private NAjmManager _Owner;
        /// <summary>
        /// Gets the manager that owns this cache
        /// </summary>
        public NAjmManager Owner
        {
            get { return _Owner; }
            private set { _Owner = value; }
        }

        /// <summary>
        /// Serves both as the collector period and as the look-ahead window of each rebuild; for
        /// example 5 means a fetch every 300000 ms that schedules jobs due up to 5 minutes after
        /// the fetch time.
        /// </summary>
        private int _DBCheckIntervalInMins;
        /// <summary>
        /// Gets number of minutes defined to retrieve data from db
        /// </summary>
        public int DBCheckIntervalInMins
        {
            get { return _DBCheckIntervalInMins; }
            private set { _DBCheckIntervalInMins = value; }
        }
         
        #endregion

        #region Timer

        /// <summary>
        /// Created with infinite due time and period in the constructor, so nothing is collected
        /// until Initialize, AddTask or DeleteJob starts it.
        /// </summary>
        private System.Threading.Timer TaskCollector = null;

        /// <summary>
        /// Converts minutes to the milliseconds Timer.Change expects; 5 minutes gives 5 * 60 * 1000
        /// = 300000.
        /// </summary>
        private int TaskCollectorInvocationPeriod()
        {
            return (DBCheckIntervalInMins * 60 * 1000);

        }

        private void StopTimer()
        {
            // Suspends the timer without disposing it, so StartTimer can resume the same instance
            // later.
            TaskCollector.Change(Timeout.Infinite, Timeout.Infinite);
        }

        private void StartTimer()
        {
            // A due time of 0 runs FetchDataAndReBuildCache at once on a thread-pool thread, then
            // again every period, so every restart forces an immediate rebuild.
            TaskCollector.Change(0, TaskCollectorInvocationPeriod());
        }

        #endregion

        #region Execution Cache

        /// <summary>
        /// Gets the in memory data for currently being executed task executions - this is not a view of db - contains InProgress elements
        /// </summary>
        private List<ExecutionInfo> ExecutionCache = null;
       
        /// <summary>
        /// Guards ExecutionCache and serialises rebuild, delete, cancel, update and job enqueue;
        /// ExecutionInfo timers take it through Owner.CacheLocker, and Monitor locks are
        /// re-entrant, so nested helpers can lock it again on the same thread.
        /// </summary>
        private object CacheLocker = new object();


        #endregion

        #region Cache Helper Methods

        /// <summary>
        /// Matches on task id only, so one task can yield several entries, one per due time. ToList
        /// snapshots the list before filtering, and an empty result is logged as an error unless
        /// LogIfNotFound is false.
        /// </summary>
        private List<ExecutionInfo> GetCacheItems(int taskID, bool LogIfNotFound = true)
        {
            List<ExecutionInfo> infoList = ExecutionCache.ToList()
                                               .Where(item => item.Entity.Id == taskID)
                                               .ToList();
            if (infoList.IsEmpty() && LogIfNotFound)
                NAjmTrace.Error(NTrace.Instance(), taskID, string.Format("Couldn't find inmemory task#{0}", taskID));
            return infoList;
        }

        /// <summary>
        /// Needs both the task id and the job row id to match; returns null when nothing matches,
        /// logging that only if LogIfNotFound is true.
        /// </summary>
        private ExecutionInfo GetCacheItem(int taskID, int jobId, bool LogIfNotFound = true)
        {



            ExecutionInfo executionInfo = ExecutionCache.ToList()
                                              .Where(
                                                item =>
                                                    item.Entity.Id == taskID && item.DetailEntity.Id == jobId)
                                              .FirstOrDefault();
            if (executionInfo.NotAssigned() && LogIfNotFound)
                NAjmTrace.Error(NTrace.Instance(), taskID, string.Format("Couldn't find inmemory task for job#{0}", jobId));
            return executionInfo;
        }


        #endregion


        #region Task Collector

        /// <summary>
        /// The state argument is ignored; every tick just performs a full rebuild.
        /// </summary>
        private void TaskCollectorOnTimer(object state)
        {
            FetchDataAndReBuildCache();

        }

        /// <summary>
        /// For statuses other than Enqueued, ScheduledAwaiting, Running and InCacheAwaiting, it
        /// treats the job as ended: it sets Completed when no next execution follows
        /// LastExecDateTime or the run limit is reached, and fills the job's timing. Task and job
        /// are then written in one ReadCommitted transaction.
        /// </summary>
        private void Internal_UpdateTask(AjmTaskStoreEntity entity, AjmJobStoreEntity detailEntity, NAjmJobStatus status, string statusDetail = "")
        {

            entity.LastExecStatus = status;

            if (!(status == NAjmJobStatus.Enqueued || status == NAjmJobStatus.ScheduledAwaiting || status == NAjmJobStatus.Running
                    || status == NAjmJobStatus.InCacheAwaiting))
            {
                entity.Completed = NAjmCacheUtils.GetNextExecution(entity.LastExecDateTime, entity.SettingsObj)
                                       .NotAssigned() || this.ExecutionCountReached(entity, detailEntity, status);
                if (detailEntity.Assigned())
                {
                    // A job that never got an execution time falls back to the task's
                    // LastExecDateTime, so its duration runs from that moment to now.
                    if (detailEntity.ExecDatetime.NotAssigned())
                        detailEntity.ExecDatetime = entity.LastExecDateTime;
                    detailEntity.ExecDuration = (DateTime.Now.Subtract(detailEntity.ExecDatetime.Value));
                    if (statusDetail.Assigned())
                        detailEntity.StatusDetails = statusDetail;
                }
            }

            using (NPersister sess = new NPersister(System.Data.IsolationLevel.ReadCommitted))
            {
                sess.Update(entity);
                if (detailEntity.Assigned())
                {
                    // The job row always takes the new status, including the in-flight ones, which
                    // Start and the rebuild later read back.
                    detailEntity.Status = status;
                    // A positive Id means the row already exists and is updated; otherwise this
                    // call inserts the job row.
                    if (detailEntity.Id > 0)
                        sess.Update(detailEntity);
                    else
                        sess.Save(detailEntity);
                }
                sess.Commit();
            }

        }



        /// <summary>
        /// Tasks limited in times (TaskExecutionLimitUnit.Times) are completed once their jobs have run ExecutionLimit times (0 = no limit)
        /// </summary>
        private bool ExecutionCountReached(AjmTaskStoreEntity entity, AjmJobStoreEntity detailEntity, NAjmJobStatus status)
        {
            if (entity.SettingsObj.ExecutionLimitUnit != NAjmTaskSettingsBase.TaskExecutionLimitUnit.Times || entity.SettingsObj.ExecutionLimit == 0)
                return false;

            // The current job counts as one run when it ends as Finished or Failed, because its
            // stored row may not carry that status yet; the query excludes its Id so it is not
            // counted twice. Example: limit 3, two earlier Finished rows, current job Failed gives
            // 1 + 2 = 3, which is >= 3, so the limit is reached. A null job makes the query
            // exclude Id 0.
            long runCount = status.isInList(NAjmJobStatus.Finished, NAjmJobStatus.Failed) ? 1 : 0;
            using (NPersister sess = new NPersister(System.Data.IsolationLevel.ReadCommitted))
            {
                runCount += sess.CreateQuery(@"select count(js.Id) from AjmJobStoreEntity js
                                               where js.TaskId=:tskID and js.Id<>:jobID and (js.Status=:st1 or js.Status=:st2)")
                                .SetParameter("tskID", entity.Id)
                                .SetParameter("jobID", detailEntity.Assigned() ? detailEntity.Id : 0)
                                .SetParameter("st1", NAjmJobStatus.Finished)
                                .SetParameter("st2", NAjmJobStatus.Failed)
                                .UniqueResult<long>();
            }
            return runCount >= entity.SettingsObj.ExecutionLimit;
        }

        /// <summary>
        /// Column aliases equal the entity property names, so NHibernate's AliasToBean transformer
        /// can fill detached AjmTaskStoreEntity instances from the projection.
        /// </summary>
        private string GetMasterHQLBody(string alias)
        {

            return string.Format(@"Select {0}.Id as Id, {0}.UserId as UserId, 
                                   {0}.Settings as Settings, {0}.TaskInfo as TaskInfo, 
                                   {0}.StartDateTime as StartDateTime, {0}.LastExecDateTime as LastExecDateTime, 
                                   {0}.ExpireDateTime as ExpireDateTime, {0}.LastExecStatus as LastExecStatus, {0}.Completed as Completed
                                   from AjmTaskStoreEntity {0} ", alias);
        }

        /// <summary>
        /// Same aliasing scheme for job rows, read back as detached AjmJobStoreEntity instances.
        /// </summary>
        private string GetDetailHQLBody(string alias)
        {
            return string.Format(@"Select {0}.Id as Id, {0}.TaskId as TaskId, 
                                   {0}.DueDatetime as DueDatetime, {0}.ExecDatetime as ExecDatetime, 
                                   {0}.ExecDuration as ExecDuration, {0}.Status as Status, 
                                   {0}.StatusDetails as StatusDetails
                                   from AjmJobStoreEntity {0} ", alias);
        }


        /// <summary>
        /// Filters out invoked/recovered/currently being executed tasks and any other misc conditions 
        /// that required to filter due date timetable derived from settable parameters
        /// </summary>
        /// <param name="taskEntity"></param>
        /// <param name="builtDTList"></param>
        /// <returns></returns>
        private List<DateTime> FilterJobDueDateList(AjmTaskStoreEntity taskEntity, List<DateTime> builtDTList)
        {
            // Uses the first and last elements as the query range, so the list is expected in
            // ascending order. Times with a stored Finished, Cancelled or Skipped job are removed
            // from the same list, which is then returned. Example: times 10:00, 10:05, 10:10 with
            // 10:05 Finished leaves 10:00 and 10:10.
            if (!builtDTList.IsEmpty())
            {
                //Gets invoked tasks that match the condtion
                using (NPersister sess = new NPersister(System.Data.IsolationLevel.ReadCommitted))
                {

                    string hql = this.GetDetailHQLBody("js") + @"where js.TaskId=:tskID and js.DueDatetime>=:minDueDT and js.DueDatetime<=:maxDueDT and
                               (js.Status=:st1 or js.Status=:st2 or js.Status=:st3)";

                    List<AjmJobStoreEntity> alreadyInvokedList =
                        sess.CreateQuery(hql)
                            .SetParameter("tskID", taskEntity.Id)
                            .SetParameter("minDueDT", builtDTList.First())
                            .SetParameter("maxDueDT", builtDTList.Last())
                            .SetParameter("st1", NAjmJobStatus.Finished)
                            .SetParameter("st2", NAjmJobStatus.Cancelled)
                            .SetParameter("st3", NAjmJobStatus.Skipped)
                            .SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<AjmJobStoreEntity>())
                            .Enumerable<AjmJobStoreEntity>().ToList();
                    // List.Remove drops only the first equal value, and a time not present is
                    // ignored.
                    alreadyInvokedList.ForEach((job) => builtDTList.Remove(job.DueDatetime.Value));
                }
            }
            return builtDTList;
        }


        /// <summary>
        /// Returns the first stored job row for the task at exactly that due time, or null when
        /// none exists.
        /// </summary>
        private AjmJobStoreEntity GetJobEntity(AjmTaskStoreEntity taskEntity, DateTime dueDateTime)
        {
            using (NPersister sess = new NPersister(System.Data.IsolationLevel.ReadCommitted))
            {
                string hql = this.GetDetailHQLBody("js") + "where js.TaskId=:tskID and js.DueDatetime=:dueDT";
                List<AjmJobStoreEntity> alreadyInvokedList =
                        sess.CreateQuery(hql)
                            .SetParameter("tskID", taskEntity.Id)
                            .SetParameter("dueDT", dueDateTime)
                            .SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<AjmJobStoreEntity>())
                            .Enumerable<AjmJobStoreEntity>().ToList();
                return alreadyInvokedList.FirstOrDefault();

            }

        }


        /// <summary>
        /// Marks the job as skipped due to misfire and sets the fetch time as the task's last execution.
        /// </summary>
        /// <param name="fetchDT"></param>
        /// <param name="info"></param>
        private void UpdateTaskForMisfire(DateTime fetchDT, ExecutionInfo info)
        {
            // Setting LastExecDateTime to the fetch time before the update makes the completion
            // check compute the next execution from now, past the missed slot.
            string reason = string.Format("Skipped job @{0} due to misfire when attempting @{1}", info.NextExecution.Value, fetchDT);
            info.Entity.LastExecDateTime = fetchDT;
            this.Internal_UpdateTask(info.Entity, info.DetailEntity, NAjmJobStatus.Skipped, reason);
            NAjmTrace.Warn(NTrace.Instance(), info.Entity.Id, reason);

        }

        private void PrepareTaskForExecution(DateTime fetchDT, ExecutionInfo info)
        {
            // Persisting ScheduledAwaiting first also sets DetailEntity.Status, which Start
            // requires before it arms the timer; the entry is in the cache before its timer can
            // fire and look itself up.
            this.Internal_UpdateTask(info.Entity, info.DetailEntity, NAjmJobStatus.ScheduledAwaiting);
            ExecutionCache.Add(info);
            string statusMsg = string.Format("TaskID : {0}, JobID : {1} fetched into cache @{2}",
                                             info.Entity.Id, info.DetailEntity.Id, DateTime.Now);
            NTrace.Instance().Info(statusMsg, false);
            info.Start();
        }

        /// <summary>
        /// Disposes and drops every entry not yet InProgress; the same rebuild recreates them from
        /// the database, so only running jobs survive a rebuild. It iterates over a copy so
        /// removing from the list is allowed.
        /// </summary>
        private void RemoveAwaitingCacheItems()
        {
            (from item in this.ExecutionCache.ToList()
             where item.InProgress == false
             select item).ToList().ForEach((item) =>
             {
                 item.Dispose();
                 this.ExecutionCache.Remove(item);
             });

        }

        /// <summary>
        /// Builds the execution info for the given due time, using the stored job if there is one
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="execDT"></param>
        /// <returns></returns>
        private ExecutionInfo BuildExecutionInfo(AjmTaskStoreEntity entity, DateTime execDT)
        {
            // Reusing the stored row carries over its Id and Status; otherwise a new row with only
            // TaskId and DueDatetime is created and is inserted on its first update.
            ExecutionInfo retVal =
                new ExecutionInfo(this)
                {
                    Entity = entity,
                    NextExecution = execDT
                };
            AjmJobStoreEntity jobEntity = this.GetJobEntity(entity, execDT);
            if (jobEntity == null)
            {
                jobEntity = new AjmJobStoreEntity()
                            {
                                TaskId = entity.Id,
                                DueDatetime = execDT
                            };
            }
            retVal.DetailEntity = jobEntity;
            return retVal;
        }
        /// <summary>
        /// Removes execution info for tasks
        /// </summary>
        /// <param name="info"></param>
        private void RemoveExecutionInfo(ExecutionInfo info)
        {
            // Checks membership first, so removing an entry that is already gone does nothing; the
            // re-entrant lock lets DeleteTask call this while already holding CacheLocker.
            lock (CacheLocker)
            {
                if (ExecutionCache.IndexOf(info) > -1)
                    ExecutionCache.Remove(info);
            }
        }

        private void FetchDataAndReBuildCache()
        {

            // The whole rebuild holds CacheLocker, so job timers, deletes and cancels wait until
            // the new schedule is in place.
            lock (CacheLocker)
            {
                try
                {
                    // Example: now 10:07:42 with a 5-minute interval gives fetchDT 10:07:00 and
                    // finalExecDT 10:12:00.
                    DateTime fetchDT = CommonExtension.CropSeconds(DateTime.Now);
                    List<AjmTaskStoreEntity> qryResult = null;
                    DateTime finalExecDT = fetchDT.AddMinutes(this.DBCheckIntervalInMins);
                    using (NPersister sess = new NPersister(System.Data.IsolationLevel.ReadCommitted))
                    {

                        // Selects tasks starting no later than the window end (so tasks starting
                        // inside the window are included), not completed, and with no expiry or an
                        // expiry after the fetch time.
                        string hql = this.GetMasterHQLBody("ts") + @"where ts.StartDateTime<=:stdt and ts.Completed=0 and 
                                      (ts.ExpireDateTime=null or ts.ExpireDateTime>:expdt)";
                        DateTime dtNow = fetchDT;

                        qryResult = sess.CreateQuery(hql)
                                      .SetParameter("stdt", finalExecDT)
                                      .SetParameter("expdt", dtNow)
                                      .SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<AjmTaskStoreEntity>())
                                      .Enumerable<AjmTaskStoreEntity>().ToList();
                    }
                    // Runs only after the query succeeds; if the query throws, the outer catch
                    // logs it and the existing timers keep running.
                    RemoveAwaitingCacheItems();
                    qryResult.ToList().ForEach((entity) =>
                    {
                        (from dateItem in FilterJobDueDateList(entity, NAjmCacheUtils.GetExecutionList(entity.StartDateTime, entity.SettingsObj, finalExecDT))
                         select dateItem).ToList().ForEach((execDT) =>
                         {
                             // Each due time has its own try so one failing job does not stop the
                             // rest of the rebuild.
                             try
                             {
                                 ExecutionInfo item = this.BuildExecutionInfo(entity, execDT);
                                 // Jobs whose stored row has already ended are not scheduled
                                 // again.
                                 if (!item.DetailEntity.Status.isInList(NAjmJobStatus.Finished,
                                                                        NAjmJobStatus.Cancelled, NAjmJobStatus.Skipped))
                                 {
                                     // After RemoveAwaitingCacheItems only running entries remain,
                                     // so this check keeps a job that is still running from being
                                     // started twice.
                                     ExecutionInfo cacheItem = this.GetCacheItem(item.Entity.Id, item.DetailEntity.Id, false);
                                     if (cacheItem.NotAssigned()) // new job, no attempt has been made on this task
                                     {
                                         // A stored Running row without a cache entry is only
                                         // logged; the job then falls through to be prepared
                                         // again.
                                         if (item.DetailEntity.Status == NAjmJobStatus.Running)
                                             NAjmTrace.Error(NTrace.Instance(), item.Entity.Id, string.Format("JobID#{0} : Previous attempt failed. Possible cause service reset...", item.DetailEntity.Id));
                                         // A stored ScheduledAwaiting job whose due time is before
                                         // fetchDT is marked Skipped when the task's misfire rule
                                         // is Skip. Otherwise it is prepared, and a past due time
                                         // fires after 100 ms in Start.
                                         if ((item.DetailEntity.Status == NAjmJobStatus.ScheduledAwaiting && item.NextExecution.Assigned() &&
                                             item.NextExecution.Value.CompareTo(fetchDT) < 0 && item.Entity.SettingsObj.WhenMisfire == NAjmTaskSettingsBase.MisFireInstruction.Skip))
                                             this.UpdateTaskForMisfire(fetchDT, item);
                                         else
                                             this.PrepareTaskForExecution(fetchDT, item);
                                     }
                                 }
                             }
                             catch (Exception ex)
                             {
                                 NTrace.Instance().Error(ex, true);
                             }

                         });
                    });

                }
                catch (Exception ex)
                {
                    // Any failure outside the per-job handler ends the whole rebuild and is only
                    // logged; the next tick tries again.
                    NTrace.Instance().Error("Error while fetching tasks.", ex, false);
                }
            }
        }

        #endregion

        #endregion

        #region Members to Manager

        /// <summary>
        /// The collector timer is created disabled, so construction alone never touches the
        /// database.
        /// </summary>
        internal NAjmCache(NAjmManager owner, int checkThresholdInMins)
        {
            this.Owner = owner;
            this.DBCheckIntervalInMins = checkThresholdInMins;
            this.ExecutionCache = new List<ExecutionInfo>();
            this.TaskCollector = new Timer(new System.Threading.TimerCallback(this.TaskCollectorOnTimer),
                                           null, Timeout.Infinite, Timeout.Infinite);
        }

        /// <summary>
        /// Stopping before starting resets the schedule, so the first fetch happens immediately
        /// even if the collector was already running.
        /// </summary>
        internal void Initialize()
        {
            NTrace.Instance().Info("Trying to restore tasks from db..", false);
            StopTimer();
            StartTimer();
            NTrace.Instance().Info("All persisted tasks are initialized...", false);
        }

        internal void Stop()
        {
            this.StopTimer();
        }

        /// <summary>
        /// An iterator, so the query runs on first enumeration and the session stays open until
        /// enumeration ends. A start filter later than today is clamped to today's midnight, and
        /// other start filters are cropped to the minute. A null filter array returns every task of
        /// the user; otherwise each requested filter must be contained in the task's execution
        /// parameters.
        /// </summary>
        internal IEnumerable<AjmTaskStoreDTO> GetTasks(int userID, DateTime? startDTFrom, NAjmTaskExecParamFilter[] execParamfilters)
        {

            using (NPersister sess = new NPersister(System.Data.IsolationLevel.ReadCommitted))
            {
                string hql = GetMasterHQLBody("ts") + "where ts.UserId=:usrID";
                if (startDTFrom.Assigned())
                {
                    if (startDTFrom > DateTime.Now.Date)
                        startDTFrom = DateTime.Now.Date;
                    else
                        startDTFrom = startDTFrom.Value.CropSeconds();

                    hql += " and ts.StartDateTime>=:stDT";
                }
                var query = sess.CreateQuery(hql)
                                  .SetParameter("usrID", userID);
                if (startDTFrom.Assigned())
                    query = query.SetParameter("stDT", startDTFrom.Value);

                IEnumerable<AjmTaskStoreEntity> filteredList =
                 query
                    .SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<AjmTaskStoreEntity>())
                    .Enumerable<AjmTaskStoreEntity>().ToList().Where((qRItem) =>
                    {
                        if (execParamfilters.NotAssigned()) return true;
                        List<NAjmTaskExecParamFilter> paramFilter =
                            NAjmTaskExecParamFilter.FromDictionary(qRItem.TaskInfoObj.ExecutionParams);
                        return execParamfilters.All(ep => paramFilter.Contains(ep));

                    });
                foreach (AjmTaskStoreEntity entity in filteredList)
                    yield return entity.ToDTO();

            }
        }

        /// <summary>
        /// One page of the task store that matches the criteria (members of AjmTaskStoreEntity), in the given order
        /// </summary>
        internal List<AjmTaskStoreDTO> GetTaskListWPaging(NCriteria criteria, out int currentPage, int page, int pageSize, IList<NOrder> sortingList)
        {
            return BaseDAO.GetEntitiesByFilterAlias<AjmTaskStoreEntity>(criteria, out currentPage, page, pageSize, sortingList)
                          .Select(entity => entity.ToDTO()).ToList();
        }

        /// <summary>
        /// Returns null when no task has that id.
        /// </summary>
        internal AjmTaskStoreDTO GetTask(int taskID)
        {
            using (NPersister sess = new NPersister(System.Data.IsolationLevel.ReadCommitted))
            {

                string hql = GetMasterHQLBody("ts") + "where ts.Id=:id";
                var foundTask = sess.CreateQuery(hql)
                                  .SetParameter("id", taskID)
                                  .SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<AjmTaskStoreEntity>())
                                  .Enumerable<AjmTaskStoreEntity>().ToList().FirstOrDefault();
                return foundTask.Assigned() ? foundTask.ToDTO() : null;

            }
        }

        /// <summary>
        /// Also an iterator; it yields every stored job row of the task, whatever its status.
        /// </summary>
        internal IEnumerable<AjmJobStoreDTO> GetTaskHistory(int taskID)
        {


            using (NPersister sess = new NPersister(System.Data.IsolationLevel.ReadCommitted))
            {

                string hql = this.GetDetailHQLBody("js") + "where js.TaskId=:tskID";
                foreach (var entity in sess.CreateQuery(hql)
                                  .SetParameter("tskID", taskID)
                                  .SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<AjmJobStoreEntity>())
                                  .Enumerable<AjmJobStoreEntity>().ToList())
                    yield return entity.ToDTO();
            }

        }

        /// <summary>
        /// Returns the first computed upcoming run, or null when the task has none.
        /// </summary>
        internal AjmJobStoreDTO GetTaskNextExecution(int taskID)
        {
            var dtoList = GetTaskNextExecutions(taskID);
            if (dtoList.IsEmpty()) return null;
            return dtoList.FirstOrDefault();
        }

        /// <summary>
        /// Upcoming runs are computed from the task's LastExecDateTime and settings, not read from
        /// job rows; each one is yielded as an unsaved ScheduledAwaiting job DTO.
        /// </summary>
        internal IEnumerable<AjmJobStoreDTO> GetTaskNextExecutions(int taskID)
        {


            using (NPersister sess = new NPersister(System.Data.IsolationLevel.ReadCommitted))
            {

                AjmTaskStoreEntity taskEntity = sess.Get<AjmTaskStoreEntity>(taskID);
                foreach (DateTime execDT in NAjmCacheUtils.GetNextExecutions(taskEntity.LastExecDateTime, taskEntity.SettingsObj))
                {
                    AjmJobStoreEntity jsEntity = new AjmJobStoreEntity()
                                                 {
                                                     TaskId = taskEntity.Id,
                                                     DueDatetime = execDT,
                                                     Status = NAjmJobStatus.ScheduledAwaiting
                                                 };
                    yield return jsEntity.ToDTO();
                }

            }
        }

        /// <summary>
        /// Deletes all of task's history, removes task and its next invocation, recalculates task's execution timetable settings
        /// </summary>
        /// <param name="taskID"></param>
        internal void DeleteTask(int taskID)
        {

            lock (CacheLocker)
            {

                AjmTaskStoreEntity entity = BaseDAO.Get<AjmTaskStoreEntity>(taskID);
                if (entity.NotAssigned())
                    throw new Exception(string.Format("Task with ID {0} not found, unable to delete.", taskID));

                var infoList = GetCacheItems(taskID, false);
                if (!infoList.IsEmpty())
                {
                    infoList.ForEach((ci) =>
                                     { if (ci.InProgress) throw new Exception("Tasks that are running cannot be deleted. Cancel task first."); });
                    // Each entry is removed from the cache and its timer disposed before the task
                    // row is deleted, so no armed timer remains for a deleted task.
                    infoList.ForEach((ci) => { this.RemoveExecutionInfo(ci); ci.Dispose(); });
                }
               BaseDAO.Delete(entity);
                NAjmTrace.Info(NTrace.Instance(), taskID, string.Format("Task#{0} Deleted successfully.", taskID));

            }

        }

        /// <summary>
        /// Excludes the job's due time from the task's timetable and removes the job from the cache
        /// </summary>
        /// <param name="taskID"></param>
        /// <param name="jobID"></param>
        internal void DeleteJob(int taskID, int jobID)
        {

            lock (CacheLocker)
            {

                AjmTaskStoreEntity taskEntity = BaseDAO.Get<AjmTaskStoreEntity>(taskID);
                if (taskEntity.NotAssigned())
                    throw new Exception(string.Format("Task#{0} not found, unable to delete job", taskID));

                if (taskEntity.SettingsObj.ExecutionType == NAjmTaskSettingsBase.ExecType.OneTime
                   || taskEntity.SettingsObj.ExecutionType == NAjmTaskSettingsBase.ExecType.OneTimeNow)
                    throw new Exception("Jobs for tasks created as one time execution cannot be deleted. Cancel the task instead.");
                using (NPersister sess = new NPersister())
                {
                    try
                    {
                        StopTimer();
                        AjmJobStoreEntity jobEntity = BaseDAO.Get<AjmJobStoreEntity>(jobID);
                        if (jobEntity.Status == NAjmJobStatus.Running
                           || jobEntity.Status == NAjmJobStatus.Finished
                           || jobEntity.Status == NAjmJobStatus.Enqueued
                           || jobEntity.Status == NAjmJobStatus.InCacheAwaiting)
                            throw new Exception(string.Format("Job#{0} status is : {1}. Jobs with status {2}/{3}/{4}/{5} are not allowed to be deleted..",
                                jobEntity.Id, jobEntity.Status.ToString(), NAjmJobStatus.Running, NAjmJobStatus.Finished, NAjmJobStatus.Enqueued, NAjmJobStatus.InCacheAwaiting));

                        ExecutionInfo cacheItem = this.GetCacheItem(taskID, jobID, false);
                        if (cacheItem.Assigned())
                        {
                            this.RemoveExecutionInfo(cacheItem);
                            cacheItem.Dispose();
                        }
                        NAjmTaskSettingsBase settings = taskEntity.SettingsObj;
                        // Adding the due time to Exclusions keeps the timetable from producing it
                        // again, and the settings are written back through the SettingsObj setter.
                        settings.Exclusions.Add(jobEntity.DueDatetime.Value);
                        taskEntity.SettingsObj = settings;
                        List<DateTime> returnList = NAjmCacheUtils.GetExecutionList(taskEntity.LastExecDateTime, taskEntity.SettingsObj);
                        // Passes no job, so only the task row changes. When no execution remains,
                        // for example if the excluded time was the last one, Finished is passed,
                        // and because it is an ending status Internal_UpdateTask also recomputes
                        // Completed.
                        this.Internal_UpdateTask(taskEntity, null, returnList.Count > 0 ? taskEntity.LastExecStatus : NAjmJobStatus.Finished);

                        sess.Commit();

                    }
                    finally
                    {
                        StartTimer();

                    }
                }

            }

        }

        /// <summary>
        /// Gets variable lists of task and cancel all jobs per task with wait on dismantle. 
        /// if there's no active job in progress, then directly updates db
        /// </summary>
        /// <param name="taskID"></param>
        internal void CancelTask(int taskID)
        {

            lock (CacheLocker)
            {

                var infoList = GetCacheItems(taskID, false);
                if (!infoList.IsEmpty())
                {
                    NAjmTrace.Info(NTrace.Instance(), taskID, string.Format("Signaling cancel on all jobs for task#{0}", taskID));
                    // Cancel(false) runs every registered callback even if one throws and gathers
                    // the exceptions afterwards.
                    infoList.ForEach((ci) => ci.CTokenSrc.Cancel(false));
                }
                else
                {
                    NTrace.Instance().Info(string.Format("Cancelling task with ID {0}", taskID), false);
                    AjmTaskStoreEntity entity = BaseDAO.Get<AjmTaskStoreEntity>(taskID);
                    if (entity.Assigned())
                    {
                        entity.LastExecStatus = NAjmJobStatus.Cancelled;
                        entity.Completed = true;
                        BaseDAO.Update(entity);
                        NTrace.Instance().Info(string.Format("Task # {0} is cancelled", taskID), false);
                    }
                    else
                        throw new Exception(string.Format("Unable to find task with ID {0}", taskID));

                }

            }
        }

        /// <summary>
        /// Adds task to the persisted task list and restarts the task collector.
        /// </summary>
        /// <param name="taskInfo">Contains information about the requested task</param>
        /// <param name="settings">Exeuction schedule parameters.</param>
        /// <returns></returns>
        internal int AddTask(NAjmTaskInfo taskInfo, NAjmTaskSettingsBase settings)
        {
            try
            {
                StopTimer();
                DateTime startTime = CommonExtension.CropSeconds(DateTime.Now.AddMinutes(1));
                // Just add datetime.now + 1 minute to the task
                AjmTaskStoreEntity entity = new AjmTaskStoreEntity();
                entity.UserId = taskInfo.UserID;
                entity.SettingsObj = settings;
                entity.TaskInfoObj = taskInfo;
                // Immediate tasks start at the current minute; others start at the later of one
                // minute from now and the requested start, both cropped. Example: at 10:07:42 a
                // requested start of 09:00 gives 10:08:00, while 12:30:15 gives 12:30:00.
                entity.StartDateTime = settings.ForceImmediateExecution() ? CommonExtension.CropSeconds(DateTime.Now) :
                            startTime.CompareTo(CommonExtension.CropSeconds(settings.StartDateTime)) < 0 ? CommonExtension.CropSeconds(settings.StartDateTime) : startTime;
                // Immediate tasks get no previous execution time.
                if (settings.ForceImmediateExecution())
                    entity.LastExecDateTime = null;
                entity.ExpireDateTime = settings.ExpireDateTime.Assigned() ?
                                           (DateTime?)settings.ExpireDateTime.Value.CropSeconds() : null;
                entity.LastExecStatus = NAjmJobStatus.ScheduledAwaiting;

                BaseDAO.Save(entity);
                NTrace.Instance().Info(string.Format("New task for user#{0} is added to be executed @{1}", taskInfo.UserID,
                           NAjmCacheUtils.GetNextExecution(entity.LastExecDateTime, entity.SettingsObj)), false);
                return entity.Id;
            }
            finally
            {
                StartTimer();

            }

        }

        /// <summary>
        /// Lets the manager report job progress; it logs an error when the job is not cached. An
        /// exception's base message is stored as the job's status details, and an execution time,
        /// when given, is recorded before the update.
        /// </summary>
        internal void UpdateTask(int taskID, int jobID,
                                 NAjmJobStatus status, Exception ex = null, DateTime? jobExecDT = null)
        {


            lock (CacheLocker)
            {
                ExecutionInfo info = this.GetCacheItem(taskID, jobID, true);
                if (info.Assigned())
                {
                    if (jobExecDT.Assigned())
                        info.DetailEntity.ExecDatetime = jobExecDT;
                    this.Internal_UpdateTask(info.Entity, info.DetailEntity,
                                             status, ex.Assigned() ? (string)NTraceUtils.GetBaseExceptionMessage(ex) : string.Empty);
                }

            }

        }

        #endregion

        #region Execution Info Struct

        /// <summary>
        /// One entry per task due time; it owns a one-shot timer, the cancellation source passed to
        /// the job, and the InProgress flag that decides whether a rebuild keeps the entry.
        /// </summary>
        private class ExecutionInfo : IDisposable
        {
            private System.Timers.Timer Timer { get; set; }
            public NAjmCache Owner { get; private set; }
            public AjmTaskStoreEntity Entity { get; set; }
            public AjmJobStoreEntity DetailEntity { get; set; }
            public DateTime? NextExecution { get; set; }

            /// <summary>
            /// InProgress is read and written from collector, timer and continuation threads, so
            /// access goes through a reader-writer lock.
            /// </summary>
            private ReaderWriterLockSlim InProgressLocker = new ReaderWriterLockSlim();
            private bool fInProgress = false;
            public bool InProgress
            {
                get { try { InProgressLocker.EnterReadLock(); return fInProgress; } finally { InProgressLocker.ExitReadLock(); } }
                private set { try { InProgressLocker.EnterWriteLock(); fInProgress = value; } finally { InProgressLocker.ExitWriteLock(); } }
            }
            public CancellationTokenSource CTokenSrc { get; private set; }
            public ExecutionInfo(NAjmCache owner)
            {
                this.Owner = owner;
                this.Entity = null;
                NextExecution = null;
                this.InProgress = false;
                CTokenSrc = new CancellationTokenSource();
                Timer = new System.Timers.Timer();
                Timer.AutoReset = false;
                Timer.Elapsed += new System.Timers.ElapsedEventHandler(Timer_Elapsed);
                Timer.Enabled = false;
            }

            /// <summary>
            /// InProgress is checked once without the lock and again inside CacheLocker, so a job
            /// cannot be enqueued twice and a rebuild or delete in progress finishes first.
            /// InProgress is set before the enqueue so RemoveAwaitingCacheItems keeps the entry. If
            /// enqueueing throws, the entry is stopped, removed and cleared.
            /// </summary>
            private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
            {
                Timer.Enabled = false;
                Timer.Stop();
                if (!this.InProgress)
                {
                    lock (Owner.CacheLocker)
                    {
                        if (!this.InProgress)
                        {
                            try
                            {
                                InProgress = true;
                                Owner.Internal_UpdateTask(this.Entity, DetailEntity, NAjmJobStatus.Enqueued);
                                // Set in memory only; it reaches the database with the task's next
                                // Internal_UpdateTask call.
                                this.Entity.LastExecDateTime = NextExecution;
                                NAjmTrace.Info(NTrace.Instance(), this.Entity.Id, 
                                    string.Format("Enqueuing jobID '{1}' @{0}", DateTime.Now,DetailEntity.Id));
                                Task<Object> taskObj = (Owner.Owner.EnqueueJob(this.Entity.Id, this.DetailEntity.Id, this.Entity.TaskInfoObj,
                                                                       this.Entity.GetExecutionLimitMins(), CTokenSrc)).Task;
                                // The continuation runs however the job's task ends, so the entry
                                // always leaves the cache and InProgress is cleared.
                                taskObj.ContinueWith((ant) => ContinuationAction(ant));

                            }
                            catch (Exception ex)
                            {
                                NAjmTrace.Error(NTrace.Instance(), Entity.Id, "", ex);
                                this.Stop();
                                this.Owner.RemoveExecutionInfo(this);
                                this.InProgress = false;
                            }
                        }
                    }
                }



            }

            private void ContinuationAction(Task task)
            {
                this.Owner.RemoveExecutionInfo(this);
                this.InProgress = false;
            }


            /// <summary>
            /// Recovery applies when the task's last status is Enqueued, Running or InCacheAwaiting
            /// and its settings request recovery; the job then fires at the task's
            /// LastExecDateTime, or now if that is null. Without recovery, only ScheduledAwaiting
            /// jobs with a due time are armed. Example: due 10:12:00 at 10:07:30 gives 270000 ms.
            /// </summary>
            public void Start()
            {
                try
                {
                    bool recoverTriggered = (this.Entity.LastExecStatus == NAjmJobStatus.Enqueued ||
                                              this.Entity.LastExecStatus == NAjmJobStatus.Running ||
                                              this.Entity.LastExecStatus == NAjmJobStatus.InCacheAwaiting) &&
                                               this.Entity.SettingsObj.RequestRecovery;
                    if (!recoverTriggered && this.NextExecution.NotAssigned())
                    {
                        NAjmTrace.Info(NTrace.Instance(), this.Entity.Id, string.Format("@{0} : Quited on executing job#{1}.", DateTime.Now, this.DetailEntity.Id));
                        return;
                    }
                    if (recoverTriggered || this.DetailEntity.Status == NAjmJobStatus.ScheduledAwaiting)
                    {
                        if (recoverTriggered)
                        {
                            this.NextExecution = this.Entity.LastExecDateTime ?? CommonExtension.CropMilliSeconds(DateTime.Now);
                            NAjmTrace.Info(NTrace.Instance(), this.Entity.Id, string.Format("Recovering last execution @{0}", this.NextExecution.ToString()));
                        }


                        double intervalMs = this.NextExecution.Value.Subtract(DateTime.Now).TotalMilliseconds;
                        // A due time in the past gives a negative interval, which
                        // System.Timers.Timer rejects, so it fires after 100 ms instead.
                        if (intervalMs < 0) intervalMs = 100;
                        Timer.Interval = intervalMs;
                        NAjmTrace.Info(NTrace.Instance(), this.Entity.Id, string.Format("@{0} : Triggering job#{1} within {2}", DateTime.Now, this.DetailEntity.Id, DateTimeUtils.MilliSecsToReadableTime(intervalMs)));
                        Timer.Start();
                    }
                    else
                        NAjmTrace.Info(NTrace.Instance(), this.Entity.Id, string.Format("@{0} : Quitted on executing job#{1}. Job status is : '{2}'", DateTime.Now, this.DetailEntity.Id, this.DetailEntity.Status.ToString()));

                }
                catch (Exception ex)
                {
                    NAjmTrace.Error(NTrace.Instance(), this.Entity.Id, ex);
                }



            }

            private void Stop()
            {
                if (Timer.Assigned())
                {
                    Timer.Stop();
                    Timer.Enabled = false;
                }
            }

            /// <summary>
            /// Stops and disposes the timer and drops the references; Dispose and the finalizer
            /// both call this method.
            /// </summary>
            private void Internal_Dispose()
            {
                this.Stop();
                if (Timer.Assigned())
                {
                    Timer.Dispose();
                    Timer = null;
                }
                this.Entity = null;
                this.DetailEntity = null;
                Owner = null;
            }

            ~ExecutionInfo()
            {
                this.Internal_Dispose();

            }

            public void Dispose()
            {
                this.Internal_Dispose();
                GC.SuppressFinalize(this);
            }
        }

     


        #endregion

        #region Dispose

        /// <summary>
        /// CompareExchange clears the field only if it still holds the same timer, so when Dispose
        /// and the finalizer race, only one of them disposes it.
        /// </summary>
        private void Internal_Dispose()
        {
            System.Threading.Timer temp = this.TaskCollector;
            if (temp.Assigned() && System.Threading.Interlocked.CompareExchange<System.Threading.Timer>(ref TaskCollector, null, temp) == temp)
                temp.Dispose();
        }

        ~NAjmCache()
        {
            Internal_Dispose();
        }

        public void Dispose()
        {
            Internal_Dispose();
            GC.SuppressFinalize(this);
        }



        #endregion
    }
}
