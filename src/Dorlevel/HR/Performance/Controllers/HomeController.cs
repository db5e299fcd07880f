using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CSharp.RuntimeBinder;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Enums;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.DataAccess.Performance;

namespace Dorlevel.HR.Performance.Controllers
{
    public class HomeController : NHrController
    {
    }

    public class InterimPeriodController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangPerformance.PERIODS);
            }
        }

        [NActionAuthorize((short)NMenu.Performance_Period, 1, OperationType.View)]
        public ActionResult ListInterimPeriod(string id)
        {
            ViewBag.SelectedTabIndex = 0;
            ViewBag.MainPeriodId = id;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        [NActionAuthorize((short)NMenu.Performance_Period, 1, OperationType.View)]

        public ActionResult _GetListInterimPeriod(int mainPeriodId, GridCommand command)
        {

            command.FilterDescriptors.Add(new FilterDescriptor("MainPeriodId", FilterOperator.IsEqualTo, mainPeriodId));
            IList<SortDescriptor> sortCollection = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                List<SortDescriptor> sortCollection1 = new List<SortDescriptor>();
                foreach (SortDescriptor item in command.SortDescriptors)
                {
                    if (item.Member == "StatusDisplay")
                        item.Member = "Status";

                    sortCollection1.Add(item);
                }

                sortCollection = sortCollection1;
            }
            else
            {
                sortCollection = new List<SortDescriptor>() { new SortDescriptor() { Member = "InterimPeriodBeginDate", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
            }

            PageOf<PerformanceInterimPeriodEntity> pageOfEntities = CommonDAO.GetEntitiesByFilterAlias<PerformanceInterimPeriodEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortCollection);
            return GridViewModel(new NGridData<PerformanceInterimPeriodEntity>(string.Format("{0}{1}", "ListInterimPeriod", mainPeriodId), pageOfEntities));

        }

        public ActionResult Summary(int id)
        {
            PerformanceMainPeriodEntity entity = BaseDAO.Get<PerformanceMainPeriodEntity>(id);
            return View(entity);
        }

        [GridAction(EnableCustomBinding = true)]

        public ActionResult _GetListInterimPeriodToMainPeriod(int mainPeriodId, GridCommand command)
        {

            command.FilterDescriptors.Add(new FilterDescriptor("MainPeriodId", FilterOperator.IsEqualTo, mainPeriodId));
            IList<SortDescriptor> sortCollection = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortCollection = command.SortDescriptors;
            }
            else
            {
                sortCollection = new List<SortDescriptor>() { new SortDescriptor() { Member = "InterimPeriodBeginDate", SortDirection = System.ComponentModel.ListSortDirection.Descending } };
            }

            PageOf<PerformanceInterimPeriodEntity> pageOfEntities = CommonDAO.GetEntitiesByFilterAlias<PerformanceInterimPeriodEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortCollection);
            return GridViewModel(new NGridData<PerformanceInterimPeriodEntity>("ListInterimPeriodToMain", pageOfEntities));

        }

        public ActionResult ListInterimPeriodtoMain(string id)
        {
            ViewBag.MainPeriodId = id;
            return View();
        }


        [NActionAuthorize((short)NMenu.Performance_Period, 1, OperationType.Add)]
        public ActionResult Add(int id)
        {
            ViewBag.SelectedTabIndex = 0;
            ModelState.Clear();
            return View(new PerformanceInterimPeriodEntity { MainPeriodId = id, Status = Entity.Enums.Performance.StatuEnum.InProgress });
        }

        [HttpPost]
        [NActionAuthorize((short)NMenu.Performance_Period, 1, OperationType.Add)]
        public ActionResult Add(PerformanceInterimPeriodEntity entity, int? selectedTabIndex)
        {
            ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : 0;

            if (ModelState.IsValid)
            {
                bool isConflict = InterimPeriodDAO.IsConflictDateInterval(entity);
                if (isConflict)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangPerformance.ERROR_PERIOD_DATE_CONFLICTION));
                    return View(entity);
                }
                bool isBetweenPeriod = InterimPeriodDAO.IsBetweenMainPeriodDateInterval(entity);
                if (!isBetweenPeriod)
                {
                    PerformanceMainPeriodEntity mainDateEntity = BaseDAO.Get<PerformanceMainPeriodEntity>(entity.MainPeriodId);
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangPerformance.ERROR_INTERIM_PERIOD_HATA), mainDateEntity.MainPeriodBeginDate.ToShortDateString(), mainDateEntity.MainPeriodEndDate.ToShortDateString()));
                    return View(entity);
                }
                BaseDAO.Save(entity);
                SaveProcess(entity.InterimPeriodId, entity.InterimPeriodBeginDate, entity.InterimPeriodEndDate);
                AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../Performance/InterimPeriod", new { Id = entity.InterimPeriodId }));
            }
            return View(entity);
        }

        [NActionAuthorize((short)NMenu.Performance_Period, 1, OperationType.Update)]
        public ActionResult Edit(int id, int? selectedTabIndex)
        {
            ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : 0;
            PerformanceInterimPeriodEntity entity = BaseDAO.Get<PerformanceInterimPeriodEntity>(id);
            return View(entity);
        }

        [NActionAuthorize((short)NMenu.Performance_Period, 1, OperationType.Update)]
        [HttpPost]
        public ActionResult Edit(int id, PerformanceInterimPeriodEntity entity, int? selectedTabIndex)
        {
            ViewBag.SelectedTabIndex = selectedTabIndex.HasValue ? selectedTabIndex.Value : 0;

            if (ModelState.IsValid)
            {
                bool isConflict = InterimPeriodDAO.IsConflictDateInterval(entity);
                if (isConflict)
                {
                    ModelState.AddModelError("", NLanguageResource.Translate(LangPerformance.ERROR_PERIOD_DATE_CONFLICTION));
                    return View(entity);
                }

                bool isBetweenPeriod = InterimPeriodDAO.IsBetweenMainPeriodDateInterval(entity);
                if (!isBetweenPeriod)
                {
                    PerformanceMainPeriodEntity mainDateEntity = BaseDAO.Get<PerformanceMainPeriodEntity>(entity.MainPeriodId);
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangPerformance.ERROR_INTERIM_PERIOD_HATA), mainDateEntity.MainPeriodBeginDate.ToShortDateString(), mainDateEntity.MainPeriodEndDate.ToShortDateString()));
                    return View(entity);
                }

                BaseDAO.Update(entity);
                AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../Performance/InterimPeriod", new { Id = entity.InterimPeriodId, selectedTabIndex = selectedTabIndex }));
            }
            return View(entity);
        }

        [NActionAuthorize((short)NMenu.Performance_Period, 1, OperationType.Delete)]
        public ActionResult Delete(int id)
        {

            int count = BaseDAO.Count<PerformanceEmployeeEntity>(i => i.InterimPeriodId == id);
            if (count > 0)
            {
                ViewBag.Message = NLanguageResource.Translate(LangPerformance.WARNING_MESSAGE_DELETED_INTERIM_DATE);
            }
            return View(new PerformanceInterimPeriodEntity { InterimPeriodId = id });
        }

        [HttpPost]
        [NActionAuthorize((short)NMenu.Performance_Period, 1, OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            using (NTransaction transaction = NTransaction.BeginTransaction())
            {
                InterimPeriodDAO.DeleteInterimPeriod(id);
                AddSuccessNotification();
                transaction.Commit();
            }
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListInterimPeriod"));
        }

        [NonAction]
        public void SaveProcess(int interimPeriodId, DateTime BeginDate, DateTime EndDate)
        {
            PerformanceProcessEntity processEntity = new PerformanceProcessEntity
            {
                InterimPeriodId = interimPeriodId,
                ProcessId = Entity.Enums.Performance.ProcessEnum.DefineTarget
            };
            BaseDAO.Save(processEntity);
            processEntity = new PerformanceProcessEntity
            {
                InterimPeriodId = interimPeriodId,
                ProcessId = Entity.Enums.Performance.ProcessEnum.SpecifyEvaluativePeople
            };
            BaseDAO.Save(processEntity);
            processEntity = new PerformanceProcessEntity
            {
                InterimPeriodId = interimPeriodId,
                ProcessId = Entity.Enums.Performance.ProcessEnum.Evaluation
            };
            BaseDAO.Save(processEntity);
            processEntity = new PerformanceProcessEntity
            {
                InterimPeriodId = interimPeriodId,
                ProcessId = Entity.Enums.Performance.ProcessEnum.Approval
            };
            BaseDAO.Save(processEntity);
        }
    }
}
