using ValvaTia.Helper;
using Quartz;
using Quartz.Impl;
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaTia.Agent
{
    public class SchedulerHandler
    {
        NameValueCollection _properties;
        Quartz.Impl.Triggers.CronTriggerImpl _cronTrigger;
        IScheduler _sched;
        ISchedulerFactory _schedFact;

        public string cronExpression;

        public SchedulerHandler() { }

        public void createProperties()
        {
            _properties = new NameValueCollection();
            _properties["quartz.scheduler.instanceName"] = "NavigatorScheduler";
            _properties["quartz.scheduler.instanceId"] = "instance_one";
            _properties["quartz.threadPool.type"] = "Quartz.Simpl.SimpleThreadPool, Quartz";
            _properties["quartz.threadPool.threadCount"] = "10";
            _properties["quartz.threadPool.threadPriority"] = "Normal";

            _properties["quartz.serializer.type"] = "binary";

            _properties["quartz.jobStore.misfireThreshold"] = "60000";
            _properties["quartz.jobStore.type"] = "Quartz.Impl.AdoJobStore.JobStoreTX, Quartz";

            _properties["quartz.jobStore.driverDelegateType"] = "Quartz.Impl.AdoJobStore.StdAdoDelegate, Quartz";
            _properties["quartz.jobStore.useProperties"] = "true";
            _properties["quartz.jobStore.dataSource"] = "default";
            _properties["quartz.jobStore.tablePrefix"] = "QRTZ_";
            _properties["quartz.jobStore.lockHandler.type"] = "Quartz.Impl.AdoJobStore.UpdateLockRowSemaphore, Quartz";
            _properties["quartz.jobStore.clustered"] = "true";
            _properties["quartz.jobStore.driverDelegateType"] = "Quartz.Impl.AdoJobStore.SqlServerDelegate, Quartz";

            _properties["quartz.dataSource.default.connectionString"] = AppGlobal.baseConnectionString;
            _properties["quartz.dataSource.default.provider"] = "SqlServer";
        }

        public async Task<String> GetCronExpression(String jobName, String triggerName)
        {
            createProperties();

            StdSchedulerFactory fac = new StdSchedulerFactory(_properties);
            IScheduler sched = await fac.GetScheduler();
            JobKey jk = new JobKey(jobName);
            IJobDetail jd = await sched.GetJobDetail(jk);
            if(jd != null)
            {
                return jd.Description;
            }
            else { return string.Empty; }
            

        }

        public async static Task<DateTime> GetNextFireTimeForJob(String schedularJobKey)
        {
            var sh = new SchedulerHandler();
            if(sh._properties == null)
            {
                sh.createProperties();
            }
            var schedulerFactory = new StdSchedulerFactory(sh._properties);     
            var scheduler = await schedulerFactory.GetScheduler(default(System.Threading.CancellationToken));
            var jobKey = new JobKey(schedularJobKey);
            
            DateTime nextFireTime = DateTime.MinValue;
            if (await scheduler.CheckExists(jobKey))
            {
                    var jobDetail = await scheduler.GetJobDetail(jobKey);
                    var triggers = await scheduler.GetTriggersOfJob(jobKey);
                    if (triggers.Count > 0)
                    {
                        DateTimeOffset? t = triggers.First().GetNextFireTimeUtc();
                        nextFireTime = System.TimeZone.CurrentTimeZone.ToLocalTime(t.Value.DateTime);
                    }
            }
            
            return nextFireTime;
        }

        public async static Task<DateTime> GetPreviousFireTimeForJob(String schedularJobKey)
        {
            var sh = new SchedulerHandler();
            if (sh._properties == null)
            {
                sh.createProperties();
            }
            var schedulerFactory = new StdSchedulerFactory(sh._properties);
            var scheduler = await schedulerFactory.GetScheduler();
            var jobKey = new JobKey(schedularJobKey);

            DateTime previousFireTime = DateTime.MinValue;
            if (await scheduler.CheckExists(jobKey))
            {
                var jobDetail = scheduler.GetJobDetail(jobKey);
                var triggers = await scheduler.GetTriggersOfJob(jobKey);
                if (triggers.Count > 0)
                {
                    DateTimeOffset? t = triggers.First().GetPreviousFireTimeUtc();
                    if (t == null)
                    {
                        previousFireTime = DateTime.MinValue;
                    }
                    else
                    {
                        previousFireTime = System.TimeZone.CurrentTimeZone.ToLocalTime(t.Value.DateTime);
                    }
                }
            }

            return previousFireTime;
        }

        public async Task<Result> FireIt(Mode mode, String jobName, String triggerName)
        {
            try
            {
                createProperties();
                _schedFact = new StdSchedulerFactory(_properties);
                _sched = await _schedFact.GetScheduler();
                
                switch (mode)
                {
                    case Mode.CreateJob:
                        {
                            JobKey checkJob = new JobKey(jobName);
                            if (await _sched.CheckExists(checkJob))
                            {
                                await _sched.DeleteJob(checkJob);
                            }

                            /// Create Job using AddInSchedulerJob type.
                            JobDetailImpl job = new JobDetailImpl(jobName, null, typeof(AddInSchedulerJob));
                            job.Description = cronExpression;
                            _cronTrigger = new Quartz.Impl.Triggers.CronTriggerImpl(jobName, "crongroup", cronExpression);
                            await _sched.ScheduleJob(job, _cronTrigger);
                            return Result.Created;
                        }
                    case Mode.PauseJob:
                        {
                            JobKey jobKey = new JobKey(jobName);
                            if (await _sched.CheckExists(jobKey))
                            {
                                await _sched.PauseJob(jobKey);
                                return Result.Pasued;
                            }
                            return Result.NotExist;
                        }
                    case Mode.ResumeJob:
                        {
                            JobKey resumeJob = new JobKey(jobName);
                            if (await _sched.CheckExists(resumeJob))
                            {
                                await _sched.ResumeJob(resumeJob);
                                return Result.Resumed;
                            }
                            return Result.NotExist;
                        }
                    case Mode.DeleteJob:
                        {
                            JobKey deleteJob = new JobKey(jobName);
                            if (await _sched.CheckExists(deleteJob))
                            {
                                await _sched.DeleteJob(deleteJob);
                                return Result.Deleted;
                            }
                            return Result.NotExist;
                        }
                    case Mode.TriggerJob:
                        {
                            JobKey triggerJob = new JobKey(jobName);
                            if (await _sched.CheckExists(triggerJob))
                            {
                                await _sched.TriggerJob(triggerJob);
                                return Result.Triggered;
                            }
                            return Result.NotExist;
                        }
                }
            }
            catch (Exception ex)
            {
                logUtil.Debug(typeof(SchedulerHandler), "SchedulerHandler/FireIt", ex);
                return Result.Error;
            }
            return Result.TryAgain;
        }

        public async void DeleteJob(String jobName)
        {
            try
            {
                createProperties();
                _schedFact = new StdSchedulerFactory(_properties);
                _sched = await _schedFact.GetScheduler();
                JobKey checkJob = new JobKey(jobName);
                if (await _sched.CheckExists(checkJob))
                {
                    await _sched.DeleteJob(checkJob);
                }
            }
            catch (Exception ex)
            {
                logUtil.Debug(typeof(SchedulerHandler), "SchedulerHandler/DeleteJob", ex);
            }
        }

        public async void StartScheduler()
        {
            try
            {
                createProperties();
                _schedFact = new StdSchedulerFactory(_properties);
                _sched = await _schedFact.GetScheduler();
                await _sched.Start();
            }
            catch (Exception ex)
            {
                logUtil.Debug(typeof(SchedulerHandler), "SchedulerHandler/StartScheduler", ex);
            }
        }

        public async void StandbyScheduler()
        {
            try
            {
                createProperties();
                _schedFact = new StdSchedulerFactory(_properties);
                _sched = await _schedFact.GetScheduler();
                await _sched.Standby();
            }
            catch (Exception ex)
            {
                logUtil.Debug(typeof(SchedulerHandler), "SchedulerHandler/StandbyScheduler", ex);
            }
        }

        public async void ShutdownScheduler()
        {
            try
            {
                createProperties();
                _schedFact = new StdSchedulerFactory(_properties);
                _sched = await _schedFact.GetScheduler();
                await _sched.Shutdown(false);
            }
            catch (Exception ex)
            {
                logUtil.Debug(typeof(SchedulerHandler), "SchedulerHandler/ShutdownScheduler", ex);
            }
        }

        public void Dispose()
        {
            _properties = null;
            _cronTrigger = null;
            cronExpression = null;
            _schedFact = null;
            _sched = null;
        }
    }

    public class AddInSchedulerJob : IJob
    {
        public AddInSchedulerJob()
        {
        }

        public Task Execute(IJobExecutionContext context)
        {
            Helper.EventLogDefinitions.WriteQueryEventLog(System.Reflection.MethodBase.GetCurrentMethod(), 
                "Scheduler Job Fired",
                System.Diagnostics.EventLogEntryType.Information);
            AddInSchedulerWorker worker = new AddInSchedulerWorker(context);
            return Task.Run(() =>
            {
                worker.Execute();
            });
        }

        
    }

    public class AddInSchedulerWorker
    {
        TaskRec taskRec;
        private SchedulerHandler _schedulerHandler;
        int _jobKey;

        public AddInSchedulerWorker(IJobExecutionContext context)
        {
            _schedulerHandler = new SchedulerHandler();
            _jobKey = 0;
            if (!int.TryParse(context.JobDetail.Key.Name, out _jobKey))
            {
                //If invalid reference to Task is found fire event log.
                Helper.EventLogDefinitions.WriteQueryEventLog(System.Reflection.MethodBase.GetCurrentMethod(),
                    "Invalid TaskRec Reference: " + context.JobDetail.Key.Name,
                    System.Diagnostics.EventLogEntryType.Error);
            }
        }

        public void Execute()
        {
            var ah = new AgentHelper(AppGlobal.baseConnectionString);
            TaskRec currentTask = ah.getTask(_jobKey);
            ah.executeSingleTask(currentTask);

            Helper.EventLogDefinitions.WriteQueryEventLog(System.Reflection.MethodBase.GetCurrentMethod(),
                    "ExecuteWorker",
                    System.Diagnostics.EventLogEntryType.Information);
        }

    }
}
