#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Core.Security;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Core.Cache;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Mvc.HtmlHelpers;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Service.Client;

using Microsoft.CSharp;
 
using System.Web.Mvc;
using System.Web.Routing;
 
using Telerik.Web.Mvc;
using Microsoft.CSharp.RuntimeBinder;

using Dorlevel.HR.Entity.Ajm;
using Dorlevel.HR.Business.Ajm;

using Dorlevel.Framework.Web.Mvc.Routing;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.AJM.Contracts.Client;
using Dorlevel.Framework.AJM.Contracts.DTO;
using Dorlevel.Framework.SharedViews.Controllers;
using Dorlevel.Framework.SharedViews.Model;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.AJM;
using Dorlevel.HR.Business.AJM;
using Dorlevel.Framework.Core.Store;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Business.Criteria;
using Dorlevel.HR.DTO.Ajm;
using Dorlevel.HR.Entity.Common.Application;

#endregion

 
namespace Dorlevel.HR.Main.Controllers 
{
    public class AjmController : AJMController
    {
        public override string PageTitle { get { return NLanguageResource.Translate(LangEmployee.E563); } }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);

            ViewBag.Controller = GetControllerName();
            ViewBag.EventName = GetEventName();
            ViewBag.MId = Convert.ToInt32("406" + "1");
        }

        protected override string GetControllerName()
        {
            return "../HRMain/Ajm";
        }

        protected override string GetEventName()
        {
            return "AbsenteeCalculation";
        }

        protected virtual NAjmTaskInfo GetAjmInfo(string eventName, string execType)
        {
            Dictionary<string, object> executionParams = new Dictionary<string, object>();
            executionParams.Add("_AjmEntityId", LogonDetail.Current.CompanyId);
            executionParams.Add("_AjmSsoUserId", LogonDetail.Current.SsoUserId);
            executionParams.Add("_AjmSsoUsername", LogonDetail.Current.SsoUserName);
            executionParams.Add("_AjmSsoEncPass", LogonDetail.Current.SsoUserEncPassword);
            executionParams.Add("_AjmSsoUserSid", LogonDetail.Current.SsoUserSid);
            executionParams.Add("ExecType", execType);

            string type = "";
            if (eventName == "HD")
                type = typeof(HappyDaysNotification).AssemblyQualifiedName;
            if (eventName == "HDL")
                type = typeof(HappyDaysListNotification).AssemblyQualifiedName;
            if (eventName == "AbsenteeCalculation")
                type = typeof(AbsenteeCalculation).AssemblyQualifiedName;
            if (eventName == "EducationPlanRemainder")
                type = typeof(EducationPlanRemainder).AssemblyQualifiedName;
            if (eventName == "ExaminationRemainder")
                type = typeof(ExaminationRemainder).AssemblyQualifiedName;
            if (eventName == "ExaminationRemainderAfterReports")
                type = typeof(ExaminationRemainderAfterReports).AssemblyQualifiedName;
            if (eventName == "AnnouncementNotification")
                type = typeof(AnnouncementNotification).AssemblyQualifiedName;
            if (eventName == "YenibirisIntegration")
                type = typeof(YenibirisIntegrationAJM).AssemblyQualifiedName;

            NAjmTaskInfo taskInfo = new NAjmTaskInfo()
            {
                AsmQualifiedTypeName = type,
                RequiresDBConnection = false,
                UserID = LogonDetail.Current.UserId,
                ExecutionParams = executionParams
            };

            return taskInfo;
        }

        public virtual ActionResult HappyDaysAjm()
        {
            ModelState.Clear();
            AjmModel model = new AjmModel();
            model.StartDateTime = DateTime.Now;
            model.ExpireDateTime = DateTime.Now.AddYears(1);
            model.ExecType = NAjmTaskSettingsBase.ExecType.Daily;
            model.Misfire = NAjmTaskSettingsBase.MisFireInstruction.MisFireReRun;
            return View(model);
        }

        protected override void AddSortDescriptor(IList<SortDescriptor> sortDescriptors)
        {
            sortDescriptors.Add(new SortDescriptor
            {
                Member = "Id",
                SortDirection = ListSortDirection.Descending
            });
        }

        protected override int GetGridWidth()
        {
            return 1249;
        }

        public ActionResult HappyDaysAjmSettings()
        {
            IList<AjmTaskStoreDTO> allTasks = GetAllTasks(-1);

            HappyDaysAjmSettingsDTO dto = new HappyDaysAjmSettingsDTO();
            if (allTasks != null && allTasks.Count != 0)
            {
                foreach (AjmTaskStoreDTO taskStoreDTO in allTasks)
                {
                    if (taskStoreDTO.TaskInfo.AsmQualifiedTypeName == typeof(HappyDaysNotification).AssemblyQualifiedName)
                    {
                        dto.HDStartDateTime = taskStoreDTO.StartDateTime.Value;
                        dto.HDExpireDateTime = taskStoreDTO.ExpireDateTime;
                        dto.HDExecType = taskStoreDTO.Settings.ExecutionType;
                        dto.HDMisfire = taskStoreDTO.Settings.WhenMisfire;
                        dto.HDId = taskStoreDTO.Id;
                        dto.HDReminder = true;
                    }
                    if (taskStoreDTO.TaskInfo.AsmQualifiedTypeName == typeof(HappyDaysListNotification).AssemblyQualifiedName)
                    {
                        dto.HDLStartDateTime = taskStoreDTO.StartDateTime.Value;
                        dto.HDLExpireDateTime = taskStoreDTO.ExpireDateTime;
                        dto.HDLExecType = NAjmTaskSettingsBase.ExecType.Weekly;
                        dto.HDLMisfire = taskStoreDTO.Settings.WhenMisfire;
                        dto.HDLId = taskStoreDTO.Id;
                        dto.HDLReminder = true;
                    }
                }
            }
            else
            {
                dto.HDLStartDateTime = DateTime.Now;
                dto.HDLExpireDateTime = DateTime.Now.AddYears(1);
                dto.HDStartDateTime = DateTime.Now;
                dto.HDExpireDateTime = DateTime.Now.AddYears(1);
            }
            return View(dto);
        }

        [HttpPost]
        public ActionResult AddHappyDaysAjmSettings(HappyDaysAjmSettingsDTO dto)
        {
            ModelState.Clear();
            if (dto.HDReminder)
            {
                ModelState.AddModelError("HDStartDateTime", NLanguageResource.Translate(LangEmployee.E2300));
                ModelState.AddModelError("HDExpireDateTime", NLanguageResource.Translate(LangEmployee.E2301));

                if(dto.HDStartDateTime != null) ModelState.Remove("HDStartDateTime");
                if (dto.HDExpireDateTime != null) ModelState.Remove("HDExpireDateTime");
            }
            if (dto.HDLReminder)
            {
                ModelState.AddModelError("HDLStartDateTime", NLanguageResource.Translate(LangEmployee.E2302));
                ModelState.AddModelError("HDLExpireDateTime", NLanguageResource.Translate(LangEmployee.E2303));

                if (dto.HDLStartDateTime != null) ModelState.Remove("HDLStartDateTime");
                if (dto.HDLExpireDateTime != null) ModelState.Remove("HDLExpireDateTime");
            }

            if (ModelState.IsValid)
            {
                using (HRAjm ajm = new HRAjm())
                {
                    using (NPersister persister = new NPersister())
                    {
                        NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().DeleteAjmTask(dto.HDId);
                        NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().DeleteAjmTask(dto.HDLId);

                        Dictionary<string, object> executionParams = new Dictionary<string, object>();
                        executionParams.Add("_AjmEntityId", LogonDetail.Current.CompanyId);
                        executionParams.Add("_AjmSsoUserId", LogonDetail.Current.SsoUserId);
                        executionParams.Add("_AjmSsoUsername", LogonDetail.Current.SsoUserName);
                        executionParams.Add("_AjmSsoEncPass", LogonDetail.Current.SsoUserEncPassword);
                        executionParams.Add("_AjmSsoUserSid", LogonDetail.Current.SsoUserSid);

                        if (dto.HDReminder)
                        {
                            NAjmTaskInfo taskInfo = new NAjmTaskInfo()
                            {
                                AsmQualifiedTypeName = typeof(HappyDaysNotification).AssemblyQualifiedName,
                                RequiresDBConnection = false,
                                UserID = -1,
                                ExecutionParams = executionParams
                            };

                            ajm.AddTask(taskInfo, dto.HDStartDateTime, dto.HDExpireDateTime, dto.HDExecType, 1, dto.HDMisfire, null, null, null, null);
                        }

                        if (dto.HDLReminder)
                        {
                            NAjmTaskInfo taskInfo = new NAjmTaskInfo()
                            {
                                AsmQualifiedTypeName = typeof(HappyDaysListNotification).AssemblyQualifiedName,
                                RequiresDBConnection = false,
                                UserID = -1,
                                ExecutionParams = executionParams
                            };
                            ajm.AddTask(taskInfo, dto.HDLStartDateTime, dto.HDLExpireDateTime, NAjmTaskSettingsBase.ExecType.Weekly, 1, dto.HDLMisfire
                                , null, new List<DayOfWeek>() { DateTime.Today.DayOfWeek }, null, null, null);
                        }
                       
                        persister.Commit();
                    }
                }
                AddSuccessNotification();
                return Redirect(Url.Action("AjmTaskSettings", "../HRMain/Ajm", new { SelectedTabIndex = 0 }));
            }
            return View("Add", dto);
        }

        public ActionResult PositionProfileAjmSettings()
        {
            IList<AjmTaskStoreDTO> allTasks = GetAllTasks(-1);

            AjmSettingsDTO dto = new AjmSettingsDTO();
            if (allTasks != null && allTasks.Count != 0)
            {
                foreach (AjmTaskStoreDTO taskStoreDTO in allTasks)
                {
                    if (taskStoreDTO.TaskInfo.AsmQualifiedTypeName == typeof(PositionProfileTemplateAJMExecuter).AssemblyQualifiedName)
                    {
                        dto.StartDateTime = taskStoreDTO.StartDateTime.Value;
                        dto.ExpireDateTime = taskStoreDTO.ExpireDateTime;
                        dto.ExecType = taskStoreDTO.Settings.ExecutionType;
                        dto.Misfire = taskStoreDTO.Settings.WhenMisfire;
                        dto.Id = taskStoreDTO.Id;
                        dto.Reminder = true;
                    }
                }
            }
            else
            {
                dto.StartDateTime = DateTime.Now;
                dto.ExpireDateTime = DateTime.Now.AddYears(1);
                dto.StartDateTime = DateTime.Now;
                dto.ExpireDateTime = DateTime.Now.AddYears(1);
            }
            return View(dto);
        }

        [HttpPost]
        public ActionResult PositionProfileAjmSettings(AjmSettingsDTO dto)
        {
            ModelState.Clear();
            if (dto.Reminder)
            {
                ModelState.AddModelError("StartDateTime", NLanguageResource.Translate(LangEmployee.E2302));
                ModelState.AddModelError("ExpireDateTime", NLanguageResource.Translate(LangEmployee.E2303));

                if (dto.StartDateTime != null) ModelState.Remove("StartDateTime");
                if (dto.ExpireDateTime != null) ModelState.Remove("ExpireDateTime");
            }

            if (ModelState.IsValid)
            {
                using (HRAjm ajm = new HRAjm())
                {
                    using (NPersister persister = new NPersister())
                    {
                        NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().DeleteAjmTask(dto.Id);
                        NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().DeleteAjmTask(dto.Id);

                        Dictionary<string, object> executionParams = new Dictionary<string, object>();
                        executionParams.Add("_AjmEntityId", LogonDetail.Current.CompanyId);
                        executionParams.Add("_AjmSsoUserId", LogonDetail.Current.SsoUserId);
                        executionParams.Add("_AjmSsoUsername", LogonDetail.Current.SsoUserName);
                        executionParams.Add("_AjmSsoEncPass", LogonDetail.Current.SsoUserEncPassword);
                        executionParams.Add("_AjmSsoUserSid", LogonDetail.Current.SsoUserSid);

                        if (dto.Reminder)
                        {
                            NAjmTaskInfo taskInfo = new NAjmTaskInfo()
                            {
                                AsmQualifiedTypeName = typeof(PositionProfileTemplateAJMExecuter).AssemblyQualifiedName,
                                RequiresDBConnection = false,
                                UserID = -1,
                                ExecutionParams = executionParams
                            };

                            ajm.AddTask(taskInfo, dto.StartDateTime, dto.ExpireDateTime, dto.ExecType, 1, dto.Misfire,
                                null, null, null, null);
                        }

                        persister.Commit();
                    }
                }
                AddSuccessNotification();
                return Redirect(Url.Action("AjmTaskSettings", "../HRMain/Ajm", new { SelectedTabIndex = 4 }));
            }
            return View("Add", dto);
        }

        public ActionResult AjmTaskSettings(int? selectedTabIndex)
        {
            ViewBag.SelectedTabIndex = selectedTabIndex == null ? 0 : selectedTabIndex;
            return View();
        }

        public override ActionResult TaskList()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetTasksList(GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>();
                AddSortDescriptor(sortDescriptors);
            }

            IList<AjmTaskEntity> list = BaseDAO.GetEntitiesByFilterAlias<AjmTaskEntity>(command.FilterDescriptors.TransformEnumFilterDescriptors<AjmTaskEntity>().ToNCriteria(), command.Page, command.PageSize, sortDescriptors.TransformEnumSortDescriptors<AjmTaskEntity>().ToNOrderList());
            IList<AjmTaskStoreDTO> allTasks = new List<AjmTaskStoreDTO>();
            foreach (AjmTaskEntity ajmTaskEntity in list)
            {
                allTasks.Add(GetTaskbyId(ajmTaskEntity.Id));
            }
            IList<AjmModel> models = new List<AjmModel>();
            foreach (AjmTaskStoreDTO taskStoreDTO in allTasks)
            {
                if (taskStoreDTO.TaskInfo.AsmQualifiedTypeName != typeof(ApprovalRemainder).AssemblyQualifiedName
                    && taskStoreDTO.TaskInfo.AsmQualifiedTypeName != typeof(ApprovalAutoProcess).AssemblyQualifiedName)
                {
                    AjmModel model = new AjmModel();
                    model.TaskInfo = new NAjmTaskInfo();
                    model.StartDateTime = taskStoreDTO.StartDateTime;
                    model.ExpireDateTime = taskStoreDTO.ExpireDateTime;
                    model.LastExecDateTime = taskStoreDTO.LastExecDateTime;
                    model.ExecType = taskStoreDTO.Settings.ExecutionType;
                    model.TaskInfo.AsmQualifiedTypeName = GetDescription(taskStoreDTO.TaskInfo.AsmQualifiedTypeName);
                    model.Status = taskStoreDTO.Status;
                    model.Completed = taskStoreDTO.Completed ? YesNoEnum.Yes : YesNoEnum.No;
                    model.Misfire = taskStoreDTO.Settings.WhenMisfire;
                    model.Id = taskStoreDTO.Id;
                    model.UserId = taskStoreDTO.UserId;

                    models.Add(model);
                }
            }            
            var pageOf = new PageOf<AjmModel>
            {
                Total = BaseDAO.GetEntitiesCountByFilter<AjmTaskEntity>(command.FilterDescriptors.TransformEnumFilterDescriptors<AjmTaskEntity>().ToNCriteria()),
                PageNumber = command.Page,
                PageSize = command.PageSize,
                PageOfResults = models
            };
            return GridViewModel(new NGridData<AjmModel>("TaskList", pageOf));
        }

        private IList<AjmTaskStoreDTO> GetAllAjmTasks()
        {
            IList<AjmTaskEntity> allEntity = BaseDAO.GetAll<AjmTaskEntity>();

            HashSet<int> users = new HashSet<int>();
            foreach (AjmTaskEntity taskEntity in allEntity)
            {
                users.Add(taskEntity.UserId.ToInt());
            }
            IList<AjmTaskStoreDTO> tasks = new List<AjmTaskStoreDTO>();
            foreach (int userId in users)
            {
                IList<AjmTaskStoreDTO> taskList = GetAllTasks(userId);
                tasks = tasks.Union(taskList).ToList();
            }
            return tasks;
        }

        public ActionResult AddAbsenceAjm()
        {
            IList<AjmTaskStoreDTO> allTasks = GetAllTasks(-1);
            AbsenceCalculationAjmSettingsDto dto = new AbsenceCalculationAjmSettingsDto();
            if (allTasks != null && allTasks.Count > 0)
            {
                foreach (AjmTaskStoreDTO taskStoreDTO in allTasks)
                {
                    if (taskStoreDTO.TaskInfo.AsmQualifiedTypeName == typeof(AbsenteeCalculation).AssemblyQualifiedName)
                    {
                        dto.AbsenceCalculationStartDateTime = taskStoreDTO.StartDateTime.Value;
                        dto.AbsenceCalculationExpireDateTime = taskStoreDTO.ExpireDateTime;
                        dto.AbsenceCalculationExecType = taskStoreDTO.Settings.ExecutionType;
                        dto.AbsenceCalculationMisfire = taskStoreDTO.Settings.WhenMisfire;
                        dto.AbsenceCalculationId = taskStoreDTO.Id;
                    }
                }
            }
            else
            {
                dto.AbsenceCalculationStartDateTime = DateTime.Now;
                dto.AbsenceCalculationExpireDateTime = DateTime.Now.AddYears(1);
                dto.AbsenceCalculationMisfire = NAjmTaskSettingsBase.MisFireInstruction.MisFireReRun;
                dto.AbsenceCalculationExecType = NAjmTaskSettingsBase.ExecType.Monthly;
            }
            return View(dto);
        }

        private NAjmTaskSettingsBase.MisFireInstruction GetMisfire(string value)
        {
            return value == "0" ? NAjmTaskSettingsBase.MisFireInstruction.MisFireReRun : NAjmTaskSettingsBase.MisFireInstruction.MisFireIgnored;
        }

        [HttpPost]
        public virtual JsonResult AddHRAjm(string eventName, DateTime StartDate, DateTime? ExpireDate, string Interval, string Misfire,
            List<NAjmTaskSettingsMonthly.Day> SelectedDays, List<DayOfWeek> SelectedDaysofWeek, List<NAjmTaskSettingsMonthly.Month> SelectedMonths,
            List<NAjmTaskSettingsMonthly.DayGroup> SelectedDayGroup, NAjmTaskSettingsBase.ExecType? TaskType, NAjmTaskSettingsMonthly.DateType? DateType, bool HasReminder = false)
        {
            if (eventName == "HD" || eventName == "HDL")
            {
                if (!HasReminder)
                {
                    return Json(this.Notifications);
                }
            }

            NServiceCallResult result = new NServiceCallResult();

            int interval;
            interval = Interval.Assigned().ToString() == bool.TrueString ? Convert.ToInt32(Interval) : 1;
            switch (TaskType)
            { 
                case NAjmTaskSettingsBase.ExecType.Once:
                    result = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().AddAjmTask(this.GetAjmInfo(eventName, TaskType.ToString()), NAjmTaskRecurrence.Once(StartDate).ExSettings(true, GetMisfire(Misfire), 1, NAjmTaskSettingsOnce.TaskExecutionLimitUnit.Seconds)); 
                    break;
                case NAjmTaskSettingsBase.ExecType.Daily:
                    result = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().AddAjmTask(this.GetAjmInfo(eventName, TaskType.ToString()), NAjmTaskRecurrence.Daily(StartDate, interval, ExpireDate).ExSettings(true, GetMisfire(Misfire), 1, NAjmTaskSettingsDaily.TaskExecutionLimitUnit.Seconds));
                    break;
                case NAjmTaskSettingsBase.ExecType.Weekly:
                    result = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().AddAjmTask(this.GetAjmInfo(eventName, TaskType.ToString()), NAjmTaskRecurrence.Weekly(StartDate, SelectedDaysofWeek, interval, ExpireDate).ExSettings(true, GetMisfire(Misfire), 1, NAjmTaskSettingsWeekly.TaskExecutionLimitUnit.Seconds));
                    break;
                case NAjmTaskSettingsBase.ExecType.Monthly:
                    if (DateType == NAjmTaskSettingsMonthly.DateType.SpecificDate)
                        result = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().AddAjmTask(this.GetAjmInfo(eventName, TaskType.ToString()), NAjmTaskRecurrence.MonthlyWithSpecificDays(StartDate, SelectedMonths, SelectedDays, ExpireDate).ExSettings(true, GetMisfire(Misfire), 1, NAjmTaskSettingsMonthly.TaskExecutionLimitUnit.Seconds));
                    else
                    {
                        NAjmTaskSettingsMonthly monthlySettings = NAjmTaskRecurrence.MonthlyWithDayGroups(StartDate, SelectedMonths, SelectedDayGroup, SelectedDaysofWeek, ExpireDate).ExSettings(true, GetMisfire(Misfire),
                        0, NAjmTaskSettingsMonthly.TaskExecutionLimitUnit.Seconds);
                        result = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().AddAjmTask(this.GetAjmInfo(eventName, TaskType.ToString()), monthlySettings);
                    }
                    
                    break;
                default:
                    this.AddSuccessNotification();
                    return Json(this.Notifications);
            }

            if (result.CallStatus != NServiceCallStatus.Success)
            {
                this.AddWarningNotification(result.CallStatusText);
                return Json(this.Notifications);
            }

            this.AddSuccessNotification();
            return Json(this.Notifications);
        }

        [HttpPost]
        public ActionResult AddAbsenceAjm(AbsenceCalculationAjmSettingsDto dto)
        {
            if (ModelState.IsValid)
            {

                using (HRAjm ajm = new HRAjm())
                {
                    using (NPersister persister = new NPersister())
                    {
                        NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().DeleteAjmTask(dto.AbsenceCalculationId);

                        Dictionary<string, object> executionParams = new Dictionary<string, object>();
                        executionParams.Add("_AjmEntityId", LogonDetail.Current.CompanyId);
                        executionParams.Add("_AjmSsoUserId", LogonDetail.Current.SsoUserId);
                        executionParams.Add("_AjmSsoUsername", LogonDetail.Current.SsoUserName);
                        executionParams.Add("_AjmSsoEncPass", LogonDetail.Current.SsoUserEncPassword);
                        executionParams.Add("_AjmSsoUserSid", LogonDetail.Current.SsoUserSid);

                        NAjmTaskInfo taskInfo = new NAjmTaskInfo()
                        {
                            AsmQualifiedTypeName = typeof(AbsenteeCalculation).AssemblyQualifiedName,
                            RequiresDBConnection = false,
                            UserID = -1,
                            ExecutionParams = executionParams
                        };
                        ajm.AddTask(taskInfo, dto.AbsenceCalculationStartDateTime, dto.AbsenceCalculationExpireDateTime,
                        dto.AbsenceCalculationExecType, 1, dto.AbsenceCalculationMisfire, null, null, null, null);
                        persister.Commit();
                    }
                }
                AddSuccessNotification();
                return Redirect(Url.Action("AjmTaskSettings", "../HRMain/Ajm", new { SelectedTabIndex = 3 }));
            }
            return View("AddAbsenceAjm", dto);
        }

        public ActionResult EducationRemainderAjmSettings()
        {
           ReminderAjmDTO setting = new ReminderAjmDTO
            {
                HasReminder = SettingsHelper.Instance.EducationRemainderSet,
                DayForReminder = string.IsNullOrEmpty(SettingsHelper.Instance.RemainderDay) ? 0 : Convert.ToInt32(SettingsHelper.Instance.RemainderDay),
                ReminderHour = string.IsNullOrEmpty(SettingsHelper.Instance.RemainderTime) ? new DateTime() : Convert.ToDateTime(SettingsHelper.Instance.RemainderTime)
            };
            return View(setting);
        }

        [HttpPost]
        public ActionResult AddEducationRemainder(ReminderAjmDTO model)
        {
            SettingsEntity settings1 = new SettingsEntity 
            { 
                Name = "EducationRemainderSet", 
                Value = model.HasReminder ? "True" : "False" 
            };
            SettingsEntity settings2 = new SettingsEntity
            {
                Name="RemainderDay",
                Value = model.DayForReminder.ToString()
            };
            SettingsEntity settings3 = new SettingsEntity
            {
                Name = "RemainderTime",
                Value = model.ReminderHour.ToString()
            };

            BaseDAO.Update(settings1);

            BaseDAO.Update(settings2);

            BaseDAO.Update(settings3);

            SettingsHelper.Instance.ReloadSettings();


            IList<AjmTaskStoreDTO> ajmTasks =GetAllAjmTasks();
            bool ajmSet = false;
            using (HRAjm ajm = new HRAjm())
            {
                foreach (AjmTaskStoreDTO ajmTask in ajmTasks)
                {
                    if (ajmTask.TaskInfo.AsmQualifiedTypeName == typeof(EducationPlanRemainder).AssemblyQualifiedName)
                    {
                        NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().DeleteAjmTask(ajmTask.Id);
                        if (model.HasReminder)
                        {
                            Dictionary<string, object> executionParams = new Dictionary<string, object>();
                            executionParams.Add("_AjmEntityId", LogonDetail.Current.CompanyId);
                            executionParams.Add("_AjmSsoUserId", LogonDetail.Current.SsoUserId);
                            executionParams.Add("_AjmSsoUsername", LogonDetail.Current.SsoUserName);
                            executionParams.Add("_AjmSsoEncPass", LogonDetail.Current.SsoUserEncPassword);
                            executionParams.Add("_AjmSsoUserSid", LogonDetail.Current.SsoUserSid);

                            NAjmTaskInfo taskInfo = new NAjmTaskInfo()
                            {
                                AsmQualifiedTypeName = typeof(EducationPlanRemainder).AssemblyQualifiedName,
                                RequiresDBConnection = false,
                                UserID = -1,
                                ExecutionParams = executionParams
                            };
                            DateTime time = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, model.ReminderHour.ToDateTime().Hour, model.ReminderHour.ToDateTime().Minute, 0);

                            ajm.AddTask(taskInfo, time, time.AddYears(10), ajmTask.Settings.ExecutionType, 1,
                            ajmTask.Settings.WhenMisfire, null, null, null, null);
                            ajmSet = true;
                        }
                    }
                }
                if (!ajmSet && model.HasReminder)
                {
                    Dictionary<string, object> executionParams = new Dictionary<string, object>();
                    executionParams.Add("_AjmEntityId", LogonDetail.Current.CompanyId);
                    executionParams.Add("_AjmSsoUserId", LogonDetail.Current.SsoUserId);
                    executionParams.Add("_AjmSsoUsername", LogonDetail.Current.SsoUserName);
                    executionParams.Add("_AjmSsoEncPass", LogonDetail.Current.SsoUserEncPassword);
                    executionParams.Add("_AjmSsoUserSid", LogonDetail.Current.SsoUserSid);

                    NAjmTaskInfo taskInfo = new NAjmTaskInfo()
                    {
                        AsmQualifiedTypeName = typeof(EducationPlanRemainder).AssemblyQualifiedName,
                        RequiresDBConnection = false,
                        UserID = -1,
                        ExecutionParams = executionParams
                    };
                    DateTime time = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, model.ReminderHour.ToDateTime().Hour, model.ReminderHour.ToDateTime().Minute, 0);

                    ajm.AddTask(taskInfo, time, time.AddYears(10), NAjmTaskSettingsBase.ExecType.Daily, 1,
                    NAjmTaskSettingsBase.MisFireInstruction.MisFireReRun, null, null, null, null);
                    ajmSet = true;
                }
            }

            AddSuccessNotification();
            return Redirect(Url.Action("AjmTaskSettings", "../HRMain/Ajm", new { SelectedTabIndex = 1 }));
        }

        public ActionResult SafetyRemainderAjmSettings()
        {
            SafetyReminderAjmDTO dto = new SafetyReminderAjmDTO
            {
                ExaminationReminder = new ReminderAjmDTO
                {
                    HasReminder = SettingsHelper.Instance.ExaminationRemainderSet,
                    DayForReminder = !string.IsNullOrEmpty(SettingsHelper.Instance.ExaminationRemainderDay) ? Convert.ToInt32(SettingsHelper.Instance.ExaminationRemainderDay) : 0,
                    ReminderHour = string.IsNullOrEmpty(SettingsHelper.Instance.ExaminationRemainderTime) ? new DateTime() : Convert.ToDateTime(SettingsHelper.Instance.ExaminationRemainderTime)
                },
                ExaminationReminderAfterReport = new ReminderAjmDTO
                {
                    HasReminder = SettingsHelper.Instance.ExaminationRemainderSetAfterReports,
                    DayForReminder = (!string.IsNullOrEmpty(SettingsHelper.Instance.ExaminationRemainderDayForReports) ? Convert.ToInt32(SettingsHelper.Instance.ExaminationRemainderDayForReports) : 0),
                    ReminderHour = string.IsNullOrEmpty(SettingsHelper.Instance.ExaminationRemainderTimeForReports) ? new DateTime() : Convert.ToDateTime(SettingsHelper.Instance.ExaminationRemainderTimeForReports),
                }
            };
            return View(dto);
        }
        [HttpPost]
        public ActionResult AddSafetyRemainderAjmSettings(SafetyReminderAjmDTO model)
        { 
            SettingsEntity settings1 = new SettingsEntity
            {
                Name = "ExaminationRemainderSet",
                Value = model.ExaminationReminder.HasReminder ? "True" : "False"
            };
            SettingsEntity settings2 = new SettingsEntity
            {
                Name = "ExaminationRemainderDay",
                Value = model.ExaminationReminder.DayForReminder.ToString()
            };
            SettingsEntity settings3 = new SettingsEntity
            {
                Name = "ExaminationRemainderTime",
                Value = model.ExaminationReminder.ReminderHour.ToString()
            };

            BaseDAO.Update(settings1);

            BaseDAO.Update(settings2);

            BaseDAO.Update(settings3);

            SettingsEntity settings4 = new SettingsEntity
            {
                Name = "ExaminationRemainderSetAfterReports",
                Value = model.ExaminationReminderAfterReport.HasReminder ? "True" : "False"
            };
            SettingsEntity settings5 = new SettingsEntity
            {
                Name = "ExaminationRemainderDayForReports",
                Value = model.ExaminationReminderAfterReport.DayForReminder.ToString()
            };
            SettingsEntity settings6 = new SettingsEntity
            {
                Name = "ExaminationRemainderTimeForReports",
                Value = model.ExaminationReminderAfterReport.ReminderHour.ToString()
            };

            BaseDAO.Update(settings4);

            BaseDAO.Update(settings5);

            BaseDAO.Update(settings6);

            SettingsHelper.Instance.ReloadSettings();  

            
            IList<AjmTaskStoreDTO> ajmTasks = GetAllAjmTasks();
            bool ajmSet1 = false;
            bool ajmSet2 = false;
            using (HRAjm ajm = new HRAjm())
            {
                foreach (AjmTaskStoreDTO ajmTask in ajmTasks)
                {
               
                   if (ajmTask.TaskInfo.AsmQualifiedTypeName == typeof(ExaminationRemainder).AssemblyQualifiedName)
                   {
                       NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().DeleteAjmTask(ajmTask.Id);
                       if (model.ExaminationReminder.HasReminder)
                       {
                           Dictionary<string, object> executionParams = new Dictionary<string, object>();
                           executionParams.Add("_AjmEntityId", LogonDetail.Current.CompanyId);
                           executionParams.Add("_AjmSsoUserId", LogonDetail.Current.SsoUserId);
                           executionParams.Add("_AjmSsoUsername", LogonDetail.Current.SsoUserName);
                           executionParams.Add("_AjmSsoEncPass", LogonDetail.Current.SsoUserEncPassword);
                           executionParams.Add("_AjmSsoUserSid", LogonDetail.Current.SsoUserSid);

                           NAjmTaskInfo taskInfo = new NAjmTaskInfo()
                           {
                               AsmQualifiedTypeName = typeof(ExaminationRemainder).AssemblyQualifiedName,
                               RequiresDBConnection = false,
                                UserID = -1,
                               ExecutionParams = executionParams
                           };
                           DateTime time = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, model.ExaminationReminder.ReminderHour.ToDateTime().Hour, model.ExaminationReminder.ReminderHour.ToDateTime().Minute, 0);
                           ajm.AddTask(taskInfo, time, time.AddYears(10), ajmTask.Settings.ExecutionType, 1,
                           ajmTask.Settings.WhenMisfire, null, null, null, null);
                           ajmSet1 = true;
                       }
                   }
           
                    
                   if (ajmTask.TaskInfo.AsmQualifiedTypeName == typeof(ExaminationRemainderAfterReports).AssemblyQualifiedName)
                   {
                       NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().DeleteAjmTask(ajmTask.Id);
                       if (model.ExaminationReminderAfterReport.HasReminder)
                       {
                           Dictionary<string, object> executionParams = new Dictionary<string, object>();
                           executionParams.Add("_AjmEntityId", LogonDetail.Current.CompanyId);
                           executionParams.Add("_AjmSsoUserId", LogonDetail.Current.SsoUserId);
                           executionParams.Add("_AjmSsoUsername", LogonDetail.Current.SsoUserName);
                           executionParams.Add("_AjmSsoEncPass", LogonDetail.Current.SsoUserEncPassword);
                           executionParams.Add("_AjmSsoUserSid", LogonDetail.Current.SsoUserSid);

                           NAjmTaskInfo taskInfo = new NAjmTaskInfo()
                           {
                               AsmQualifiedTypeName = typeof(ExaminationRemainderAfterReports).AssemblyQualifiedName,
                               RequiresDBConnection = false,
                                UserID = -1,
                               ExecutionParams = executionParams
                           };
                           DateTime time = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, model.ExaminationReminderAfterReport.ReminderHour.ToDateTime().Hour, model.ExaminationReminderAfterReport.ReminderHour.ToDateTime().Minute,0);
                           ajm.AddTask(taskInfo, time, time.AddYears(10), ajmTask.Settings.ExecutionType, 1,
                           ajmTask.Settings.WhenMisfire, null, null, null, null);
                           ajmSet2 = true;
                       }
                   }
               
                }
                if (!ajmSet1 && model.ExaminationReminder.HasReminder)
                {
                    Dictionary<string, object> executionParams = new Dictionary<string, object>();
                    executionParams.Add("_AjmEntityId", LogonDetail.Current.CompanyId);
                    executionParams.Add("_AjmSsoUserId", LogonDetail.Current.SsoUserId);
                    executionParams.Add("_AjmSsoUsername", LogonDetail.Current.SsoUserName);
                    executionParams.Add("_AjmSsoEncPass", LogonDetail.Current.SsoUserEncPassword);
                    executionParams.Add("_AjmSsoUserSid", LogonDetail.Current.SsoUserSid);

                    NAjmTaskInfo taskInfo = new NAjmTaskInfo()
                    {
                        AsmQualifiedTypeName = typeof(ExaminationRemainder).AssemblyQualifiedName,
                        RequiresDBConnection = false,
                        UserID = -1,
                        ExecutionParams = executionParams
                    };
                    DateTime time = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, model.ExaminationReminder.ReminderHour.ToDateTime().Hour, model.ExaminationReminder.ReminderHour.ToDateTime().Minute, 0);
                    ajm.AddTask(taskInfo, time, time.AddYears(10), NAjmTaskSettingsBase.ExecType.Daily, 1,
                    NAjmTaskSettingsBase.MisFireInstruction.MisFireReRun, null, null, null, null);
                    ajmSet1 = true;
                }
                if (!ajmSet2 && model.ExaminationReminderAfterReport.HasReminder)
                {
                    Dictionary<string, object> executionParams = new Dictionary<string, object>();
                    executionParams.Add("_AjmEntityId", LogonDetail.Current.CompanyId);
                    executionParams.Add("_AjmSsoUserId", LogonDetail.Current.SsoUserId);
                    executionParams.Add("_AjmSsoUsername", LogonDetail.Current.SsoUserName);
                    executionParams.Add("_AjmSsoEncPass", LogonDetail.Current.SsoUserEncPassword);
                    executionParams.Add("_AjmSsoUserSid", LogonDetail.Current.SsoUserSid);

                    NAjmTaskInfo taskInfo = new NAjmTaskInfo()
                    {
                        AsmQualifiedTypeName = typeof(ExaminationRemainderAfterReports).AssemblyQualifiedName,
                        RequiresDBConnection = false,
                        UserID = -1,
                        ExecutionParams = executionParams
                    };
                    DateTime time = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day, model.ExaminationReminderAfterReport.ReminderHour.ToDateTime().Hour, model.ExaminationReminderAfterReport.ReminderHour.ToDateTime().Minute, 0);
                    ajm.AddTask(taskInfo, time, time.AddYears(10), NAjmTaskSettingsBase.ExecType.Daily, 1,
                    NAjmTaskSettingsBase.MisFireInstruction.MisFireReRun, null, null, null, null);
                    ajmSet2 = true;
                }
            }
             
            AddSuccessNotification();
            return Redirect(Url.Action("AjmTaskSettings", "../HRMain/Ajm", new { SelectedTabIndex = 2 }));
        }

        private string GetDescription(string AsmQualifiedTypeName)
        {
            if(AsmQualifiedTypeName == typeof(HappyDaysNotification).AssemblyQualifiedName)
            {
                return NLanguageResource.Translate(LangEmployee.E2029);
            }
            else if(AsmQualifiedTypeName == typeof(HappyDaysListNotification).AssemblyQualifiedName)
            {
                return NLanguageResource.Translate(LangEmployee.E2310);
            }
            else if(AsmQualifiedTypeName == typeof(EducationPlanRemainder).AssemblyQualifiedName)
            {
                return NLanguageResource.Translate(LangEducation.E2721);
            }
            else if(AsmQualifiedTypeName == typeof(ExaminationRemainder).AssemblyQualifiedName)
            {
                return NLanguageResource.Translate(LangSafetyAndHealth.E2316);
            }
            else if (AsmQualifiedTypeName == typeof(ExaminationRemainderAfterReports).AssemblyQualifiedName)
            {
                return NLanguageResource.Translate(LangSafetyAndHealth.E2323);
            }
            else if (AsmQualifiedTypeName == typeof(AbsenteeCalculation).AssemblyQualifiedName)
            {
                return NLanguageResource.Translate(LangAbsence.E1164);
            }
            else
            {
                return "";
            }
        }

        protected override NAjmTaskInfo GetAjmInfo(string eventName)
        {
            throw new NotSupportedException();
        }
    }
}
