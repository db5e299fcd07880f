/*
 * Connects the scheduler-task repository with a job manager (QuartzManager), a code executer
 * (DorlevelTaskExecuter), notification storage and a WebSocket server. Tasks are read or saved
 * through SchedulerTaskRepo. Init then attaches this class's callbacks and hands active tasks to
 * QuartzManager. When a job fires, DoCanExecute may postpone it, and DoExecute runs the task
 * settings through the executer, writes a history row with AddSchedulerTaskTra, pushes status over
 * WebSocket and sends WebSocket, email or SMS notifications. GetJobScheduled rebuilds the status
 * shown to callers from history rows and the live job copy. Login and logoff events from the
 * assigned WebSocket server wake matching tasks.
 */
using Dapper;
using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Dorlevel.Common.Model;
using Dorlevel.Common.Models;
using Dorlevel.Database.Manager;
using Dorlevel.Database.Repository;
using BrinoRio;
using BrinoRio.Repository;
using BrinoRio.WebSocket;
using Dorlevel.NTask.Executer;
using Dorlevel.ScheduleManager;
using Dorlevel.Scheduler.Repository;
using Dorlevel.SmsEmailSender;
using Dorlevel.Utils;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace Dorlevel.Scheduler.Manager
{
    public class DorlevelScheduleTaskManager : IScheduleTaskManager
    {
        /// <summary>
        /// The setter subscribes Ws_OnLogged and Ws_OnLogOff, so login and logoff events on the
        /// assigned server start tasks. While no server is assigned, SendNotification and
        /// SendNotificationToAllClient skip sending because of their isAssigned checks.
        /// </summary>
        public NotificationWebSocketServerManager Ws
        {
            get
            {
                return _Ws;
            }
            set
            {
                _Ws = value;
                _Ws.OnLogged += Ws_OnLogged;
                _Ws.OnLogOff += Ws_OnLogOff;
            }
        }

        NotificationWebSocketServerManager _Ws = null;

        private static Random _Random = new Random();
        /// <summary>
        /// Read once in the constructor. SendEmail and SendSMS do nothing while it is false, so
        /// email and SMS channels depend on it even when NOTIFICATIONTYPE requests them.
        /// </summary>
        private bool _NetOpenXRegistred = false;

        static DorlevelScheduleTaskManager _Instance = null;
        /// <summary>
        /// The instance is created lazily on the first read. The constructor is public as well, so
        /// separate instances can exist, and each one reads the registration flag on its own.
        /// </summary>
        public static DorlevelScheduleTaskManager Instance
        {
            get
            {
                if (_Instance.isNotAssigned())
                    _Instance = new DorlevelScheduleTaskManager();

                return _Instance;
            }
        }
        public DorlevelScheduleTaskManager()
        {
            LogMe.Add("DorlevelScheduleTaskManager Instance Created", LogType.Information);
            _NetOpenXRegistred = UtiliyExtentions.NetOpenXRegistred().Registred;
        }

        /// <summary>
        /// Loads the user's company and branch tasks whose recurrence type is OnLogOff. Each one
        /// becomes a one-shot run starting two seconds from now, with ENDTIME equal to STARTTIME
        /// and COMPLETED cleared. Init with AddJob false wires the callbacks without scheduling a
        /// job. Active items are then run directly through item.Execute. These changes stay on the
        /// in-memory copies and are not saved here.
        /// </summary>
        private void Ws_OnLogOff(int UserId, string Company, int BranchId)
        {
            var WakeUpItems = GetTasksByFilter(Company, BranchId, UserId, ReCurranceType.OnLogOff);

            foreach (var item in WakeUpItems)
            {
                item.RECURRENCE = 0;
                item.STARTTIME = DateTime.Now.AddSeconds(2);
                item.ENDTIME = item.STARTTIME;
                item.COMPLETED = false;

                Init(item, false);

                if (item.ACTIVE)
                {

                    item.Execute();
                }
            }
        }

        /// <summary>
        /// Follows the same flow as the logoff handler, but for tasks with OnLogged recurrence:
        /// one-shot at now plus two seconds, callbacks wired without a job, and direct execution
        /// only for active items.
        /// </summary>
        private void Ws_OnLogged(int UserId, string Company, int BranchId)
        {
            var WakeUpItems = GetTasksByFilter(Company, BranchId, UserId, ReCurranceType.OnLogged);

            foreach (var item in WakeUpItems)
            {
                item.RECURRENCE = 0;
                item.STARTTIME = DateTime.Now.AddSeconds(2);
                item.ENDTIME = item.STARTTIME;
                item.COMPLETED = false;

                Init(item, false);

                if (item.ACTIVE)
                {
                    item.Execute();
                }
            }
        }
        public List<TaskParam> GetCustomDllOptionList(string pName)
        {
            return DorlevelTaskExecuter.GetCustomDllOptionList(pName);
        }
        public List<string> GetCustomDllList()
        {
            return DorlevelTaskExecuter.GetCustomDllList();
        }
        public List<string> GetCustomAssambly()
        {
            // Drops every assembly name that contains the executer's own assembly name as a
            // substring, so only custom assemblies are listed.
            return DorlevelTaskExecuter.GetCustomAssambly().Where(x => !x.Contains("Dorlevel.NTask.Executer")).ToList();
        }
        public void ExecuteImmediately(int pId)
        {
            // Loads the stored task, including its scheduling and history info, before handing it
            // to the overload that talks to the job manager.
            SchedulerTaskModel Item = Get(pId);
            ExecuteImmediately(Item);
        }

        /// <summary>
        /// When the job manager already holds a job under this task's key, that live instance is
        /// executed and the passed object is ignored. Otherwise STARTTIME is set to now and Init
        /// registers a job, which Init does only for ACTIVE tasks.
        /// </summary>
        public void ExecuteImmediately(INetSchedulerTask task)
        {
            // Immediatelly olarak çalıştır
            // İlk önce Job var mı kontrol et 
            INetSchedulerTask Model = QuartzManager.Instance.GetSchedulerTask(task.GetJobKey());
            if (Model != null)
            {
                QuartzManager.Instance.DoExecuteItem((INetSchedulerTask)Model);
                return;
            }
            else
            {
                task.STARTTIME = DateTime.Now;
                Init(task);
            }
        }


        /// <summary>
        /// Every returned item is passed through GetJobScheduled, so its status and last-execution
        /// fields reflect both the stored history and any live job copy. The same enrichment is
        /// applied by each query method below.
        /// </summary>
        public IEnumerable<SchedulerTaskModel> GetAll()
        {
            LogMe.Add("GetAll ScheduleTask", LogType.Debug);

            using (var Repo = new SchedulerTaskRepo())
            {
                var SchedulerTask = Repo.GetAll();

                foreach (var item in SchedulerTask)
                {
                    GetJobScheduled(item);
                }

                return SchedulerTask;
            }
        }
        public IEnumerable<SchedulerTaskModel> GetTasksByFilter(string Company, int? BranchCode, int? UserID)
        {
            LogMe.Add($"GetByUserID SchedulerTask UserID={UserID} Company= {Company} BranchCode {BranchCode}   ", LogType.Debug);

            using (var Repo = new SchedulerTaskRepo())
            {
                var SchedulerTask = Repo.GetTaskByFilter(Company, BranchCode, UserID);

                foreach (var item in SchedulerTask)
                {
                    GetJobScheduled(item);
                }

                return SchedulerTask;
            }
        }
        /// <summary>
        /// Used by the login and logoff handlers to find tasks of a given recurrence type for one
        /// user, company and branch.
        /// </summary>
        public IEnumerable<SchedulerTaskModel> GetTasksByFilter(string Company, int? BranchCode, int? UserID, ReCurranceType pReCurranceType)
        {
            using (var Repo = new SchedulerTaskRepo())
            {
                var SchedulerTask = Repo.GetTaskByFilter(Company, BranchCode, UserID, pReCurranceType);

                foreach (var item in SchedulerTask)
                {
                    GetJobScheduled(item);
                }

                return SchedulerTask;
            }
        }
        /// <summary>
        /// TransferToOtherDb calls this with a branch code of -1 and then filters the results
        /// itself.
        /// </summary>
        public IEnumerable<SchedulerTaskModel> GetTasksByFilter(string Company, int? BranchCode)
        {
            using (var Repo = new SchedulerTaskRepo())
            {
                var SchedulerTask = Repo.GetTaskByFilter(Company, BranchCode);
                foreach (var item in SchedulerTask)
                {
                    GetJobScheduled(item);
                }
                return SchedulerTask;
            }
        }
        /// <summary>
        /// Derives summary fields from the in-memory history list. LastOrDefault relies on the list
        /// order. Example: history [EXECUTED ok at 10:00, QUEUE, EXECUTED failed at 11:00] gives
        /// LASTSUCCESSEXECUTIONDATE 10:00, LASTEXECUTIONDATE 11:00, STATUS ERROR and LASTERROR set
        /// to the 11:00 description. With no EXECUTED rows these fields are left unchanged.
        /// COMPLETED overrides every other status.
        /// </summary>
        private static void SetLastExecutionInfo(SchedulerTaskModel item)
        {
            var LastExe = item.SCHEDULERTASKTRAS.Where(x => x.ACTIONTYPE == ScheduleTaskTraActionType.EXECUTED).LastOrDefault();
            var LastSuccessExe = item.SCHEDULERTASKTRAS.Where(x => x.SUCCESS && x.ACTIONTYPE == ScheduleTaskTraActionType.EXECUTED).LastOrDefault();

            if (LastSuccessExe.isAssigned())
            {
                item.LASTSUCCESSEXECUTIONDATE = LastSuccessExe.ACTIONDATE;
            }

            if (LastExe.isAssigned())
            {
                item.LASTEXECUTENDURATION = LastExe.EXECUTIONTIME;
                item.LASTEXECUTIONDATE = LastExe.ACTIONDATE;
                if (!LastExe.SUCCESS)
                {
                    item.STATUS = ScheduleTaskStatus.ERROR;
                    item.LASTERROR = LastExe.DESCRIPTION;
                }
                else
                    item.STATUS = ScheduleTaskStatus.WAITINGEXECUTION;
            }

            if (item.COMPLETED)
            {
                item.STATUS = ScheduleTaskStatus.COMPLETED;
            }
        }
        /// <summary>
        /// Filters by SSOUSERID in memory after reading every task from the repository, then
        /// enriches the matches through GetJobScheduled.
        /// </summary>
        public IEnumerable<SchedulerTaskModel> GetTaskByUserId(int? UserID)
        {
            LogMe.Add($"GetByUserID SchedulerTask UserID={UserID}", LogType.Debug);

            using (var Repo = new SchedulerTaskRepo())
            {
                var SchedulerTask = Repo.GetAll().Where(x => x.SSOUSERID == UserID);

                foreach (var item in SchedulerTask)
                {
                    GetJobScheduled(item);
                }

                return SchedulerTask;
            }
        }
        public SchedulerTaskModel Get(int id)
        {
            LogMe.Add($"Get ScheduleTask id={id}", LogType.Debug);

            using (var Repo = new SchedulerTaskRepo())
            {
                var SchedulerTask = Repo.GetById(id);
                // When the repository finds no row, its result is returned as is, without
                // scheduling enrichment.
                if (SchedulerTask.isAssigned())
                {

                    GetJobScheduled(SchedulerTask);
                }

                return SchedulerTask;
            }
        }

        /// <summary>
        /// Throws an exception with the message "404" both when the id is unknown and when the
        /// repository delete fails. The job is removed from the job manager only after the row
        /// delete succeeds, so a failed delete leaves the job running.
        /// </summary>
        public SchedulerTaskModel Delete(int id)
        {
            using (var Repo = new SchedulerTaskRepo())
            {
                var SchedulerTask = Repo.GetById(id);
                if (SchedulerTask.isAssigned())
                {
                    if (Repo.Delete(SchedulerTask))
                    {
                        DoDeleteJob(SchedulerTask);
                        return SchedulerTask;
                    }
                    else
                        throw new Exception("404");
                }
                else
                    throw new Exception("404");
            }
        }

        public SchedulerTaskModel Post(SchedulerTaskModel value)
        {
            // An ID of -1 marks a new task. A new Once task whose start is already past is moved
            // to one second from now, and its end is set one minute after the start. Example:
            // posting at 10:00:00 with start 09:00 gives start 10:00:01 and end 10:01:01.
            if (value.ID == -1)
            {
                if (value.RECURRENCETYPE == ReCurranceType.Once)
                {
                    if (value.STARTTIME < DateTime.Now)
                    {
                        value.STARTTIME = DateTime.Now.AddSeconds(1);
                    }
                    value.ENDTIME = value.STARTTIME.AddMinutes(1);
                }
            }

            // DoCheckItem decides whether the task may be defined at all. When it fails, the
            // exception below is thrown and nothing is saved.
            if (value.DoCheckItem())
            {
                using (var Repo = new SchedulerTaskRepo())
                {
                    SchedulerTaskModel Model = null;
                    if (value.ID > -1)
                    {
                        Model = Repo.Update(value);
                        // Önceki tanım Unschedule edilecek
                        DoDeleteJob(Model);
                        Init(Model);
                    }
                    else
                    {
                        Model = Repo.Insert(value);
                        Init(Model);
                    }

                    // Refreshes status and last-execution fields on the saved model before it is
                    // returned to the caller.
                    GetJobScheduled(Model);

                    return Model;
                }
            }
            else
                throw new Exception("Tamamlanmış veya bitiş tarihi geçmiş görevler tanımlanamaz.");
        }
        public IEnumerable<SchedulerTaskModel> UncompletedTasksOnQueue()
        {
            LogMe.Add("Get UncompletedTasksOnQueue", LogType.Information);
            // Cast throws when the job manager holds an entry that is not a SchedulerTaskModel.
            // Each item is lazy-loaded through its own repository instance and gets its summary
            // fields from SetLastExecutionInfo.
            var SchedulerTasks = QuartzManager.Instance.UncompletedTasksOnQueue().Cast<SchedulerTaskModel>();

            foreach (var item in SchedulerTasks)
            {
                using (var Repo = new SchedulerTaskRepo())
                {
                    Repo.LazyLoad(item);
                    SetLastExecutionInfo(item);
                }
            }

            return SchedulerTasks;
        }
        public bool TransferToOtherDb(string SourceDb, string TargetDb, bool OldItemDisable, int? TaskId)
        {
            try
            {
                // Only active, uncompleted, non-system tasks are moved. When TaskId is given, the
                // list narrows to that one id.
                var SchedulerTasks = GetTasksByFilter(SourceDb, -1).Where(x => !x.TASKSETTINGS.SYSTEMTASK && !x.COMPLETED && x.ACTIVE && (!TaskId.HasValue || x.ID == TaskId.Value)).ToList();

                foreach (var item in SchedulerTasks)
                {
                    // The job is removed first, so the source task stops firing before its copy is
                    // inserted.
                    DoDeleteJob(item);

                    if (OldItemDisable)
                    {
                        item.ACTIVE = false;
                        using (var Repop = new SchedulerTaskRepo())
                        {
                            Repop.Update(item);
                        }
                    }

                    // The same object is reused as the new row. ID -1 makes Insert create a
                    // record, ACTIVE is forced on whatever OldItemDisable was, history is cleared,
                    // and the session company follows the new COMPANYNAME.
                    item.ID = -1;
                    item.ACTIVE = true;
                    item.SCHEDULERTASKTRAS.Clear();

                    item.RECORDDATE = DateTime.Now;
                    item.COMPANYNAME = TargetDb;
                    item.TASKSETTINGS.NETSISSESSION.COMPANYNAME = item.COMPANYNAME;

                    using (var Repop = new SchedulerTaskRepo())
                    {
                        var TItem = Repop.Insert(item);
                        Init(TItem, true);
                    }
                }

                return true;
            }
            catch (Exception)
            {

                return false;
            }

        }

        /// <summary>
        /// Builds a notification that carries the task itself as EXTERNALOBJECT, with a fresh
        /// upper-case GUID and release date now. System tasks get no recipients, and the check runs
        /// once per recipient.
        /// </summary>
        public INotificationModel ConvetToNotificationModel(INetSchedulerTask Item, bool Silent)
        {
            var TaskModel = (SchedulerTaskModel)Item;

            var Nmodel = new NotificationModel()
            {
                TYPE = NotificationType.ScheduleTime,
                MESSAGE = TaskModel.MESSAGE,
                TITLE = TaskModel.TITLE,
                SSOUSERID = TaskModel.SSOUSERID,
                MESSAGEGUID = Guid.NewGuid().ToString().ToUpper(),
                EXTERNALID = TaskModel.ID,
                EXTERNALOBJECT = TaskModel,
                EXTERNALOBJECTTYPE = TaskModel.GetType().Name,
                RELEASEDATE = DateTime.Now,
                SILENT = Silent
            };

            foreach (var item in TaskModel.RECIPENTS)
            {
                if (!TaskModel.TASKSETTINGS.SYSTEMTASK)//Eğer sistem bir ise recipent bilgisi bağlantılanmaz
                    Nmodel.RECIPENTS.Add(new RecipentModel() { SSOUSERID = item.SSOUSERID });
            }

            return Nmodel;
        }
        /// <summary>
        /// Packs the message, title and task id into parameters for the SMS and email sender.
        /// Recipients with SSOUSERID -1 are skipped, and the rest are joined into one RECIPENTS
        /// value. Example: recipients 5, -1 and 9 give "5,9".
        /// </summary>
        public ITaskSettings ConvetToSmsEmailTaskSettings(INetSchedulerTask Item)
        {
            var TaskModel = (SchedulerTaskModel)Item;

            var TaskSettings = new TaskSettings()
            {
                NETSISSESSION = TaskModel.TASKSETTINGS.NETSISSESSION
            };
            TaskSettings.PARAMS.Add(new TaskParam() { KEY = "MESSAGE", VALUE = TaskModel.MESSAGE });
            TaskSettings.PARAMS.Add(new TaskParam() { KEY = "TITLE", VALUE = TaskModel.TITLE });
            TaskSettings.PARAMS.Add(new TaskParam() { KEY = "TASKID", VALUE = TaskModel.ID.ToString() });
            foreach (var item in TaskModel.RECIPENTS)
            {
                if (item.SSOUSERID == -1)
                    continue;

                var DBRecpient = TaskSettings.PARAMS.FirstOrDefault(x => x.KEY == "RECIPENTS");

                if (DBRecpient.isAssigned())
                {
                    DBRecpient.VALUE += "," + item.SSOUSERID.ToString();
                }
                else
                    TaskSettings.PARAMS.Add(new TaskParam() { KEY = "RECIPENTS", VALUE = item.SSOUSERID.ToString() });
            }

            return (ITaskSettings)TaskSettings;
        }
        /// <summary>
        /// While the task is in WAKEUPING status no QUEUE history row is written. In any other
        /// status the queueing is recorded.
        /// </summary>
        public void DoAddQueue(INetSchedulerTask Item, NetSchedulerTaskEventArgs e)
        {
            if (Item.STATUS == ScheduleTaskStatus.WAKEUPING)
                return;

            AddSchedulerTaskTra((SchedulerTaskModel)Item, ScheduleTaskTraActionType.QUEUE);
        }

        public void DoCompleteItem(INetSchedulerTask Item)
        {
            QuartzManager.Instance.DoCompleteItem(Item);
        }

        public void DoDeleteJob(INetSchedulerTask Item)
        {
            QuartzManager.Instance.DeleteJob(Item);
        }

        /// <summary>
        /// Enforces one running Program task per module number among DEFTERDAR-language tasks.
        /// Other task types, or no conflict, leave e.Result as it arrived.
        /// </summary>
        public void DoCanExecute(INetSchedulerTask Item, NetSchedulerTaskEventArgs e)
        {
            var TaskModel = (SchedulerTaskModel)Item;

            if (TaskModel.TASKTYPE == ScheduleTaskType.Program)
            {
                // Single requires exactly one ModulNo parameter on this task, and on each
                // conflicting task below. Zero or several such parameters throw.
                var Modul = TaskModel.TASKSETTINGS.PARAMS.Where(p => p.KEY == "ModulNo").Single().VALUE;
                var Items = GetSchedulerTaskList().Cast<SchedulerTaskModel>();

                Items = Items.Where(t => t.STATUS == ScheduleTaskStatus.EXECUTING && t.TASKTYPE == ScheduleTaskType.Program &&
                 t.TASKSETTINGS.LANGUAGE == CodeLanguage.DEFTERDAR && t.ID != TaskModel.ID);//Defterdar sadece bir tanede çalashılıyor

                if (Items.Count() > 0)
                {
                    var UsedMadul = false;
                    var ActiveModulNo = "-1";
                    foreach (var item in Items)
                    {
                        ActiveModulNo = item.TASKSETTINGS.PARAMS.Where(p => p.KEY == "ModulNo").Single().VALUE;
                        if (Modul == ActiveModulNo)
                        {
                            UsedMadul = true;
                            break;
                        }
                    }

                    if (UsedMadul)
                    {
                        // Next(5, 10) yields 5 to 9 seconds. Example: a start of 12:00:00 plus 7
                        // becomes 12:00:07. The task is rescheduled, a DELAYED row is written,
                        // WAITING is pushed silently, and e.Result false tells the caller to skip
                        // this run.
                        var AddSecond = _Random.Next(5, 10);
                        TaskModel.STARTTIME = TaskModel.STARTTIME.AddSeconds(AddSecond);
                        QuartzManager.Instance.ReScheduleTask(TaskModel);
                        AddSchedulerTaskTra(TaskModel, ScheduleTaskTraActionType.DELAYED);
                        TaskModel.STATUS = ScheduleTaskStatus.WAITING;
                        SendWebsocketNotificationSilentMode(TaskModel);
                        e.Result = false;
                    }
                }
            }
        }

        /// <summary>
        /// Runs one execution of an active task. An optional before-task runs first. The settings
        /// go to the executer, the outcome becomes STATUS, a history row and notifications, and
        /// then the start time advances and an optional after-task runs. An inactive task is only
        /// marked ERROR and reported as failed.
        /// </summary>
        public void DoExecute(INetSchedulerTask Item, NetSchedulerTaskEventArgs e)
        {
            var ExecStatus = false;
            var ExecMsg = "";

            var TaskModel = (SchedulerTaskModel)Item;

            if (TaskModel.ACTIVE)
            {
                e.ID = TaskModel.ID;

                var stopwatch = new Stopwatch();
                stopwatch.Start();

                // DoBeforeExecute shares e with this run. A failing before-task sets e.Result
                // false, which sends control to the error branch below.
                if (TaskModel.DoOnBeforeExecute.isAssigned())
                {
                    TaskModel.DoOnBeforeExecute(TaskModel, e);
                }

                if (e.Result)
                {
                    LogMe.Add($"{TaskModel.GetType().Name} - {TaskModel.ID} Executing.... ");

                    TaskModel.STATUS = ScheduleTaskStatus.EXECUTING;
                    SendWebsocketNotificationSilentMode(TaskModel);

                    // When this task runs as a before-task or after-task, the parent's status
                    // mirrors it, so clients see the parent as executing too.
                    if (TaskModel.ParentTask.isAssigned())
                    {
                        TaskModel.ParentTask.STATUS = TaskModel.STATUS;
                        SendWebsocketNotificationSilentMode(TaskModel.ParentTask);
                    }

                    // Default parameters must be added before the executer reads TASKSETTINGS.
                    // SetLastExecutionInfo also refreshes the dates that those defaults use.
                    SetDefaultParams(TaskModel);
                    var ExecuteResult = DorlevelTaskExecuter.Execute(TaskModel.TASKSETTINGS);

                    // A status other than Success or Failed leaves STATUS as EXECUTING, ExecStatus
                    // false and the message empty. The history row still records it as
                    // unsuccessful.
                    switch (ExecuteResult.Status)
                    {
                        case CodeExecuteStatus.Success:
                            {
                                LogMe.Add($"{TaskModel.GetType().Name} - {TaskModel.ID} Executed  {ExecuteResult.Status}  ");
                                ExecStatus = true;
                                ExecMsg = ExecuteResult.Msg;
                                TaskModel.STATUS = ScheduleTaskStatus.WAITINGEXECUTION;

                                if (ExecuteResult.Result.isAssigned())
                                    TaskModel.TASKRESULTDATA = ExecuteResult.Result;
                                break;
                            }
                        case CodeExecuteStatus.Failed:
                            {
                                TaskModel.STATUS = ScheduleTaskStatus.ERROR;
                                if (ExecuteResult.ExecuterEx.isAssigned())
                                {
                                    LogMe.Add($"{TaskModel.GetType().Name} - {TaskModel.ID} Executed  {ExecuteResult.Status} Exception: {ExecuteResult.ExecuterEx.Message} ", LogType.Error);
                                    ExecStatus = false;
                                    ExecMsg = ExecuteResult.ExecuterEx.Message;
                                }
                                else
                                {
                                    LogMe.Add($"{TaskModel.GetType().Name} - {TaskModel.ID} Executed  {ExecuteResult.Status} Exception: {ExecuteResult.Msg} ", LogType.Error);
                                    ExecStatus = false;
                                    ExecMsg = ExecuteResult.Msg;
                                }

                                e.ErrorStr = ExecMsg;
                                e.Result = false;
                                break;
                            }
                        default:
                            break;
                    }

                    stopwatch.Stop();
                    // Elapsed time is truncated to whole seconds. Example: a run of 2.9 s is
                    // stored as 2.
                    AddSchedulerTaskTra(TaskModel, ScheduleTaskTraActionType.EXECUTED, ExecMsg, (int)stopwatch.Elapsed.TotalSeconds, ExecStatus);

                    SendWebsocketNotificationSilentMode(TaskModel);

                    // Child tasks only update their parent. Notifications and start-time advancing
                    // happen for top-level tasks alone.
                    if (TaskModel.ParentTask.isAssigned())
                    {
                        TaskModel.ParentTask.STATUS = TaskModel.STATUS;
                        SendWebsocketNotificationSilentMode(TaskModel.ParentTask);
                    }
                    else
                    {
                        SendNotification(TaskModel, ExecuteResult);
                        DoUpdateStartTime(TaskModel);
                    }

                    if (TaskModel.DoOnAfterExecute.isAssigned())
                    {
                        TaskModel.DoOnAfterExecute(TaskModel, e);
                    }
                }
                else
                {
                    // A failed before-task counts as this task's own failed execution. It is
                    // recorded and notified with e.ErrorStr inside the message, and the executer
                    // is never called.
                    TaskModel.STATUS = ScheduleTaskStatus.ERROR;
                    LogMe.Add($"{TaskModel.GetType().Name} - {TaskModel.ID} Before Task failed to run due to error.  ", LogType.Error);
                    ExecStatus = false;
                    ExecMsg = $"Öncül Görev hatası nedeni ile çalıştırılamadı..({e.ErrorStr} )";

                    stopwatch.Stop();
                    AddSchedulerTaskTra(TaskModel, ScheduleTaskTraActionType.EXECUTED, ExecMsg, (int)stopwatch.Elapsed.TotalSeconds, ExecStatus);


                    SendNotification(TaskModel, new TaskExecuteResult() { Msg = ExecMsg, Status = CodeExecuteStatus.Failed });
                }
            }
            else
            {
                // An inactive task is marked ERROR and reported through SendNotification as
                // failed, with the message "Already Executing".
                TaskModel.STATUS = ScheduleTaskStatus.ERROR;
                SendNotification(TaskModel, new TaskExecuteResult() { Status = CodeExecuteStatus.Failed, Msg = "Already Executing" });
            }
        }

        /// <summary>
        /// Adds parameters marked IsDefaultParam for some predefined task types. The other listed
        /// cases add nothing.
        /// </summary>
        private void SetDefaultParams(SchedulerTaskModel Model)
        {
            SetLastExecutionInfo(Model);

            switch (Model.TASKSETTINGS.PREDEFINEDTASKTYPE)
            {
                case PreDefinedTaskType.UpdateLock:
                    break;
                case PreDefinedTaskType.WakeUpDorlevel:
                    break;
                case PreDefinedTaskType.MessageToUser:
                    break;
                case PreDefinedTaskType.KillProgram:
                    break;
                case PreDefinedTaskType.KillProcess:
                    break;
                case PreDefinedTaskType.ToolsCacheReset:
                    break;
                case PreDefinedTaskType.MessageToUserEmailSms:
                    break;
                case PreDefinedTaskType.DemoControl:
                    break;
                case PreDefinedTaskType.DbIndexMaintance:
                    // The database name comes from the task session's company. The fragment value
                    // is the fixed string shown.
                    Model.TASKSETTINGS.PARAMS.Add(new TaskParam()
                    {
                        IsDefaultParam = true,
                        KEY = "DbIndexMaintance.DbName",
                        VALUETYPE = TaskParamValueType.STRING,
                        VALUE = Model.TASKSETTINGS.NETSISSESSION.COMPANYNAME
                    });
                    Model.TASKSETTINGS.PARAMS.Add(new TaskParam()
                    {
                        IsDefaultParam = true,
                        KEY = "DbIndexMaintance.FrgmentValue",
                        VALUETYPE = TaskParamValueType.INTEGER,
                        VALUE = "40"
                    });
                    break;
                case PreDefinedTaskType.StockClear:
                    break;
                case PreDefinedTaskType.SendLicenceReminder:
                    break;
                case PreDefinedTaskType.ScriptRunner:
                    break;
                case PreDefinedTaskType.WakeUpNetOpenX50:
                    break;
                case PreDefinedTaskType.YoutubeSearch:

                    // The search date is the last successful execution, or the record date when
                    // there has been none yet. Example: with no success and RECORDDATE 09:30 on
                    // the creation day, the parameter holds that 09:30 value in
                    // UtiliyExtentions.DateFormatString.
                    DateTime lastdate;
                    if (Model.LASTSUCCESSEXECUTIONDATE.isAssigned())
                        lastdate = Model.LASTSUCCESSEXECUTIONDATE.Value;
                    else
                        lastdate = Model.RECORDDATE;

                    Model.TASKSETTINGS.PARAMS.Add(new TaskParam()
                    {
                        IsDefaultParam = true,
                        KEY = "Youtube.SearchDate",
                        VALUETYPE = TaskParamValueType.LONGSTRING,
                        VALUE = lastdate.ToString(UtiliyExtentions.DateFormatString)
                    });
                    break;
                case PreDefinedTaskType.FTPServerSettingChange:
                    break;
                case PreDefinedTaskType.VersionCheck:
                    DateTime lastdateVesion;
                    if (Model.LASTSUCCESSEXECUTIONDATE.isAssigned())
                        lastdateVesion = Model.LASTSUCCESSEXECUTIONDATE.Value;
                    else
                        lastdateVesion = Model.RECORDDATE;

                    Model.TASKSETTINGS.PARAMS.Add(new TaskParam()
                    {
                        IsDefaultParam = true,
                        KEY = "VersionCheck.SearchDate",
                        VALUETYPE = TaskParamValueType.LONGSTRING,
                        VALUE = lastdateVesion.ToString(UtiliyExtentions.DateFormatString)
                    });
                    break;

                default:
                    break;
            }
        }

        private void SendWebsocketNotificationSilentMode(SchedulerTaskModel Model)
        {
            // Pushes status changes to clients with an empty execute result and the silent flag.
            // This path ignores TASKSETTINGS.SendNotification and NOTIFICATIONTYPE.
            SendWebSocketNotification(Model, new TaskExecuteResult(), true);
        }

        /// <summary>
        /// Sends nothing when TASKSETTINGS.SendNotification is false. Otherwise each channel flag
        /// set in NOTIFICATIONTYPE sends on its own, so WEBSOCKET plus EMAIL delivers through both.
        /// </summary>
        private void SendNotification(SchedulerTaskModel Model, ITaskExecuteResult ExecuteResult, bool pSilent = false)
        {
            if (Model.TASKSETTINGS.SendNotification)
            {
                if (Model.NOTIFICATIONTYPE.HasFlag(ScheduleTaskNotificationType.WEBSOCKET))
                {
                    SendWebSocketNotification(Model, ExecuteResult, pSilent);
                }

                if (Model.NOTIFICATIONTYPE.HasFlag(ScheduleTaskNotificationType.EMAIL))
                {
                    SendEmail(Model, ExecuteResult);
                }

                if (Model.NOTIFICATIONTYPE.HasFlag(ScheduleTaskNotificationType.SMS))
                {
                    SendSMS(Model, ExecuteResult);
                }

                LogMe.Add($"{Model.GetType().Name} - {Model.ID} Notified ");
            }
        }

        /// <summary>
        /// Builds and stores a notification, then delivers it over WebSocket. On failure the
        /// message is replaced by the exception text or by Msg. On success, task results become
        /// attachments or message text according to task type, predefined type and language.
        /// </summary>
        private void SendWebSocketNotification(SchedulerTaskModel Model, ITaskExecuteResult ExecuteResult, bool pSilent)
        {
            using (var Repo = new NotificationRepo())
            {
                var NModel = ConvetToNotificationModel(Model, pSilent);

                if (ExecuteResult.Status == CodeExecuteStatus.Failed)
                {
                    if (ExecuteResult.ExecuterEx.isAssigned())
                        NModel.MESSAGE = ExecuteResult.ExecuterEx.Message;
                    else
                        NModel.MESSAGE = ExecuteResult.Msg;
                }
                else
                {
                    if (Model.TASKSETTINGS.PREDEFINEDTASKTYPE == PreDefinedTaskType.VersionCheck)
                    {

                        if (Model.TASKRESULTDATA.isAssigned())
                        {
                            // The result object is serialized and parsed to read a FileVersion
                            // property, which replaces %s in the message template. A missing
                            // property makes the indexer return null, and ToString then throws.
                            JObject json = JObject.Parse(JSonSerializer<object>.Serialize(Model.TASKRESULTDATA));

                            var FileVersion = (json["FileVersion"]).ToString();
                            NModel.MESSAGE = NModel.MESSAGE.Replace("%s", FileVersion);
                        }
                    }

                    if (Model.TASKTYPE == ScheduleTaskType.Program)
                    {
                        if (Model.TASKRESULTDATA.isAssigned())
                        {
                            // For Program tasks TASKRESULTDATA holds a file path. The file's bytes
                            // are sent base64-encoded, with the path as description and its
                            // extension, dot included, as FILETYPE.
                            byte[] FileBytes = System.IO.File.ReadAllBytes((string)Model.TASKRESULTDATA);

                            // Base64 ile gönderelim
                            AttachmentModel attachment = new AttachmentModel()
                            {
                                Base64Data = Convert.ToBase64String(FileBytes),
                                TYPE = AttachmentType.WindowsFileResult,
                                DESCRIPTION = (string)Model.TASKRESULTDATA,
                                FILETYPE = Path.GetExtension((string)Model.TASKRESULTDATA)
                            };

                            NModel.ATTACMENTS.Add(attachment);
                        }
                    }
                    else if (Model.TASKTYPE == ScheduleTaskType.SystemCommand)
                    {
                        if (Model.TASKRESULTDATA.isAssigned())
                        {
                            // Text olarak gönderelim
                            byte[] Bytes = Encoding.UTF8.GetBytes((string)Model.TASKRESULTDATA);
                            var base64 = Convert.ToBase64String(Bytes);
                            AttachmentModel attachmentModel = new AttachmentModel()
                            {
                                Base64Data = base64,
                                TYPE = AttachmentType.WindowsFileResult,
                                DESCRIPTION = "ResponseContent",
                                FILETYPE = "json"
                            };
                            NModel.ATTACMENTS.Add(attachmentModel);
                        }
                    }


                    // A result message is appended after " : ", except for YoutubeSearch, whose
                    // message is replaced. Example: "Backup" plus Msg "ok" gives "Backup : ok".
                    if (ExecuteResult.Msg.isAssigned())
                    {
                        if (Model.TASKSETTINGS.PREDEFINEDTASKTYPE == PreDefinedTaskType.YoutubeSearch)
                            NModel.MESSAGE = $"{ExecuteResult.Msg}";
                        else
                            NModel.MESSAGE += " : " + ExecuteResult.Msg;
                    }

                    // For these languages the message is reset to the task's own text, which
                    // discards what was built above. For NEWSQLRESULT, TASKRESULTDATA already
                    // holds base64 workbook data and is attached unchanged.
                    if (Model.TASKSETTINGS.LANGUAGE == CodeLanguage.NEWSQLRESULT)
                    {
                        NModel.MESSAGE = Model.MESSAGE;
                        if (!string.IsNullOrEmpty((string)Model.TASKRESULTDATA))
                        {
                            AttachmentModel attachmentModel = new AttachmentModel()
                            {
                                Base64Data = (string)Model.TASKRESULTDATA,
                                TYPE = AttachmentType.WindowsFileResult,
                                DESCRIPTION = "SQL Result File",
                                FILETYPE = "xlsx"
                            };

                            NModel.ATTACMENTS.Add(attachmentModel);
                        }
                    }

                    if (Model.TASKSETTINGS.LANGUAGE == CodeLanguage.NEWTEXTRESULT)
                    {
                        NModel.MESSAGE = Model.MESSAGE;
                    }
                }

                object TempData = null;
                // Silent notifications are stored without the task object, which is put back
                // afterwards for sending. They are deleted again after delivery, so they do not
                // remain in the store.
                if (NModel.SILENT)
                {
                    TempData = NModel.EXTERNALOBJECT;
                    NModel.EXTERNALOBJECT = null;
                }

                NModel = Repo.Insert((NotificationModel)NModel);

                if (NModel.SILENT)
                {
                    NModel.EXTERNALOBJECT = TempData;
                }

                // Non-silent notifications of system tasks go to every client. All others go
                // through the targeted path, which passes the notification's SILENT flag.
                if (Model.TASKSETTINGS.SYSTEMTASK && !NModel.SILENT)
                {
                    // Sistemsel bildirimse herkese gönderir
                    SendNotificationToAllClient(NModel);
                }
                else
                    SendNotification(NModel);

                if (NModel.SILENT)
                    Repo.Delete((NotificationModel)NModel);
            }
        }

        /// <summary>
        /// Reuses the SMS and email settings and rewrites the MESSAGE parameter from the outcome.
        /// Results become an ATTACHMENT parameter holding a file path. Program results are already
        /// a path, while other results are written to temporary files first.
        /// </summary>
        private void SendEmail(SchedulerTaskModel Model, ITaskExecuteResult ExecuteResult)
        {
            if (_NetOpenXRegistred)
            {
                var Task = ConvetToSmsEmailTaskSettings(Model);

                var MESSAGE = Task.PARAMS.FirstOrDefault(x => x.KEY == "MESSAGE");

                if (MESSAGE.isAssigned())
                {
                    if (ExecuteResult.Status == CodeExecuteStatus.Failed)
                    {
                        if (ExecuteResult.ExecuterEx.isAssigned())
                            MESSAGE.VALUE = ExecuteResult.ExecuterEx.Message;
                        else
                            MESSAGE.VALUE = ExecuteResult.Msg;
                    }
                    else
                    {
                        if (ExecuteResult.Msg.isAssigned())
                        {
                            MESSAGE.VALUE = ExecuteResult.Msg;
                        }

                        // The branches form one else-if chain. The Program and SystemCommand task
                        // types are checked before the predefined types and languages, so only the
                        // first match applies.
                        if (Model.TASKTYPE == ScheduleTaskType.Program)
                        {
                            if (Model.TASKRESULTDATA.isAssigned())
                            {
                                Task.PARAMS.Add(new TaskParam() { KEY = "ATTACHMENT", VALUE = (string)Model.TASKRESULTDATA });
                            }
                        }
                        else if (Model.TASKTYPE == ScheduleTaskType.SystemCommand)
                        {
                            if (Model.TASKRESULTDATA.isAssigned())
                            {
                                // The file name is the current tick count plus an extension,
                                // placed in the temporary folder. The file is created here and
                                // handed over by path.
                                var filepath = Path.GetTempPath() + DateTime.Now.Ticks.ToString() + ".json";

                                File.WriteAllText(filepath, (string)Model.TASKRESULTDATA);
                                Task.PARAMS.Add(new TaskParam() { KEY = "ATTACHMENT", VALUE = filepath });
                            }
                        }
                        else if (Model.TASKSETTINGS.PREDEFINEDTASKTYPE == PreDefinedTaskType.YoutubeSearch)
                        {
                            if (Model.TASKRESULTDATA.isAssigned())
                            {
                                var YoutubeTasks = (List<YoutubeItem>)Model.TASKRESULTDATA;
                                // Appends numbered links starting at 1. Example: two videos add
                                // "<br>1- <a ...>title</a>" and "<br>2- ...".
                                for (int i = 0; i < YoutubeTasks.Count; i++)
                                {
                                    var item = YoutubeTasks[i];
                                    var LinkStr = $"<br>{(i + 1).ToString()}- <a href=\\\"{item.Url}\\\">{item.Title}</a>";
                                    MESSAGE.VALUE += LinkStr;
                                }
                            }
                        }
                        else if (Model.TASKSETTINGS.PREDEFINEDTASKTYPE == PreDefinedTaskType.VersionCheck)
                        {
                            if (Model.TASKRESULTDATA.isAssigned())
                            {
                                JObject json = JObject.Parse(JSonSerializer<object>.Serialize(Model.TASKRESULTDATA));

                                var FileVersion = (json["FileVersion"]).ToString();
                                MESSAGE.VALUE = MESSAGE.VALUE.Replace("%s", FileVersion);
                            }
                        }
                        else if (Model.TASKSETTINGS.LANGUAGE == CodeLanguage.NEWSQLRESULT)
                        {
                            if (Model.TASKRESULTDATA.isAssigned())
                            {
                                var filepath = Path.GetTempPath() + DateTime.Now.Ticks.ToString() + ".xlsx";
                                byte[] bytes = Convert.FromBase64String((string)Model.TASKRESULTDATA);
                                System.IO.File.WriteAllBytes(filepath, bytes);

                                Task.PARAMS.Add(new TaskParam() { KEY = "ATTACHMENT", VALUE = filepath });
                            }
                        }
                        else if (Model.TASKSETTINGS.LANGUAGE == CodeLanguage.NEWTEXTRESULT)
                        {
                            MESSAGE.VALUE = Model.MESSAGE;
                        }
                    }

                    // Control characters are escaped after the message is final, so text from any
                    // branch is covered.
                    RemoveChars(MESSAGE);
                }

                DorlevelSmsEmailSender.SendEmail(Task);
            }
        }

        /// <summary>
        /// Replaces real newline, carriage-return and tab characters with two-character backslash
        /// sequences. Example: "a", newline, "b" becomes a, backslash, n, b.
        /// </summary>
        private static void RemoveChars(TaskParam MESSAGE)
        {
            MESSAGE.VALUE = MESSAGE.VALUE.Replace("\n", "\\n");
            MESSAGE.VALUE = MESSAGE.VALUE.Replace("\r", "\\r");
            MESSAGE.VALUE = MESSAGE.VALUE.Replace("\t", "\\t");
        }

        /// <summary>
        /// Same flow as SendEmail for the message text, but SMS gets no attachments or per-type
        /// formatting.
        /// </summary>
        private void SendSMS(SchedulerTaskModel Model, ITaskExecuteResult ExecuteResult)
        {
            if (_NetOpenXRegistred)
            {
                var Task = ConvetToSmsEmailTaskSettings(Model);

                var MESSAGE = Task.PARAMS.FirstOrDefault(x => x.KEY == "MESSAGE");

                if (MESSAGE.isAssigned())
                {
                    if (ExecuteResult.Status == CodeExecuteStatus.Failed)
                    {
                        if (ExecuteResult.ExecuterEx.isAssigned())
                            MESSAGE.VALUE = ExecuteResult.ExecuterEx.Message;
                        else
                            MESSAGE.VALUE = ExecuteResult.Msg;
                    }
                    else
                    {
                        if (ExecuteResult.Msg.isAssigned())
                        {
                            MESSAGE.VALUE = ExecuteResult.Msg;
                        }
                    }

                    RemoveChars(MESSAGE);
                }

                DorlevelSmsEmailSender.SendSms(Task);
            }
        }

        private void SendNotification(INotificationModel Nmodel)
        {
            // Delivery is skipped while no WebSocket server is assigned. The notification has
            // already been stored by then.
            if (Ws.isAssigned())
            {
                Ws.SendNotification((NotificationModel)Nmodel, Nmodel.SILENT);
            }
        }

        private void SendNotificationToAllClient(INotificationModel Nmodel)
        {
            if (Ws.isAssigned())
            {
                // Unlike SendNotification, this passes true instead of the notification's SILENT
                // flag.
                Ws.SendNotification((NotificationModel)Nmodel, true);
            }
        }

        /// <summary>
        /// Persists the task's current in-memory state.
        /// </summary>
        public void DoUpdateItem(INetSchedulerTask Item, NetSchedulerTaskEventArgs e)
        {
            var Model = (SchedulerTaskModel)Item;
            using (var scheduleTaskRepo = new SchedulerTaskRepo())
            {
                scheduleTaskRepo.Update(Model);
            }
        }

        public void DoUpdateStartTime(INetSchedulerTask Item)
        {
            // Copies NEXTTIME into STARTTIME only when it is more recent than twenty years ago. A
            // default DateTime such as MinValue leaves the start time unchanged. Either way the
            // job manager then gets the updated item.
            if (Item.NEXTTIME > DateTime.Now.AddYears(-20))
            {
                Item.STARTTIME = Item.NEXTTIME;
            }

            QuartzManager.Instance.DoUpdateItem(Item);
        }

        /// <summary>
        /// The job manager fills in scheduling data first, then history sets status and dates. A
        /// live job copy's STATUS overrides the history-based one, because it reflects the current
        /// execution.
        /// </summary>
        public void GetJobScheduled(INetSchedulerTask Item)
        {
            QuartzManager.Instance.GetJobScheduled(Item);

            SetLastExecutionInfo((SchedulerTaskModel)Item);

            var PerTask = QuartzManager.Instance.GetSchedulerTask(Item.GetJobKey());
            if (PerTask.isAssigned())
                Item.STATUS = PerTask.STATUS;
        }

        public List<INetSchedulerTask> GetSchedulerTaskList()
        {
            try
            {
                var SchedulerTasks = QuartzManager.Instance.GetSchedulerTaskList();
                var SchedulerTaskModels = new List<INetSchedulerTask>();

                foreach (var item in SchedulerTasks)
                {
                    // The exact type check means subclasses of SchedulerTaskModel are left out of
                    // the list, as are null entries.
                    if (item.isAssigned() && item.GetType() == typeof(SchedulerTaskModel))
                    {
                        SchedulerTaskModels.Add(item);
                    }
                }

                return SchedulerTaskModels;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Sistemsel taskları programa ekler.
        /// Sistemsel taskların çalışması kurallara uygun çalışmalıdır.
        /// Çalışan task var mı kontrol edilerek çalıştırılması tercih edilmelidir.Bloklama yapılır.
        /// Örnek Versiyon Kontrol Updatelock kontrol edilir
        /// </summary>
        public void AddSystemTask()
        {
            // Each method finds its task by predefined type and upserts it, so repeated calls
            // update the same rows. None of them calls Init, so they do not schedule jobs
            // themselves.
            SysVersionCheck();
            SysYoutubeCheck();
            SysClearOldExtrenalObjectData();
        }

        private void SysClearOldExtrenalObjectData()
        {
            using (var Repo = new SchedulerTaskRepo())
            {
                var findmodel = Repo.GetSystemTasks(PreDefinedTaskType.ClearOldExtrenalObjectData);

                if (findmodel.isNotAssigned())
                {
                    findmodel = new SchedulerTaskModel();
                }

                findmodel.TITLE = "Data İyileştirme - ExternalObjectData";
                // Reads Ws.settings, so Ws must be assigned before AddSystemTask runs.
                findmodel.MESSAGE = $"{Ws.settings.ClearOldExternalObjectDataDayRange} günden eski ExternalObjectData bilgileri temizlenmiştir.";
                findmodel.DESCRIPTION = "Data İyileştirme - ExternalObjectData";
                findmodel.TASKTYPE = ScheduleTaskType.WindowsService;
                var res = DateTime.Now;
                // Starts today at 01:00 and repeats daily until 01:00 on 1 January five years
                // after the current year.
                findmodel.STARTTIME = new DateTime(res.Year, res.Month, res.Day, 1, 0, 0);
                findmodel.ENDTIME = new DateTime(res.Year + 5, 1, 1, 1, 0, 0);
                findmodel.RECURRENCETYPE = ReCurranceType.DAY;
                findmodel.RECURRENCE = 1;
                findmodel.COMPLETED = false;
                findmodel.ACTIVE = true;
                findmodel.SSOUSERID = -1;
                findmodel.NOTIFICATIONTYPE = ScheduleTaskNotificationType.WEBSOCKET;
                List<TaskParam> Params = new List<TaskParam>();
                Params.Add(new TaskParam() { KEY = "ClearOldExternalObjectDataExecuter.DayRange", VALUE = Ws.settings.ClearOldExternalObjectDataDayRange.ToString(), VALUETYPE = TaskParamValueType.INTEGER, ENABLED = true });

                findmodel.TASKSETTINGS = new TaskSettings()
                {
                    SYSTEMTASK = true,
                    LANGUAGE = CodeLanguage.NONE,
                    PREDEFINEDTASKTYPE = PreDefinedTaskType.ClearOldExtrenalObjectData,
                    PARAMS = Params,
                    SendNotification = false
                };

                Repo.InsertorUpdate(findmodel);

                LogMe.Add($"SystemTask ClearOldExtrenalObjectData Initiated {findmodel.ID}");
            }
        }

        private void SysVersionCheck()
        {
            using (var Repo = new SchedulerTaskRepo())
            {
                var findmodel = Repo.GetSystemTasks(PreDefinedTaskType.VersionCheck);

                if (findmodel.isNotAssigned())
                {
                    findmodel = new SchedulerTaskModel();
                }

                findmodel.TITLE = "Dorlevel - Yeni Sürüm";
                // The %s placeholder is replaced with the FileVersion result when notifications
                // are built.
                findmodel.MESSAGE = "Dorlevel %s sürümü çıkmıştır. Sunucu üzerinde NetUpdate uygulamasını çalıştırarak güncel dosyaları indirebilir ve güncelleme yapabilirsiniz.";
                findmodel.DESCRIPTION = "Dorlevel - Yeni Sürüm";
                findmodel.TASKTYPE = ScheduleTaskType.WindowsService;
                var res = DateTime.Now;

                var NumRandom = new Random();
                // Next has an exclusive upper bound, so r19 is 10, while minute and second are
                // random. STARTTIME therefore falls between 10:00:00 and 10:59:59 today.
                var r8 = NumRandom.Next(0, 60);
                var r20 = NumRandom.Next(0, 60);
                var r19 = NumRandom.Next(10, 11);

                findmodel.STARTTIME = new DateTime(res.Year, res.Month, res.Day, r19, r20, r8);
                findmodel.ENDTIME = new DateTime(res.Year + 5, 1, 1, 1, 0, 0);
                findmodel.RECURRENCETYPE = ReCurranceType.DAY;
                findmodel.RECURRENCE = 1;
                findmodel.COMPLETED = false;
                findmodel.ACTIVE = true;
                findmodel.SSOUSERID = -1;
                findmodel.NOTIFICATIONTYPE = ScheduleTaskNotificationType.WEBSOCKET;
                List<TaskParam> Params = new List<TaskParam>();
                Params.Add(new TaskParam() { KEY = "VersionCheck.Download", VALUE = "false", VALUETYPE = TaskParamValueType.BOOLEAN, ENABLED = true });

                findmodel.TASKSETTINGS = new TaskSettings()
                {
                    SYSTEMTASK = true,
                    LANGUAGE = CodeLanguage.NONE,
                    PREDEFINEDTASKTYPE = PreDefinedTaskType.VersionCheck,
                    PARAMS = Params
                };

                Repo.InsertorUpdate(findmodel);

                LogMe.Add($"SystemTask VersionCheck Initiated {findmodel.ID}");
            }
        }
        private void SysYoutubeCheck()
        {
            using (var Repo = new SchedulerTaskRepo())
            {
                var findmodel = Repo.GetSystemTasks(PreDefinedTaskType.YoutubeSearch);

                if (findmodel.isNotAssigned())
                {
                    findmodel = new SchedulerTaskModel();
                }

                findmodel.TITLE = "Dorlevel - Yeni Tanıtım Videosu";
                findmodel.MESSAGE = "";
                findmodel.DESCRIPTION = "Dorlevel - Yeni Tanıtım Videosu";
                findmodel.TASKTYPE = ScheduleTaskType.WindowsService;
                var res = DateTime.Now;

                var NumRandom = new Random();
                var r8 = NumRandom.Next(0, 60);
                var r20 = NumRandom.Next(0, 60);
                var r19 = NumRandom.Next(10, 11);
                var r19_2 = NumRandom.Next(14, 15);
                findmodel.STARTTIME = new DateTime(res.Year, res.Month, res.Day, r19, 0, 0);
                findmodel.ENDTIME = new DateTime(res.Year + 5, 1, 1, 1, 0, 0);
                findmodel.RECURRENCETYPE = ReCurranceType.CUSTOM;
                // The expression reads seconds, minutes, hours and so on. r19 is 10 and r19_2 is
                // 14, so r8 = 7 and r20 = 42 give "7 42 10,14 * * ? *", which fires daily at
                // 10:42:07 and 14:42:07. TASKSETTINGS takes the first entry of the list.
                findmodel.CUSTOMCRONEXPRESSIONS.Add($"{r8} {r20} {r19},{r19_2} * * ? *");
                findmodel.RECURRENCE = 1;
                findmodel.COMPLETED = false;
                findmodel.ACTIVE = true;
                findmodel.SSOUSERID = -1;
                findmodel.NOTIFICATIONTYPE = ScheduleTaskNotificationType.WEBSOCKET;

                findmodel.TASKSETTINGS = new TaskSettings()
                {
                    CUSTOMCRONEXPRESSION = findmodel.CUSTOMCRONEXPRESSIONS[0],
                    SYSTEMTASK = true,
                    LANGUAGE = CodeLanguage.NONE,
                    PREDEFINEDTASKTYPE = PreDefinedTaskType.YoutubeSearch
                };

                Repo.InsertorUpdate(findmodel);

                LogMe.Add($"SystemTask YoutubeSearch Initiated {findmodel.ID}");
            }

        }

        /// <summary>
        /// Re-registers stored uncompleted tasks that still pass DoCheckItem. Init adds jobs only
        /// for active ones.
        /// </summary>
        public void LoadUnComplatedItems()
        {
            LogMe.Add($"{GetType().Name} - LoadUnComplatedItems");

            using (var scheduleTaskRepo = new SchedulerTaskRepo())
            {
                var Items = scheduleTaskRepo.GetUnComplatedItems();

                foreach (var item in Items)
                {
                    if (item.DoCheckItem())
                    {
                        Init(item);
                    }
                }
            }
        }
        public void DeleteHistory()
        {
            LogMe.Add($"{GetType().Name} - DeleteHistory", LogType.Debug);

            using (var Repo = new SchedulerTaskTraRepo())
            {
                // Passes 7 to the history repository, which decides what is removed.
                Repo.DeleteHistory(7);
            }
        }


        /// <summary>
        /// Init wires this hook only when AFTERTASKID is non-zero. The linked task is loaded fresh,
        /// marked as child of Item and given callbacks without a job. It then runs synchronously
        /// through DoOnExecute, which Init set to DoExecute, and shares the same event args.
        /// </summary>
        public void DoAfterExecute(INetSchedulerTask Item, NetSchedulerTaskEventArgs e)
        {
            //AfterTaskId is zero its not use after task.
            SchedulerTaskModel model = null;
            using (var Repo = new SchedulerTaskRepo())
            {
                model = Repo.GetById(((SchedulerTaskModel)Item).AFTERTASKID);
            }

            if (model.isAssigned())
            {
                LogMe.Add($"{Item.GetType().Name} - {Item.ID} AfterExecute  ( {model.ID} ) Triggered", LogType.Debug);

                model.ParentTask = (SchedulerTaskModel)Item;
                model.STARTTIME = DateTime.Now;
                Init(model, false);
                model.STATUS = ScheduleTaskStatus.EXECUTING;
                model.DoOnExecute(model, e);
            }
        }
        /// <summary>
        /// Runs the linked before-task in the same way. Because e is shared, its failure sets
        /// e.Result false, and the parent's DoExecute then skips the executer.
        /// </summary>
        public void DoBeforeExecute(INetSchedulerTask Item, NetSchedulerTaskEventArgs e)
        {
            //BeforeTaskId is zero its not use before task.
            SchedulerTaskModel model = null;
            using (var Repo = new SchedulerTaskRepo())
            {
                model = Repo.GetById(((SchedulerTaskModel)Item).BEFORETASKID);
            }

            if (model.isAssigned())
            {
                LogMe.Add($"{Item.GetType().Name} - {Item.ID} BeforeExecute ( {model.ID} ) Triggered", LogType.Debug);

                model.ParentTask = (SchedulerTaskModel)Item;
                model.STARTTIME = DateTime.Now;
                Init(model, false);
                model.STATUS = ScheduleTaskStatus.EXECUTING;
                model.DoOnExecute(model, e);
            }
        }
        /// <summary>
        /// Records one history row and, for EXECUTED rows, updates the summary fields on the task
        /// itself, so they stay correct after history rows are deleted. The row is also added to
        /// the in-memory list, so SetLastExecutionInfo sees it without a reload.
        /// </summary>
        public void AddSchedulerTaskTra(SchedulerTaskModel Item, ScheduleTaskTraActionType pType, string pDescription = "", int pExecutionTime = 0, bool pSuccess = true)
        {
            if (pType == ScheduleTaskTraActionType.EXECUTED)
            {
                //AYNI BİLGİYİ İKİ DEĞİŞKENDE TUTUYORUZ
                //Amaçımız History silindiğinde seçim sorun çıkarmasın diye

                Item.LASTEXECUTENDURATION = pExecutionTime;
                Item.LASTEXECUTIONDATE = DateTime.Now;

                if (!pSuccess)
                {
                    Item.LASTERROR = pDescription;
                }
                else
                {
                    Item.LASTSUCCESSEXECUTIONDATE = Item.LASTEXECUTIONDATE;
                }
            }

            var Des = "";

            // The parent id is appended before truncation, so it can be cut off. Example: a
            // 300-character description is stored as its first 255 characters. A null description
            // is stored as an empty string.
            if (pDescription != null)
            {
                if (Item.ParentTask.isAssigned())
                {
                    pDescription = $"{pDescription} ParantTask = {Item.ParentTask.ID}";
                }
                if (pDescription.Length > 255)
                    Des = pDescription.Substring(0, 255);
                else
                    Des = pDescription;
            }


            using (var Repo = new SchedulerTaskTraRepo())
            {
                SchedulerTaskTraModel Tra = new SchedulerTaskTraModel()
                {
                    NETSCHEDULERTASK_ID = Item.ID,
                    ACTIONTYPE = pType,
                    DESCRIPTION = Des,
                    EXECUTIONTIME = pExecutionTime,
                    SUCCESS = pSuccess
                };

                Item.SCHEDULERTASKTRAS.Add(Tra);
                Repo.Insert(Tra);
            }

        }

        /// <summary>
        /// Must run before a task is handed to the job manager, because the job manager calls back
        /// through these delegates. The custom cron expressions are prepared first. Before and
        /// after hooks are wired only for non-zero ids, and a job is added only when the task is
        /// ACTIVE and AddJob is true.
        /// </summary>
        public void Init(INetSchedulerTask Item, bool AddJob = true)
        {
            ((SchedulerTaskModel)Item).InitializeCustomCronExpression();

            Item.DoOnExecute = DoExecute;
            Item.DoOnUpdate = DoUpdateItem;
            Item.DoOnAddQueue = DoAddQueue;
            Item.DoOnCanExecute = DoCanExecute;

            if (((SchedulerTaskModel)Item).AFTERTASKID != 0)
                Item.DoOnAfterExecute = DoAfterExecute;

            if (((SchedulerTaskModel)Item).BEFORETASKID != 0)
                Item.DoOnBeforeExecute = DoBeforeExecute;

            if (((SchedulerTaskModel)Item).ACTIVE)
            {
                if (AddJob)
                {
                    QuartzManager.Instance.AddJob(Item, 1);
                }
            }
        }

    }
}
