using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.Framework.AJM.Contracts.Client;
using Dorlevel.Framework.AJM.Contracts.DTO;
using Dorlevel.Framework.AJM.Contracts.ServiceResults;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Service;
using Dorlevel.Framework.Service.Client;
using Dorlevel.Framework.SharedViews.Model;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Reporting.Engine;
using Dorlevel.Reporting.Engine.Entity.Common;
using Telerik.Web.Mvc;

namespace Dorlevel.Framework.SharedViews.Controllers
{
    public abstract class AJMController : NController
    {
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.Controller = GetControllerName();
            ViewBag.EventName = GetEventName();
        }

        protected abstract string GetControllerName();
        protected abstract string GetEventName();
        protected abstract NAjmTaskInfo GetAjmInfo(string eventName);
        protected abstract int GetGridWidth();
        protected abstract void AddSortDescriptor(IList<SortDescriptor> sortDescriptors);

        private NAjmTaskSettingsBase.MisFireInstruction GetMisfire(string value)
        {
            return value == "0"
                ? NAjmTaskSettingsBase.MisFireInstruction.FireOnce
                : NAjmTaskSettingsBase.MisFireInstruction.DoNothing;
        }

        public virtual ActionResult AddAjm()
        {
            ModelState.Clear();
            AjmModel AjmModel = new AjmModel();
            AjmModel.StartDateTime = DateTime.Now;
            AjmModel.ExpireDateTime = DateTime.Now.AddYears(1);
            return View("Ajm/AddAjm", AjmModel);
        }

        [HttpPost]
        public virtual JsonResult AddAjm(string eventName, DateTime StartDate, DateTime? ExpireDate, string Interval, string Misfire,
List<NAjmTaskSettingsMonthly.Day> SelectedDays, List<System.DayOfWeek> SelectedDaysofWeek,
List<NAjmTaskSettingsMonthly.Month> SelectedMonths, List<NAjmTaskSettingsMonthly.DayGroup> SelectedDayGroup,
NAjmTaskSettingsBase.ExecType? TaskType, NAjmTaskSettingsMonthly.DateType? DateType)
        {
            var result = new NServiceCallResult();
            int num = Interval.Assigned() ? Convert.ToInt32(Interval) : 1;
            switch (TaskType)
            {
                case NAjmTaskSettingsBase.ExecType.Once:
                    {
                        result = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().AddAjmTask(GetAjmInfo(eventName), NAjmTaskRecurrence.ExSettings(NAjmTaskRecurrence.Once(StartDate), requestRecovery: true, GetMisfire(Misfire)));
                        if (result.CallStatus != NServiceCallStatus.Ok)
                        {
                            AddWarningNotification(result.CallStatusText);
                            return Json(Notifications);
                        }
                        AddSuccessNotification();
                        return Json(Notifications);
                    }
                case NAjmTaskSettingsBase.ExecType.Daily:
                    {
                        result = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().AddAjmTask(GetAjmInfo(eventName), NAjmTaskRecurrence.ExSettings(NAjmTaskRecurrence.Daily(StartDate, num, ExpireDate), requestRecovery: true, GetMisfire(Misfire)));
                        if (result.CallStatus != NServiceCallStatus.Ok)
                        {
                            AddWarningNotification(result.CallStatusText);
                            return Json(Notifications);
                        }
                        AddSuccessNotification();
                        return Json(Notifications);
                    }
                case NAjmTaskSettingsBase.ExecType.Weekly:
                    {
                        result = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().AddAjmTask(GetAjmInfo(eventName), NAjmTaskRecurrence.ExSettings(NAjmTaskRecurrence.Weekly(StartDate, SelectedDaysofWeek, num, ExpireDate), requestRecovery: true, GetMisfire(Misfire)));
                        if (result.CallStatus != NServiceCallStatus.Ok)
                        {
                            AddWarningNotification(result.CallStatusText);
                            return Json(Notifications);
                        }
                        AddSuccessNotification();
                        return Json(Notifications);
                    }
                case NAjmTaskSettingsBase.ExecType.Monthly:
                    {
                        var dateType = DateType;
                        if (dateType.GetValueOrDefault() == NAjmTaskSettingsMonthly.DateType.ExactDates && dateType.HasValue)
                        {
                            result = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().AddAjmTask(GetAjmInfo(eventName), NAjmTaskRecurrence.ExSettings(NAjmTaskRecurrence.MonthlyWithSpecificDays(StartDate, SelectedMonths, SelectedDays, ExpireDate), requestRecovery: true, GetMisfire(Misfire)));
                            if (result.CallStatus != NServiceCallStatus.Ok)
                            {
                                AddWarningNotification(result.CallStatusText);
                                return Json(Notifications);
                            }
                            AddSuccessNotification();
                            return Json(Notifications);
                        }
                        var ajmTaskSettingsBase = NAjmTaskRecurrence.ExSettings(NAjmTaskRecurrence.MonthlyWithDayGroups(StartDate, SelectedMonths, SelectedDayGroup, SelectedDaysofWeek, ExpireDate), requestRecovery: true, GetMisfire(Misfire), 0);
                        result = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().AddAjmTask(GetAjmInfo(eventName), ajmTaskSettingsBase);
                        if (result.CallStatus != NServiceCallStatus.Ok)
                        {
                            AddWarningNotification(result.CallStatusText);
                            return Json(Notifications);
                        }
                        AddSuccessNotification();
                        return Json(Notifications);
                    }
                default:
                    {
                        AddSuccessNotification();
                        return Json(Notifications);
                    }
            }
        }

        public virtual ActionResult DeleteAjm(int Id)
        {
            return View("Ajm/DeleteAjm", new AjmModel());
        }

        [HttpPost]
        public virtual ActionResult DeleteAjm(int Id, FormCollection collection)
        {
            NServiceCallResult nServiceCallResult = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().DeleteAjmTask(Id);
            if (nServiceCallResult.CallStatus != NServiceCallStatus.Ok)
            {
                return View("Ajm/DeleteAjm", new AjmModel { Id = Id });
            }
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted();"));

        }


        public virtual ActionResult EditAjm(int Id)
        {
            return View("Ajm/EditAjm", new AjmModel());
        }

        public virtual void CancelTask(int TaskId)
        {
            if (TaskId != 0 && GetTaskbyId(TaskId).UserId == LogonDetailBase.Current().UserId)
            {
                NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().CancelAjmTask(TaskId);
            }
        }

        public virtual IList<AjmTaskStoreDTO> GetAllTasksOfUser(int userId)
        {
            if (NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance() != null && NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().IsReady())
            {
                return (from item in NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().GetAjmTasks(userId)
                        .AjmTaskStoreDTOList
                        select item).ToList();
            }

            return new List<AjmTaskStoreDTO>();
        }

        public virtual IList<AjmTaskStoreDTO> GetAllTasks(int userId)
        {
            var ajmTaskListWPaging = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().GetAjmTasks(userId);
            if (ajmTaskListWPaging.CallStatus == NServiceCallStatus.Ok)
            {
                return (from item in ajmTaskListWPaging.AjmTaskStoreDTOList
                        select item).ToList();
            }

            return null;
        }

        public virtual IList<AjmTaskStoreDTO> GetAllTasks(NCriteria criteria, out int currentPage, int page = 1, int pageSize = 10, IList<NOrder> sortingList = null)
        {
            var ajmTaskListWPaging = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().GetAjmTaskListWPaging(criteria, page, pageSize, sortingList);
            if (ajmTaskListWPaging.CallStatus == NServiceCallStatus.Ok)
            {
                currentPage = ajmTaskListWPaging.CurrentPage;
                return (from item in ajmTaskListWPaging.AjmTaskStoreDTOList
                        select item).ToList();
            }

            currentPage = 0;
            return null;
        }

        public virtual AjmTaskStoreDTO GetTaskbyId(int TaskId)
        {
            if (TaskId != 0)
            {
                AjmTaskStoreServiceResult result = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().GetAjmTask(TaskId);
                if (result.CallStatus == NServiceCallStatus.Ok && result.AjmTaskStoreDTO.Assigned())
                {
                    return result.AjmTaskStoreDTO;
                }
            }

            return new AjmTaskStoreDTO();
        }

        public virtual List<AjmJobStoreDTO> GetTaskHistorybyId(int TaskId)
        {
            if (TaskId != 0)
            {
                AjmJobStoreListServiceResult result = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().GetAjmTaskHistory(TaskId);
                if (result.CallStatus == NServiceCallStatus.Ok)
                {
                    return result.AjmJobStoreDTOList.ToList();
                }
                return new List<AjmJobStoreDTO>();
            }

            return new List<AjmJobStoreDTO>();
        }

        public virtual List<AjmJobStoreDTO> GetTaskNextExecutions(int TaskId)
        {
            AjmJobStoreListServiceResult ajmTaskNextExecutions = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().GetAjmTaskNextExecutions(TaskId);
            if (ajmTaskNextExecutions.CallStatus == NServiceCallStatus.Ok)
            {
                return ajmTaskNextExecutions.AjmJobStoreDTOList.ToList();
            }
            return null;
        }

        public virtual AjmJobStoreDTO GetTaskNextExecution(int TaskId)
        {
            AjmJobStoreServiceResult ajmTaskNextExecution = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().GetAjmTaskNextExecution(TaskId);
            if (ajmTaskNextExecution.CallStatus == NServiceCallStatus.Ok && ajmTaskNextExecution.AjmJobStoreDTO.Assigned())
            {
                return ajmTaskNextExecution.AjmJobStoreDTO;
            }
            return new AjmJobStoreDTO();
        }

        public virtual List<AjmJobStoreDTO> GetTaskSchedule(int TaskId)
        {
            AjmJobStoreListServiceResult ajmTaskSchedule = NWcfClientConnectBase<INAjmService, NAjmServiceClient>.Instance().GetAjmTaskSchedule(TaskId);
            if (ajmTaskSchedule.CallStatus == NServiceCallStatus.Ok && ajmTaskSchedule.AjmJobStoreDTOList.Assigned())
            {
                return ajmTaskSchedule.AjmJobStoreDTOList.ToList();
            }

            return new List<AjmJobStoreDTO>();
        }

        public virtual ActionResult TaskList()
        {
            ViewBag.GridWidth = GetGridWidth();
            return View("Ajm/TaskList");
        }


        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetTaskList(int? id, GridCommand command)
        {
            int Userid = LogonDetailBase.Current().UserId;
            PageOf<AjmModel> pageOf = GetTasksByUserId(command, Userid);
            return GridViewModel(new NGridData<AjmModel>("TaskList", pageOf));
        }

        private PageOf<AjmModel> GetTasksByUserId(GridCommand command, int Userid)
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

            var filters = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };
            filters.FilterDescriptors.Add(new FilterDescriptor("Id", Telerik.Web.Mvc.FilterOperator.IsEqualTo, Userid));
            command.FilterDescriptors.Add(filters);
            AddFilterDescriptor(command.FilterDescriptors, Userid);

            IList<AjmTaskStoreDTO> ListTask = GetAllTasks(Userid);
            IList<AjmModel> AjmList = new List<AjmModel>();
            foreach (AjmTaskStoreDTO item in ListTask)
            {
                AjmModel rec = new AjmModel();
                rec.TaskInfo = new NAjmTaskInfo();
                rec.StartDateTime = item.StartDateTime;
                rec.ExpireDateTime = item.ExpireDateTime;
                rec.LastExecDateTime = item.LastExecDateTime;
                rec.ExecType = item.Settings.ExecutionType;
                rec.TaskInfo.AsmQualifiedTypeName = item.TaskInfo.AsmQualifiedTypeName;
                rec.Status = item.Status;
                rec.Completed = item.Completed ? YesNoEnum.Yes : YesNoEnum.No;
                rec.Misfire = item.Settings.WhenMisfire;
                rec.Id = item.Id;
                rec.UserId = item.UserId;
                AjmList.Add(rec);
            }

            var model = new PageOf<AjmModel>
            {
                Total = Convert.ToInt32(ListTask.Count()),
                PageNumber = 10,
                PageOfResults = AjmList
            };
            return model;
        }

        protected virtual void AddFilterDescriptor(IList<IFilterDescriptor> filters, int Id)
        {

        }

        protected virtual void AddFilterDescriptor(IList<IFilterDescriptor> filters, int? Id)
        {

        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAJMReportsByUserId(int userId, GridCommand command)
        {
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                _ = command.SortDescriptors;
            else
            {
                List<SortDescriptor> list = new List<SortDescriptor>();
                list.Add(new SortDescriptor()
                {
                    Member = "TaskId",
                    SortDirection = System.ComponentModel.ListSortDirection.Descending
                });
            }
            IList<AjmTaskStoreDTO> allTasksOfUser = GetAllTasksOfUser(userId);
            List<ReportResultWithoutContentEntity> resultWithoutContentEntityList = new List<ReportResultWithoutContentEntity>();
            foreach (AjmTaskStoreDTO ajmTaskStoreDto in allTasksOfUser)
            {
                if (ReportEngine.GetAjmReportType().AssemblyQualifiedName == ajmTaskStoreDto.TaskInfo.AsmQualifiedTypeName)
                {
                    IList<ReportResultWithoutContentEntity> byExpression = BaseDAO.GetByExpression<ReportResultWithoutContentEntity>(i => i.TaskId == ajmTaskStoreDto.Id, 0);
                    ReportResultWithoutContentEntity withoutContentEntity;
                    if (byExpression.Count == 1)
                    {
                        withoutContentEntity = byExpression.First();
                        withoutContentEntity.Task = ajmTaskStoreDto;
                    }
                    else
                    {
                        withoutContentEntity = new ReportResultWithoutContentEntity()
                        {
                            Date = new DateTime?(),
                            Task = ajmTaskStoreDto
                        };
                    }
                    resultWithoutContentEntityList.Add(withoutContentEntity);
                }
            }
            PageOf<ReportResultWithoutContentEntity> model = new PageOf<ReportResultWithoutContentEntity>()
            {
                PageNumber = command.Page,
                PageSize = 50,
                PageOfResults = resultWithoutContentEntityList,
                Total = resultWithoutContentEntityList.Count
            };
            return GridViewModel(new NGridData<ReportResultWithoutContentEntity>("AjmReportList", model));
        }

    }
}
