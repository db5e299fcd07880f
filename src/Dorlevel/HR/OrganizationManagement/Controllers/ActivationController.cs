#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Utils;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Employee.Debt;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.Business.Recruit;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess.Common.ParameterLibrary;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DataAccess.Recruitment;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.Entity.Logo.Employee;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Entity.Recruit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Lib.Helpers.Crypto;
using Dorlevel.HR.OrganizationManagement.Models;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Resource.Endpoints;
using Dorlevel.HR.Security;
using Dorlevel.HR.Security.Definitions;
using Dorlevel.HR.Web.Configuration;
using Telerik.Web.Mvc;
using BindingFlags = System.Reflection.BindingFlags;
using ComparisonType = Dorlevel.Framework.Resource.ComparisonType;
using Convert = System.Convert;
using Encoding = System.Text.Encoding;
using Exception = System.Exception;
using Expression = System.Linq.Expressions.Expression;
using FilterDescriptor = Telerik.Web.Mvc.FilterDescriptor;
using OperationType = Dorlevel.Framework.Core.Security.Authorization.OperationType;
using YesNoEnum = Dorlevel.HR.Entity.YesNoEnum;

#endregion

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    /// <summary>
    /// Actions are guarded by NActionAuthorize against the scenario-editor activation endpoint,
    /// with Edit, Cancel, Delete or View operation codes depending on the action.
    /// </summary>
    public class ActivationController : NHrController
    {
        /// <summary>
        /// Shows the activation form for the scenario. ScenarioId goes into ViewBag so the view can
        /// post it back alongside the bound entity.
        /// </summary>
        public ActionResult Activate(int scenarioId)
        {
            ViewBag.ScenarioId = scenarioId;
            var ent = BaseDAO.Get<ScenarioEntity>(scenarioId);
            return View(ent);
        }

        /// <summary>
        /// Activates the scenario at the posted ApplicationDate only when no employee conflicts
        /// exist. Otherwise it returns the form with one model error per recognised conflict.
        /// </summary>
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 2,
            (OperationType) EndpointActionCodes.Edit)]
        [HttpPost]
        public ActionResult Activate(ScenarioEntity ent, int scenarioId, FormCollection collection)
        {
            // ApplicationDate.Value throws InvalidOperationException when the form posts no date,
            // so the date is a precondition of this action.
            var conflict = OrganizationChartDAO.CheckConflict(scenarioId, ent.ApplicationDate.Value);

            //Çalışan bir çakışma olmadığında, sistemin kendisine aktif eder. 
            if (conflict.Count == 0)
            {
                // With an empty conflict list the activation is written at once, and the user is
                // redirected to the scenario's chart page for this id.
                OrganizationChartDAO.Activate(scenarioId, ent.ApplicationDate.Value);
                AddNotification(NLanguageResource.Translate(LangEmployee.SenaryoAktif), ControllerNotificationType.Success);
                return Redirect(Url.Action("OrganizeChart", "../OrganizationManagement/Scenario", new {id = scenarioId}));
            }

            //Çakışma varsa, hatalı mesajları üt kısma yazar.
            ModelState.Clear();
            // The counter gives each message its own ModelState key: note_0, note_1, and so on. It
            // grows only when a message is added. For example, conflicts [passive, other kind,
            // later assignment] yield note_0 and note_1, and the other kind adds nothing.
            var i = 0;
            foreach (var item in conflict)
            {
                // A conflict for an employee whose personnel record is passive gets a message
                // built from the employee's name and surname.
                if (item.ConflictResult == OrgConflictResultEnum.HasPassiveEmployee)
                {
                    var msg = string.Format("{0} {1} özlük durumu pasiftir.", item.EmployeeName, item.EmployeeSurname);
                    ModelState.AddModelError(string.Format("note_{0}", i), msg);
                    i += 1;
                }
                // A conflict for an employee who already has an assignment with a later date gets
                // its own message. An item can match at most one of these two results.
                if (item.ConflictResult == OrgConflictResultEnum.LaterPositionAssignment)
                {
                    var msg = string.Format("{0} {1} özlüğünün ileri tarihli bir ataması mevcuttur.", item.EmployeeName, item.EmployeeSurname);
                    ModelState.AddModelError(string.Format("note_{0}", i), msg);
                    i += 1;
                }
            }
            // The scenario is reloaded from the database rather than taken from the post, so the
            // view shows stored values together with the conflict messages.
            ViewBag.ScenarioId = scenarioId;
            ent = BaseDAO.Get<ScenarioEntity>(scenarioId);
            return View(ent);
        }

        /// <summary>
        /// Prepares the form for a new position under the node managerId. When a supervisor can be
        /// found, it prefills the supervisor and the organizational fields.
        /// </summary>
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.Edit)]
        public ActionResult AddNode(int managerId, int scenarioId)
        {
            ViewBag.ShowManager = true;
            ViewBag.ManagerId = managerId;
            ViewBag.ScenarioId = scenarioId;
            // The second-manager field is offered only when the matrix organizational structure
            // setting is on.
            ViewBag.ShowSecondManager = SettingsHelper.Instance.UseMatrixOrganizationalStructure;

            // The condition below is true when ManagerId is null or non-zero. Only a manager node
            // whose ManagerId is exactly 0 gets no prefill. For example, null gives true, 5 gives
            // true and 0 gives false.
            var m = BaseDAO.Get<OrganizationMasterEntity>(managerId);
            var ent = new PositionHistoryEntity();
            if (m.ManagerId.GetValueOrDefault() != 0 || (m.ManagerId == null))
            {
                // These are the manager node's open rows (no EndDate). The one with the latest
                // BeginDate is taken as its current occupant.
                var items = BaseDAO.GetByExpression<PositionHistoryAllEntity>(i => i.MasterId == managerId && i.EndDate == null);
                var orderedItems = items.OrderByDescending(i => i.BeginDate);
                PositionHistoryAllEntity lastItem;
                if (orderedItems.Count() > 0)
                {
                    lastItem = orderedItems.First();
                }
                else
                {
                    // When the manager node has no open row, the search climbs the chain above it
                    // through FindFirstSupervisor, which may return null.
                    lastItem = FindFirstSupervisor(managerId);
                }
                if (lastItem != null)
                {
                    // A row taken from the manager's own node is used even when its EmployeeId is
                    // empty, so the prefilled supervisor can be blank.
                    ent.SupervisorInfoCode = lastItem.EmployeeId;
                    ent.SupervisorInfo = lastItem.Employee;
                }
                // The new position inherits region, department, section, unit and grade codes from
                // the manager's current row.
                SetOrganizationalFieldsByManager(managerId, ent);
            }
            return View(ent);
        }

        /// <summary>
        /// Copies the organizational fields of the master's current row, as returned by
        /// FindLastItemWithMaster, into ent. That method returns null for a master with no history
        /// rows, so the master is expected to have at least one row.
        /// </summary>
        private void SetOrganizationalFieldsByManager(int managerId, PositionHistoryEntity ent)
        {
            var result = FindLastItemWithMaster(managerId);
            ent.MainRegion = result.MainRegion;
            ent.MainRegionCode = result.MainRegionCode;
            ent.SubRegion = result.SubRegion;
            ent.SubRegionCode = result.SubRegionCode;
            ent.Department = result.Department;
            ent.DepartmentCode = result.DepartmentCode;
            ent.Section = result.Section;
            ent.SectionCode = result.SectionCode;
            ent.Unit = result.Unit;
            ent.UnitCode = result.UnitCode;
            ent.GradeCode = result.GradeCode;
        }

        /// <summary>
        /// Creates a new chart node under managerId in the scenario, together with its first
        /// position row, and writes both through AddActiveNode.
        /// </summary>
        [HttpPost]
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.Edit)]
        public ActionResult AddNode(PositionHistoryEntity entity, int managerId, int scenarioId, FormCollection collection)
        {
            // Stays null unless a second supervisor was chosen. When set, it holds that
            // supervisor's position row and gives both the second manager node and the second
            // supervisor employee.
            PositionHistoryEntity newManager = null;

            // A second supervisor code that is null or 0 counts as none. Both properties are
            // cleared and their validation entries removed, so the optional lookup cannot block
            // the post.
            if ((entity.SecondSupervisorCode.GetValueOrDefault() == 0) || !entity.SecondSupervisorCode.HasValue)
            {
                entity.SecondSupervisor = null;
                entity.SecondSupervisorCode = null;
                ModelState.Remove("SecondSupervisor.Code");
            }
            else
            {
                //Eğer secondSupervisor girilmiş ise, bu supervisor'ün masterId'si zorunlu olmamalı.
                //return hale db'den managerin bilgileri atanıyor.
                var id = entity.SecondSupervisor.Code;
                // SecondSupervisor.Code carries a PositionHistory item id, not an employee id, so
                // it is resolved through GetItemById.
                newManager = OrganizationChartDAO.GetItemById(id);
            }
            // These keys come from lookup widgets that this form does not require, so their
            // binding errors are discarded before ModelState.IsValid is read.
            ModelState.Remove("SecondSupervisor");
            ModelState.Remove("EmployeeSelect.Code");
            ModelState.Remove("EmployeeSelect");
            // Position is mandatory. The bound error for Position.Code is replaced by one
            // translated message.
            if (entity.PositionCode == null)
            {
                ModelState.Remove("Position.Code");
                ModelState.AddModelError("Position.Code", NLanguageResource.Translate(LangEmployee.PozisyonKoduGirilmelidir));
            }
            if (ModelState.IsValid)
            {
                // The new node has not been saved at this point. AddActiveNode receives both the
                // node and the position row.
                var chartDetail = new OrganizationMasterEntity {ManagerId = managerId, ScenarioCode = scenarioId};
                if (newManager != null)
                {
                    chartDetail.SecondManagerId = newManager.MasterId;
                    entity.SecondSupervisorCode = newManager.EmployeeId;
                    // True unless the second supervisor's EmployeeId is exactly 0. A vacant
                    // second-supervisor position (null) still takes this branch.
                    if (newManager.EmployeeId.GetValueOrDefault() != 0 || !newManager.EmployeeId.HasValue)
                    {
                        entity.SecondSupervisorEmployeeCode = newManager.EmployeeId;
                        entity.SecondSupervisorEmployee = BaseDAO.Get<EmployeeEntity>(newManager.EmployeeId);
                    }
                }
                // MasterId is taken from the unsaved node at this point.
                entity.MasterId = chartDetail.Id;
                // A lookup whose code is not assigned is nulled, so an empty bound sub-object is
                // not saved with the row. The same six assignments appear in EditNode.
                entity.MainRegion = entity.MainRegionCode.NotAssigned() ? null : entity.MainRegion;
                entity.SubRegion = entity.SubRegionCode.NotAssigned() ? null : entity.SubRegion;
                entity.Department = entity.DepartmentCode.NotAssigned() ? null : entity.Department;
                entity.Section = entity.SectionCode.NotAssigned() ? null : entity.Section;
                entity.Unit = entity.UnitCode.NotAssigned() ? null : entity.Unit;
                entity.Grade = entity.GradeCode.NotAssigned() ? null : entity.Grade;
                OrganizationChartDAO.AddActiveNode(chartDetail, entity);
                AddSuccessNotification();
                // This script refreshes the hosting frame and closes the popup window. Every
                // successful write action in this controller ends with it.
                return JavaScript("refreshFrame();Dorlevel.Window.close();");
            }
            // On validation failure the ids are put back into ViewBag so the redisplayed form can
            // post again.
            ViewBag.ManagerId = managerId;
            ViewBag.ScenarioId = scenarioId;

            return View(entity);
        }

        /// <summary>
        /// Searches upward from the node masterId for a position row that has an employee. The
        /// first candidate is the node's own item, and each further candidate is the newest open
        /// row of a node higher in the chain.
        /// </summary>
        private PositionHistoryEntity FindFirstSupervisorActive(int masterId)
        {
            var master = BaseDAO.Get<OrganizationMasterEntity>(masterId);
            // A node with ManagerId exactly 0 has no chain to climb, so an empty entity is
            // returned rather than null.
            if ((master.ManagerId.GetValueOrDefault() != 0) || (master.ManagerId == null))
            {
                var managerEntity = BaseDAO.Get<OrganizationMasterEntity>(master.ManagerId);
                var lastItem = OrganizationChartDAO.GetItemById(master.Id);
                while (lastItem.EmployeeId == null)
                {
                    managerEntity = BaseDAO.Get<OrganizationMasterEntity>(managerEntity.ManagerId);
                    // Running out of managers ends the climb with an empty entity, not null.
                    if (managerEntity == null)
                    {
                        return new PositionHistoryEntity();
                    }
                    var items = BaseDAO.GetByExpression<PositionHistoryEntity>(i => (i.MasterId == managerEntity.Id) && (i.EndDate == null));
                    var orderedItems = items.OrderByDescending(i => i.BeginDate);
                    // A manager node with no open row yields an empty entity, so its EmployeeId is
                    // null and the loop keeps climbing.
                    if (orderedItems.Count() > 0)
                    {
                        lastItem = orderedItems.First();
                    }
                    else
                    {
                        lastItem = new PositionHistoryEntity();
                    }
                }
                if (lastItem.EmployeeId == null)
                {
                    return null;
                }
                return lastItem;
            }
            return new PositionHistoryEntity();
        }

        /// <summary>
        /// Opens the assign-employee popup for position row id in scenario chartId. The form
        /// depends on whether the position is occupied.
        /// </summary>
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.Cancel)]
        public ActionResult AddEmployeeToPosition(int id, int chartId)
        {
            ViewBag.chartId = chartId;
            // Recruit maps to the PositionCreated reason list, because _GetPromotionReasons treats
            // every type except Terminate that way.
            ViewBag.PromotionReasonList = _GetPromotionReasons(PositionOperationType.Recruit);

            var entity = OrganizationChartDAO.GetItemById(id);
            // The supervisor is looked up in the employee view by EmployeeId. Its Code then
            // replaces SupervisorInfoCode for display in the form.
            var localUser = BaseDAO.GetByExpression<EmployeeAllEntity>(i => i.EmployeeId == entity.SupervisorInfoCode);
            if (localUser.Count > 0)
            {
                entity.SupervisorInfo = localUser.First();
                entity.SupervisorInfoCode = localUser.First().Code;
            }
            var position = BaseDAO.GetByExpression<PositionEntity>(i => i.Code == entity.PositionCode);
            if (position.Count > 0)
            {
                entity.Position = position.First();
            }
            // Keeping employee history defaults from the KeepEmployeeHistory setting, and the
            // history expiry date defaults to today.
            entity.HistoryOfEmployee = SettingsHelper.Instance.KeepEmployeeHistory ? YesNoEnum.Yes : YesNoEnum.No;
            entity.HistoryExpireDate = DateTime.Today;
            // An occupied position opens the edit form with its recorded reasons. A vacant one
            // opens the add form with an empty reason list.
            if (entity.EmployeeId != null)
            {
                var collReason =
                    BaseDAO.GetByExpression<PositionHistoryReasonEntity>(i => i.PositionHistoryId == entity.PositionItemId);
                ViewBag.PromotionListValues = collReason;
                entity.Employee = BaseDAO.Get<EmployeeAllEntity>(entity.EmployeeId);
                return View("EditEmployeeToPosition", entity);
            }
            ViewBag.PromotionListValues = new List<PositionHistoryReasonEntity>();
            return View(entity);
        }

        /// <summary>
        /// Assigns an employee to a position row. This can close the employee's other position,
        /// update payroll supervisor history, and split the row when the begin date changes. All of
        /// this can be deferred behind an announcement confirmation.
        /// </summary>
        [HttpPost]
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.Cancel)]
        public ActionResult AddEmployeeToPosition(PositionHistoryEntity model, int chartId)
        {
            // The payroll integration implementation is picked from PayrollMode.BusineeClasses by
            // the configured PayrollIntegrationMode. Its use depends on the mode checks below.
            IPayrollIntegration payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[HRWebConfiguration.PayrollIntegrationMode]);
            // The employee can arrive as EmployeeId or only as the bound Employee object. With
            // neither, the form is returned with an error.
            if (model.EmployeeId == null)
            {
                if (model.Employee == null)
                {
                    ModelState.AddModelError("EmployeeCode", NLanguageResource.Translate(LangEmployee.SeciliCalisanYok));
                    return View(model);
                }
                model.EmployeeId = model.Employee.EmployeeId;
            }
            // An open announcement is an announcement relation for this position row whose
            // PlacedOrgHistoryId is still empty.
            var startOfAnnouncement =
                BaseDAO.GetByExpression<OrgHistAnnouncementRelationEntity>(
                    p => p.OrgHistoryId == model.PositionItemId && p.PlacedOrgHistoryId == null);

            // With an open announcement, nothing is written here. The model and the relation are
            // parked in TempData, and a confirm script asks whether to close the announcement. On
            // confirmation it posts chartId and the publication id to
            // AddEmployeAndCloseAnnouncement, which reads the parked values on the next request.
            if (startOfAnnouncement.Assigned() && (startOfAnnouncement.Count > 0))
            {
                TempData["modelTmp"] = model;
                TempData["adRel"] = startOfAnnouncement.First();
                var script = "if (confirm('" + NLanguageResource.Translate(LangEmployee.OrganizasyonSemasiAktifEdilirkenIlaniKapat_Soru) + "')) $.post('" +
                             Url.Action("AddEmployeAndCloseAnnouncement", "../OrganizationManagement/Activation") +
                             "', {chartId:" + chartId +
                             ",annPublishId:" + startOfAnnouncement.First().AnnPublishId +
                             "});";

                return JavaScript(script);
            }

            // The ViewBag values are refilled because the remaining paths can return the form.
            ViewBag.chartId = chartId;
            ViewBag.PromotionReasonList = _GetPromotionReasons(PositionOperationType.Recruit);
            ViewBag.PromotionListValues = new List<PositionHistoryReasonEntity>();
            var conflictAdded = false;
            // A second supervisor code of 0 is stored as null.
            if ((model.SecondSupervisorCode.GetValueOrDefault() == 0))
            {
                model.SecondSupervisorCode = null;
            }

            // This is only used when the OnlyInOnePosition setting is on. In that case an employee
            // already on this scenario first leaves their current position.
            var result = OrganizationChartDAO.IsEmployeeOnSchema(model.EmployeeId.Value, chartId);
            if (SettingsHelper.Instance.OnlyInOnePosition)
            {
                if (result)
                {
                    // These are the employee's open rows attached to a chart node. Only the first
                    // is processed: it is closed on the new BeginDate.
                    var curItems =
                        BaseDAO.GetByExpression<PositionHistoryAllEntity>(
                            i => (i.EmployeeId == model.EmployeeId.Value) && (i.EndDate == null) &&
                                 (i.MasterId != null));
                    PositionHistoryEntity olanEntity = new PositionHistoryEntity();
                    if (curItems.Count > 0)
                    {
                        var curItem = curItems[0];
                        // A copy of the old row is taken before it is closed. The copy is saved
                        // later with EmployeeId null and the new BeginDate, so the old position
                        // becomes vacant from the day the employee moves.
                        olanEntity = (PositionHistoryEntity)MapperDAO.SimilarEntityMapper(curItem,
                            olanEntity);
                        curItem.EndDate = model.BeginDate;
                        // Payroll supervisor history is kept only when HistoryOfEmployee is Yes.
                        // If payroll has a record that intersects HistoryExpireDate, that record's
                        // supervisor is updated. Otherwise, in CalculationBusineeClasses mode, a
                        // new supervisor history entry is set.
                        if (model.HistoryOfEmployee.ToString().Equals(YesNoEnum.Yes.ToString()) && model.HistoryExpireDate.Assigned()
                            && payrollIntegration.CheckIntersectHistoryRecord(Convert.ToInt32(model.EmployeeId), model.HistoryExpireDate.Value))
                        {
                            PersonHistoryEntity personalInfo = payrollIntegration.GetIntersectHistoryRecord(
                                Convert.ToInt32(model.EmployeeId), model.HistoryExpireDate.Value);
                            payrollIntegration.UpdateSupervisorForPersonHistory(model, personalInfo);
                        }
                        else if (model.HistoryOfEmployee.ToString().Equals(YesNoEnum.Yes.ToString()) && HRWebConfiguration.PayrollIntegrationMode == PayrollModeEnum.CalculationBusineeClasses)
                        {
                            payrollIntegration.SetSupervisorForPersonHistory(model);
                        }

                        OrganizationChartDAO.ClosePositionItem(curItem);
                        // conflictAdded stops the same payroll history step from running again in
                        // the block below.
                        conflictAdded = true;
                    }
                    olanEntity.BeginDate = model.BeginDate;
                    olanEntity.EmployeeId = null;
                    BaseDAO.Save(olanEntity);
                }
            }
            // A position row without a chart node cannot be placed on the schema, so the user is
            // told that the organization chart references are missing.
            if (model.MasterId == null)
            {
                ModelState.AddModelError("", "Organizasyon Şemasına ilişkin referanslar eksiktir. Lütfen sistem yöneticiniz ile görüşünüz.");
                return View(model);
            }
            // This is the same payroll history logic as above, run here when no previous position
            // was closed.
            if (!conflictAdded)
            {
                if (model.HistoryOfEmployee.ToString().Equals(YesNoEnum.Yes.ToString()) && model.HistoryExpireDate.Assigned()
                    && payrollIntegration.CheckIntersectHistoryRecord(Convert.ToInt32(model.EmployeeId), model.HistoryExpireDate.Value))
                {
                    PersonHistoryEntity personalInfo = payrollIntegration.GetIntersectHistoryRecord(Convert.ToInt32(model.EmployeeId),
                        model.HistoryExpireDate.Value);
                    payrollIntegration.UpdateSupervisorForPersonHistory(model, personalInfo);
                }
                else if (model.HistoryOfEmployee.ToString().Equals(YesNoEnum.Yes.ToString()) && HRWebConfiguration.PayrollIntegrationMode == PayrollModeEnum.CalculationBusineeClasses)
                {
                    payrollIntegration.SetSupervisorForPersonHistory(model);
                }
            }
            // The position row change and the child-supervisor updates in addEmployee are
            // committed together.
            using (var tx = NTransaction.BeginTransaction())
            {
                // The stored row is compared with the posted BeginDate. For example, if the stored
                // row begins on day A and the post says day B, the stored row is closed on B with
                // no employee, and a copy starting on B holds the employee. If both say A, the
                // posted row is updated in place.
                var olanItem = BaseDAO.Get<PositionHistoryAllEntity>(model.PositionItemId);
                if (!olanItem.BeginDate.Equals(model.BeginDate))
                {
                    var olanEntity = new PositionHistoryEntity();
                    var olanEntity2 = new PositionHistoryAllEntity();
                    olanEntity = (PositionHistoryEntity)MapperDAO.SimilarEntityMapper(olanItem, olanEntity);
                    olanEntity2 = (PositionHistoryAllEntity)MapperDAO.SimilarEntityMapper(olanItem, olanEntity2);

                    olanEntity2.EndDate = model.BeginDate;
                    olanEntity2.EmployeeId = null;
                    OrganizationChartDAO.ClosePositionItem(olanEntity2);

                    olanEntity.EmployeeId = model.EmployeeId;
                    olanEntity.Employee = model.Employee;
                    olanEntity.BeginDate = model.BeginDate;
                    olanEntity.EndDate = null;
                    BaseDAO.Save(olanEntity);

                    // The new row, not the posted model, is completed and written by addEmployee.
                    addEmployee(olanEntity, chartId);
                }
                else
                {
                    addEmployee(model, chartId);
                }
                tx.Commit();
            }
            return JavaScript("refreshFrame();Dorlevel.Window.close();");
        }

        /// <summary>
        /// Answers, as JSON true or false, whether the employee is already on the scenario that
        /// owns the node masterId.
        /// </summary>
        [HttpPost]
        public JsonResult IsEmployeeOnSchema(int empId, int masterId)
        {
            var current = BaseDAO.Get<OrganizationMasterEntity>(masterId).ScenarioCode;
            return Json(OrganizationChartDAO.IsEmployeeOnSchema(empId, current), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Runs when the user confirms closing the announcement. It ends the announcement's
        /// publication, marks the relation as placed and assigns the employee. The model used is
        /// the one AddEmployeeToPosition parked in TempData.
        /// </summary>
        [HttpPost]
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.Cancel)]
        public ActionResult AddEmployeAndCloseAnnouncement(PositionHistoryEntity model, int chartId, int annPublishId, FormCollection collection)
        {
            // Both TempData values are null when the entries are missing. addEmployee reads
            // tempModel's members, so this action depends on the immediately preceding
            // AddEmployeeToPosition request.
            PositionHistoryEntity tempModel = TempData["modelTmp"].Assigned() ? (PositionHistoryEntity) TempData["modelTmp"] : null;
            OrgHistAnnouncementRelationEntity startOfAnnouncement =
                TempData["adRel"].Assigned() ? (OrgHistAnnouncementRelationEntity) TempData["adRel"] : null;
            // The publication is found by its IncKeyNo, which the confirm script passes as
            // annPublishId.
            var entity =
                BaseDAO.GetByExpression<CvAnnouncementReleaseEntity>(p => p.IncKeyNo == annPublishId);

            // The persister is committed only after all three steps. The finally block disposes it
            // whether or not Commit was reached.
            var persister = new NPersister();
            try
            {
                if (entity.Assigned() && (entity.Count > 0))
                {
                    var ent = entity.First();
                    // The publication is closed by moving its end date to one day before now.
                    ent.publicationEndDate = DateTime.Now.AddDays(-1);
                    BaseDAO.Update(ent);
                }

                if (startOfAnnouncement.Assigned())
                {
                    // Setting PlacedOrgHistoryId makes the relation no longer match the
                    // open-announcement query in AddEmployeeToPosition, so the confirmation is not
                    // asked again.
                    startOfAnnouncement.PlacedOrgHistoryId = startOfAnnouncement.OrgHistoryId;
                    BaseDAO.Update(startOfAnnouncement);
                }
                addEmployee(tempModel, chartId);
                persister.Commit();
            }
            finally
            {
                persister.Dispose();
            }
            return JavaScript("refreshFrame();Dorlevel.Window.close();");
        }

        /// <summary>
        /// Completes an assignment. It reopens the row, takes EmployeeId from the bound Employee,
        /// points the node's children at this employee, then writes the row and drops the parked
        /// TempData model. model.Employee and model.MasterId must be set.
        /// </summary>
        private void addEmployee(PositionHistoryEntity model, int chartId)
        {
            model.EndDate = null;
            model.EmployeeId = model.Employee.EmployeeId;
            setConnectedEmployees(model.EmployeeId, model.MasterId.Value, chartId);
            OrganizationChartDAO.UpdateItem(model);
            TempData.Remove("modelTmp");
        }

        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
    (OperationType) EndpointActionCodes.Cancel)]
        [HttpPost]
        public ActionResult EditEmployeeToPosition(PositionHistoryEntity model)
        {
            OrganizationChartDAO.UpdateItem(model);
            return JavaScript("refreshFrame();Dorlevel.Window.close();");
        }

        /// <summary>
        /// Sets SupervisorInfoCode to amirId on the current row of every child node of detayId
        /// within scenario chartId. A null amirId clears the supervisor. Children without any
        /// history row are skipped.
        /// </summary>
        private void setConnectedEmployees(int? amirId, int detayId, int chartId)
        {
            var children = BaseDAO.GetByExpression<OrganizationMasterEntity>(i => i.ScenarioCode == chartId && i.ManagerId == detayId);
            foreach (var item in children)
            {
                var orgItem = FindLastItemWithMaster(item.Id);
                if (orgItem != null)
                {
                    orgItem.SupervisorInfoCode = amirId;
                    OrganizationChartDAO.UpdateItemManager(orgItem);
                }
            }
        }

        /// <summary>
        /// Returns the current row of a chart node, with its lookups filled in, or null when the
        /// node has no history rows. The query keeps only rows at the node's latest BeginDate and
        /// takes the one with the highest POSITIONITEMID. For example, rows (10, day 1), (11, day
        /// 3) and (12, day 3) give row 12.
        /// </summary>
        public PositionHistoryEntity FindLastItemWithMaster(int masterId)
        {

            using (var persister = new NPersister())
            {
                using (var loader = persister.CreateDbDataAdapter())
                {
                    var d = new System.Data.DataTable();
                    loader.SelectCommand.CommandText = "select * from POSITIONHISTORY where MASTERID="
                        + masterId + " AND BEGINDATE=(select MAX(BEGINDATE) from POSITIONHISTORY where MASTERID=" + masterId + ") ORDER BY POSITIONITEMID DESC";
                    // The loop returns on its first row, so only the top row of the ordered result
                    // is used.
                    d = loader.LoadTable(true);
                    if (d != null && d.Rows.Count > 0)
                    {
                        foreach (System.Data.DataRow dr in d.Rows)
                        {
                            // The first column of the row is read as the position item id, and the
                            // full entity is reloaded through GetItemById.
                            var p = OrganizationChartDAO.GetItemById(Convert.ToInt32(dr[0]));
                            if (p.PositionCode != "")
                            {
                                p.Position = BaseDAO.Get<PositionEntity>(p.PositionCode);
                            }
                            if (p.MainRegionCode != null)
                            {
                                p.MainRegion = BaseDAO.Get<MainRegionEntity>(p.MainRegionCode);
                            }
                            if (p.SubRegionCode != null)
                            {
                                p.SubRegion = BaseDAO.Get<SubRegionEntity>(p.SubRegionCode);
                            }
                            // A failed section, unit or department lookup leaves the property null
                            // instead of failing the whole call. EditNode reports such nulls as
                            // organizational fields that are not defined.
                            if (p.SectionCode != null)
                            {
                                try
                                {
                                    p.Section = OrgItemDAO.Get<OrganizationalSectionEntity>(p.SectionCode);
                                }
                                catch (Exception)
                                {
                                    p.Section = null;
                                }
                            }
                            if (p.UnitCode != null)
                            {
                                try
                                {
                                    p.Unit = OrgItemDAO.Get<UnitEntity>(p.UnitCode);
                                }
                                catch (Exception)
                                {
                                    p.Unit = null;
                                }
                            }
                            if (p.DepartmentCode != null)
                            {
                                try
                                {
                                    p.Department = OrgItemDAO.Get<DepartmentEntity>(p.DepartmentCode);
                                }
                                catch (Exception)
                                {
                                    p.Department = null;
                                }
                            }
                            if (p.GradeCode != null)
                            {
                                p.Grade = BaseDAO.Get<GradeEntity>(p.GradeCode);
                            }
                            return p;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Opens the move dialog for the node dragged, which is a master id here. It shows the
        /// current occupant's name and position title.
        /// </summary>
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.Cancel)]
        public ActionResult DropItem(int dragged)
        {
            ViewBag.dragged = dragged;
            var draggedItem = FindLastItemWithMaster(dragged);
            if (draggedItem != null)
            {
                // The inner code runs unless EmployeeId is exactly 0. A null id passes this test
                // but then fails HasValue, so a name is shown only for a real, non-zero employee
                // id.
                if (!(draggedItem.EmployeeId.GetValueOrDefault() == 0 && draggedItem.EmployeeId.HasValue))
                {
                    if (draggedItem.EmployeeId.HasValue)
                    {
                        if (draggedItem.Employee == null)
                        {
                            draggedItem.Employee = BaseDAO.Get<EmployeeAllEntity>(draggedItem.EmployeeId);
                        }
                        ViewBag.DraggedName = draggedItem.Employee.NameSurname;
                    }
                }
                if (draggedItem.Position != null)
                {
                    ViewBag.DraggedPos = draggedItem.Position.Name;
                }
            }
            var model = new MoveActiveNodeModel();
            model.Dragged = draggedItem;
            // The scenario is taken from the dragged node so the target lookup in the view can be
            // limited to it.
            model.ScenarioCode = BaseDAO.Get<OrganizationMasterEntity>(dragged).ScenarioCode;
            return View(model);
        }

        /// <summary>
        /// Moves a node under the position chosen in Dropped.Code. With MoveAllSubNodes it takes
        /// its whole subtree along. Without it, the node moves alone and its children are handed to
        /// its old manager.
        /// </summary>
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.Cancel)]
        [HttpPost]
        public ActionResult DropItem(MoveActiveNodeModel model, int dragged, FormCollection collection)
        {
            // Dropped.Code is a PositionHistory item id. Its MasterId gives the node that becomes
            // the new manager.
            var response = Convert.ToInt32(collection["Dropped.Code"]);
            var draggedItem = OrganizationChartDAO.GetItemById(dragged);
            var dropEntity = OrganizationChartDAO.GetItemById(response);
            var dropChartDetail = BaseDAO.Get<OrganizationMasterEntity>(dropEntity.MasterId);
            using (var obs = new OrganizationChartBusiness())
            {
                // When findInLine reports that the target lies in the dragged node's line, the
                // move is refused and the dialog is redisplayed with an error.
                var isInLine = obs.findInLine(draggedItem.MasterId, dropChartDetail);
                if (isInLine)
                {
                    ViewBag.dragged = dragged;
                    if (draggedItem != null)
                    {
                        if (!(draggedItem.EmployeeId.GetValueOrDefault() == 0 && draggedItem.EmployeeId.HasValue))
                        {
                            if (draggedItem.Employee == null)
                            {
                                draggedItem.Employee = BaseDAO.Get<EmployeeAllEntity>(draggedItem.EmployeeId);
                            }
                            ViewBag.DraggedName = draggedItem.Employee.NameSurname;
                        }
                        if (draggedItem.Position != null)
                        {
                            ViewBag.DraggedPos = draggedItem.Position.Name;
                        }
                    }
                    model.Dragged = draggedItem;
                    model.ScenarioCode = BaseDAO.Get<OrganizationMasterEntity>(draggedItem.MasterId).ScenarioCode;

                    ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.GecerliSeceneldeDegisiklikOlusturulamaz) + "<br />" + NLanguageResource.Translate(LangEmployee.PozisyonAltindakiPozisyonaTasinamaz));
                    return View(model);
                }
            }

            // With MoveAllSubNodes, only the dragged node's ManagerId changes. Its children still
            // point at it, so the subtree follows without being rewritten.
            if (collection["MoveAllSubNodes"] == "true") //HOT Move işlemi.
            {
                var entity = BaseDAO.Get<OrganizationMasterEntity>(draggedItem.MasterId);
                entity.ManagerId = dropEntity.MasterId;
                draggedItem.SupervisorInfoCode = dropEntity.EmployeeId;
                BaseDAO.Update(entity);
                OrganizationChartDAO.UpdateItemManager(draggedItem);
            }
            else //COLD Move işlemi - Aktif hareket edilen node'un altındaki taşınan master öğesine bağlanır.
            {
                var oldNode = BaseDAO.Get<OrganizationMasterEntity>(draggedItem.MasterId);
                // ManagerId.Value requires the dragged node to have a manager. The dragged node's
                // old manager receives its children.
                var dropMasterId = oldNode.ManagerId.Value;
                int? dropEmployeeCode = 0;
                var curManager = BaseDAO.Get<OrganizationMasterEntity>(dropMasterId);
                // The children's new supervisor comes from the old manager's current row: its
                // employee, or its own supervisor when the position is vacant. It is null when the
                // old manager's ManagerId is exactly 0.
                if (curManager.ManagerId.GetValueOrDefault() != 0 || (curManager.ManagerId == null))
                {
                    var lastItem = FindLastItemWithMaster(dropMasterId);
                    if (lastItem != null)
                    {
                        if (lastItem.EmployeeId.HasValue)
                        {
                            dropEmployeeCode = lastItem.EmployeeId;
                        }
                        else
                        {
                            dropEmployeeCode = lastItem.SupervisorInfoCode;
                        }
                    }
                }
                else
                {
                    dropEmployeeCode = null;
                }
                // For example, take the chain A → B → {C, D} and drag B onto E without subnodes. C
                // and D are re-parented to A with A's occupant as supervisor, and B goes under E
                // with E's employee as supervisor.
                var chartItems = BaseDAO.GetByExpression<OrganizationMasterEntity>(i => i.ManagerId == draggedItem.MasterId);
                var subItems = new List<PositionHistoryEntity>();
                foreach (var item in chartItems)
                {
                    item.ManagerId = dropMasterId;
                    var orgItem = FindLastItemWithMaster(item.Id);
                    if (orgItem != null)
                    {
                        orgItem.SupervisorInfoCode = dropEmployeeCode;
                        subItems.Add(orgItem);
                    }
                }
                oldNode.ManagerId = dropEntity.MasterId;
                draggedItem.SupervisorInfoCode = dropEntity.EmployeeId;
                // The moved node, its row, the re-parented children and their updated rows are
                // written in one call.
                OrganizationChartDAO.DragNodeWithChildrenActive(oldNode, draggedItem, chartItems, subItems);
            }
            return JavaScript("refreshFrame();Dorlevel.Window.close();");
        }

        private bool IsSupervisor(int? nullable1, int? nullable2)
        {
            return true;
        }

        /// <summary>
        /// Opens the form to remove the employee from position row id. The row is copied into a
        /// PositionHistoryEntity for the form, and PositionCanceling reasons are offered.
        /// </summary>
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.Delete)]
        public ActionResult DeleteEmployeeFromPosition(int id, int chartId)
        {
            ViewBag.chartId = chartId;
            var entity = BaseDAO.Get<PositionHistoryAllEntity>(id);
            ViewBag.PromotionReasonList = _GetPromotionReasons(PositionOperationType.Terminate);

            var model = (PositionHistoryEntity)MapperDAO.SimilarEntityMapper(entity, new PositionHistoryEntity());
            return View(model);
        }

        /// <summary>
        /// Ends an employee's time in a position. type is converted to a PositionOperationType, and
        /// only Terminate changes data. Any other type renders OrgChartMain.
        /// </summary>
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.Delete)]
        [HttpPost]
        public ActionResult DeleteEmployeeFromPosition(PositionHistoryEntity entity, int type, int id, int chartId)
        {
            var localEntity = BaseDAO.Get<PositionHistoryAllEntity>(id);
            // Both objects are copies of the stored row. epOld becomes the closed record, and
            // newEntity becomes the vacant row that follows it.
            var epOld = new PositionHistoryEntity();
            var newEntity = new PositionHistoryEntity();
            newEntity = (PositionHistoryEntity)MapperDAO.SimilarEntityMapper(localEntity, newEntity);
            epOld = (PositionHistoryEntity)MapperDAO.SimilarEntityMapper(localEntity, epOld);
            var opType = Enum.ToObject(typeof(PositionOperationType), type);
            ViewBag.PositionOpType = opType;
            // An end date is required. The form is rebuilt from the stored row plus the posted
            // descriptions and shown with an error.
            if (entity.EndDate == null)
            {
                ViewBag.chartId = chartId;
                ViewBag.PromotionReasonList = _GetPromotionReasons(PositionOperationType.Terminate);
                epOld.ReasonDescription = entity.ReasonDescription;
                epOld.JobDescription = entity.JobDescription;
                epOld.EndDate = entity.EndDate;
                ModelState.AddModelError("EndDate", "Bitiş Tarihi boş bırakılamaz.");
                return View(epOld);
            }
            if ((PositionOperationType) opType == PositionOperationType.Terminate)
            {
                using (var persister = new NPersister())
                {
                    try
                    {
                        var masterId = epOld.MasterId;
                        // The nearest occupied superior is found before any write. It becomes the
                        // supervisor of this node's children once the position is vacant.
                        var newSupervisor = findNewSupervisor(chartId, masterId.Value);

                        epOld.EndDate = entity.EndDate;
                        epOld.PromotionReason = entity.PromotionReason;
                        epOld.PromotionReasonCodes = entity.PromotionReasonCodes;
                        epOld.ReasonDescription = entity.ReasonDescription;
                        epOld.JobDescription = entity.JobDescription;
                        OrganizationChartDAO.Terminate(epOld);
                        // Flush pushes the termination before the vacant successor row is saved
                        // through the same persister.
                        persister.Flush();
                        // The vacant row starts on the termination end date, on the same node,
                        // with no employee and blank descriptions.
                        newEntity.BeginDate = entity.EndDate.ToDateTime();
                        newEntity.EndDate = null;

                        newEntity.MasterId = masterId;
                        newEntity.EmployeeId = null;
                        newEntity.ReasonDescription = "";
                        newEntity.JobDescription = "";
                        persister.Save(newEntity);
                        setConnectedEmployees(newSupervisor, masterId.Value, chartId);
                        persister.Commit();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                return JavaScript("refreshFrame();Dorlevel.Window.close();");
            }
            return View("OrgChartMain");
        }


        /// <summary>
        /// Finds the employee of the nearest superior position that is not vacant.
        /// </summary>
        private int? findNewSupervisor(int chartId, int detailId)
        {
            int? newSupervisor = null;
            var currentItem = BaseDAO.Get<OrganizationMasterEntity>(detailId);
            // Climbs while ManagerId is not 0. Each manager's newest open row is examined, and the
            // first one with an employee wins. For example, with X → M1 (vacant) → M2 (employee
            // 42), X gets 42. If the top is reached without an occupant, the result is null.
            while (currentItem.ManagerId != 0)
            {
                var managerMaster = BaseDAO.Get<OrganizationMasterEntity>(currentItem.ManagerId);
                currentItem = managerMaster;

                var orgDetails =
                    BaseDAO.GetByExpression<PositionHistoryEntity>(i => (i.MasterId == managerMaster.Id) && (i.EndDate == null));
                var orderedDetails = orgDetails.OrderByDescending(i => i.BeginDate);
                if (orderedDetails.Count() > 0)
                {
                    var onDetail = orderedDetails.First();
                    if (onDetail.EmployeeId != null)
                    {
                        newSupervisor = onDetail.EmployeeId;
                        break;
                    }
                }
            }
            return newSupervisor;
        }

        /// <summary>
        /// Shows the delete confirmation for node uniqueId. It sets a warning when the node's
        /// current row is open and occupied. The node is expected to have at least one history row.
        /// </summary>
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.Delete)]
        public ActionResult DeleteNode(int uniqueId)
        {
            var entity = BaseDAO.Get<OrganizationMasterEntity>(uniqueId);
            var detail = FindLastItemWithMaster(uniqueId);
            if (detail.EndDate == null)
            {
                if (detail.EmployeeId != null)
                {
                    ViewBag.Error = "Bu pozisyonda çalışan olduğu için silme işlemini gerçekleştirmezsiniz. Lütfen, önce çalışanı bu pozisyondan çıkartın.";
                }
            }
            return View(entity);
        }

        /// <summary>
        /// Deletes node uniqueId after re-parenting its children in the same scenario to the node's
        /// own manager. The delete is refused while an employee still occupies the current row.
        /// </summary>
        [HttpPost]
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.Delete)]
        public ActionResult DeleteNode(int uniqueId, FormCollection collection)
        {
            var entity = BaseDAO.Get<OrganizationMasterEntity>(uniqueId);
            var lastItem = FindLastItemWithMaster(uniqueId);
            if (lastItem.EndDate == null && lastItem.EmployeeId != null)
            {
                ModelState.AddModelError("", "Bu pozisyonda çalışan olduğu için silme işlemini gerçekleştirmezsiniz. Lütfen, önce çalışanı bu pozisyondan çıkartın.");
            }
            if (ModelState.IsValid)
            {
                try
                {
                    var oldNode = entity;
                    var dropMasterId = oldNode.ManagerId;
                    // Children are re-attached before the node is deleted, so none of them is left
                    // pointing at a removed manager.
                    var chartItems =
                        BaseDAO.GetByExpression<OrganizationMasterEntity>(i => i.ScenarioCode == oldNode.ScenarioCode && i.ManagerId == oldNode.Id);
                    foreach (var item in chartItems)
                    {
                        item.ManagerId = dropMasterId;
                        BaseDAO.Update(item);
                    }

                    if (!lastItem.EndDate.HasValue && lastItem.EmployeeId != null)
                    {
                        var oldItem = lastItem;
                        BaseDAO.Delete(oldItem);
                        var newItem = new PositionHistoryEntity();
                        newItem = oldItem;
                        newItem.EndDate = DateTime.Today;
                        newItem.MasterId = null;
                        BaseDAO.Save(newItem);
                    }

                    BaseDAO.Delete(entity);
                }
                catch (Exception ex)
                {
                    // Any failure is shown as a record-not-found message followed by the base
                    // exception's message, and the confirmation view is kept.
                    ModelState.AddModelError("", NLanguageResource.Translate(LangEducation.KayitBulunamadi) + ": <br />" + ex.GetBaseException().Message);
                    return View(entity);
                }
                AddSuccessNotification();
                return JavaScript("refreshFrame();Dorlevel.Window.close();");
            }
            return View(entity);
        }

        /// <summary>
        /// Re-attaches oldNode's children to its manager. It then sets their supervisor from the
        /// manager's OrganizationDetailEntity, or clears it when that detail has no employee.
        /// First() throws when the manager has no detail record.
        /// </summary>
        private void setConnectedNode(OrganizationMasterEntity oldNode)
        {
            var dropMasterId = oldNode.ManagerId;
            var chartItems =
                BaseDAO.GetByExpression<OrganizationMasterEntity>(i => i.ScenarioCode == oldNode.ScenarioCode && i.ManagerId == oldNode.Id);
            foreach (var item in chartItems)
            {
                item.ManagerId = dropMasterId;
                BaseDAO.Update(item);
            }

            var details = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == oldNode.ManagerId);
            var orgDetail = details.First();
            if (orgDetail.EmployeeCode != null)
            {
                setConnectedEmployees(Convert.ToInt32(orgDetail.EmployeeCode), oldNode.Id, oldNode.ScenarioCode);
            }
            else
            {
                setConnectedEmployees(null, oldNode.Id, oldNode.ScenarioCode);
            }
        }

        #region Helper methods

        /// <summary>
        /// Terminate selects the PositionCanceling reasons, and every other operation type selects
        /// PositionCreated.
        /// </summary>
        public IList<PromotionReasonEntity> _GetPromotionReasons(PositionOperationType opType)
        {
            var rsType = opType == PositionOperationType.Terminate
                ? PromotionReasonTypeEnum.PositionCanceling
                : PromotionReasonTypeEnum.PositionCreated;
            var p = PromotionReasonDAO.GetPromotionReasons(rsType);
            return p;
        }

        #endregion

        //PopUP başlayncagı
        public ActionResult PositionInfo(int inckeyno, bool? isB2E)
        {
            ViewBag.isB2E = isB2E;
            if (inckeyno != 0)
            {
                var info = BaseDAO.Get<OrganizationNodeInfo>(inckeyno);
                // Competences are matched on the position code, and documents on the position's
                // Inckey. info.Position must therefore be loaded with the node info.
                info.PositionCompetences =
                    BaseDAO.GetByExpression<PositionCompetenceEntity>(i => i.PositionCode == info.PositionCode);
                info.PositionDocuments =
                    BaseDAO.GetByExpression<PositionDocumentEntity>(i => i.Id == info.Position.Inckey);

                // The employee name is loaded separately only when the info has an employee id but
                // the mapped employee is missing.
                if (info.EmployeeId != null && (info.Employee == null))
                {
                    info.Employee =
                        BaseDAO.Get<EmployeeNameSurnameEntity>(info.EmployeeId);
                }
                return View(info);
            }
            var entity = new OrganizationNodeInfo();
            return View(entity);
        }

        /// <summary>
        /// Opens the node edit form for the current row of node uniqueId. If that row references
        /// organizational codes whose lookups could not be loaded, the form is read-only and the
        /// problems are listed.
        /// </summary>
        [NActionAuthorize((short) 407, 4,
            (OperationType) EndpointActionCodes.Cancel)]
        public ActionResult EditNode(int uniqueId)
        {
            ViewBag.ShowSecondManager = SettingsHelper.Instance.UseMatrixOrganizationalStructure;
            var lastItem = FindLastItemWithMaster(uniqueId);
            ViewBag.IsEditable = true;
            if (lastItem.Assigned())
            {
                // Each check pairs a stored code with its lookup. A code without a loaded entity
                // means the definition no longer exists, and the field's translated name is placed
                // into the shared message.
                if (lastItem.PositionCode.Assigned() && lastItem.Position.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.TanimliOlmayanOrgAlaniniKullaniyorsunuz), NLanguageResource.Translate(LangEmployee.PozisyonUst_bilgi)));
                }
                if (lastItem.MainRegionCode.Assigned() && lastItem.MainRegion.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.TanimliOlmayanOrgAlaniniKullaniyorsunuz), NLanguageResource.Translate(LangEmployee.AnaYonetimAlani_Ustbilgi)));
                }
                if (lastItem.SubRegionCode.Assigned() && lastItem.SubRegion.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.TanimliOlmayanOrgAlaniniKullaniyorsunuz), NLanguageResource.Translate(LangEmployee.AltYonetimAlani_Ustbilgi)));
                }
                if (lastItem.SectionCode.Assigned() && lastItem.Section.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.TanimliOlmayanOrgAlaniniKullaniyorsunuz), NLanguageResource.Translate(LangEmployee.OrganizasyonelBolum)));
                }
                if (lastItem.DepartmentCode.Assigned() && lastItem.Department.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.TanimliOlmayanOrgAlaniniKullaniyorsunuz), NLanguageResource.Translate(LangEmployee.Departman_Ust)));
                }
                if (lastItem.UnitCode.Assigned() && lastItem.Unit.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.TanimliOlmayanOrgAlaniniKullaniyorsunuz), NLanguageResource.Translate(LangEmployee.Varyant_Ustbilgi)));
                }
                if (lastItem.GradeCode.Assigned() && lastItem.Grade.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.TanimliOlmayanOrgAlaniniKullaniyorsunuz), NLanguageResource.Translate(LangEmployee.Kademe_Ustbilgi)));
                }
                if (!ModelState.IsValid)
                {
                    ViewBag.IsEditable = false;
                    return View(lastItem);
                }
            }
            var master = BaseDAO.Get<OrganizationMasterEntity>(lastItem.MasterId);
            // When the row has a second supervisor, that person is shown from the current row of
            // the node's SecondManagerId. That id must then be set on the master.
            if ((lastItem.SecondSupervisorCode.GetValueOrDefault() != 0) && lastItem.SecondSupervisorCode.HasValue)
            {
                var result = FindLastItemWithMaster(master.SecondManagerId.Value);
                if (result != null)
                {
                    // Code is set to the PositionItemId. This matches what the POST actions expect
                    // in SecondSupervisor.Code.
                    var secondSup = new PositionHistoryToSelectEntity {BeginDate = result.BeginDate, Code = result.PositionItemId, PositionCode = result.PositionCode, Employee = result.Employee, EmployeeId = result.EmployeeId, EndDate = result.EndDate, Name = result.CompanyCode, };

                    // When the employee has to be loaded here, the description reads "name -
                    // position". When the employee was already present or there is none, the
                    // description is the position name only.
                    if (result.EmployeeId.GetValueOrDefault() > 0 && result.EmployeeId.HasValue && result.Employee == null)
                    {
                        secondSup.Employee = BaseDAO.Get<EmployeeAllEntity>(result.EmployeeId);
                        secondSup.Description = secondSup.Employee.NameSurname + " - " + result.Position.Name;
                    }
                    else
                    {
                        secondSup.Description = result.Position.Name;
                    }
                    lastItem.SecondSupervisor = secondSup;
                }
                else
                {
                    lastItem.SecondSupervisor = new PositionHistoryToSelectEntity();
                }
            }
            ViewBag.ScenarioId = master.ScenarioCode;
            return View(lastItem);
        }

        /// <summary>
        /// Saves node edits. With the same BeginDate the organizational fields are updated in
        /// place. With a new BeginDate the old row is closed and the posted row is saved as a new
        /// one that keeps the same employee.
        /// </summary>
        [HttpPost]
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.Edit)]
        public ActionResult EditNode(PositionHistoryEntity entity)
        {
            // conflictCount holds the chosen second supervisor's PositionItemId, which is resolved
            // below into that row's employee and node.
            var conflictCount = 0;
            var isSecondManagerUpdated = false;
            ModelState.Remove("EmployeeSelect.Code");
            ModelState.Remove("EmployeeSelect");
            var oldEntity = BaseDAO.Get<PositionHistoryAllEntity>(entity.PositionItemId);

            if (entity.SecondSupervisorCode.HasValue)
            {
                conflictCount = entity.SecondSupervisorCode.Value;
                ModelState.Remove("SecondSupervisor");
                isSecondManagerUpdated = true;
            }
            else
            {
                entity.SecondSupervisor = null;
                entity.SecondSupervisorCode = null;
                ModelState.Remove("SecondSupervisor.Code");
                ModelState.Remove("SecondSupervisor");
            }

            if (ModelState.IsValid)
            {
                using (var tx = NTransaction.BeginTransaction())
                {
                    //Eğer aynı Tarihse Update et
                    if (oldEntity.BeginDate == entity.BeginDate)
                    {
                        if (isSecondManagerUpdated)
                        {
                            var newSuperior = OrganizationChartDAO.GetItemById(conflictCount);
                            entity.SecondSupervisorCode = newSuperior.EmployeeId;
                            // The second manager's node id goes to UpdateOrganizationalFields.
                            // Without a second supervisor, 0 is passed.
                            OrganizationChartDAO.UpdateOrganizationalFields(entity, newSuperior.MasterId);
                        }
                        else //Employee dışındaki herşeyi güncelle.
                        {
                            OrganizationChartDAO.UpdateOrganizationalFields(entity, 0);
                        }
                    }
                    else
                    {
                        // The old row ends on the new begin date. The new row keeps the old
                        // employee, because the form does not edit the occupant.
                        oldEntity.EndDate = entity.BeginDate;
                        OrganizationChartDAO.ClosePositionItem(oldEntity);
                        entity.MainRegion = entity.MainRegionCode.NotAssigned() ? null : entity.MainRegion;
                        entity.SubRegion = entity.SubRegionCode.NotAssigned() ? null : entity.SubRegion;
                        entity.Department = entity.DepartmentCode.NotAssigned() ? null : entity.Department;
                        entity.Section = entity.SectionCode.NotAssigned() ? null : entity.Section;
                        entity.Unit = entity.UnitCode.NotAssigned() ? null : entity.Unit;
                        entity.Grade = entity.GradeCode.NotAssigned() ? null : entity.Grade;
                        entity.EmployeeId = oldEntity.EmployeeId;

                        BaseDAO.Save(entity);
                    }
                    tx.Commit();
                }
                AddSuccessNotification();
                return JavaScript("refreshFrame();Dorlevel.Window.close();");
            }
            return View(entity);
        }

        /// <summary>
        /// Returns the newest open row of the nearest superior node that has an employee, starting
        /// at the direct manager. It returns null when there is no manager, when the direct manager
        /// has no open row, or when the top is reached while every position is vacant.
        /// </summary>
        private PositionHistoryAllEntity FindFirstSupervisor(int masterId)
        {
            var master = BaseDAO.Get<OrganizationMasterEntity>(masterId);
            var managerEntity = BaseDAO.Get<OrganizationMasterEntity>(master.ManagerId);
            if (managerEntity == null)
            {
                return null;
            }
            var items = BaseDAO.GetByExpression<PositionHistoryAllEntity>(i => (i.MasterId == managerEntity.Id) && (i.EndDate == null));
            var orderedItems = items.OrderByDescending(i => i.BeginDate);
            if (orderedItems.Count() > 0)
            {
                var lastItem = orderedItems.First();
                while (lastItem.EmployeeId == null)
                {
                    managerEntity = BaseDAO.Get<OrganizationMasterEntity>(managerEntity.ManagerId);
                    if (managerEntity == null)
                    {
                        return null;
                    }
                    items = BaseDAO.GetByExpression<PositionHistoryAllEntity>(i => (i.MasterId == managerEntity.Id) && (i.EndDate == null));
                    orderedItems = items.OrderByDescending(i => i.BeginDate);
                    // A manager with no open row yields an empty entity whose EmployeeId is null,
                    // so the climb continues past it.
                    lastItem = orderedItems.Count() > 0 ? orderedItems.First() : new PositionHistoryAllEntity();
                }
                if (lastItem.EmployeeId == null)
                {
                    return null;
                }
                return lastItem;
            }
            return null;
        }

        #region Ajax-Post methods

        /// <summary>
        /// Returns the position's job description and grade as JSON for autofilling the form. An
        /// unknown code returns an empty string.
        /// </summary>
        public JsonResult GetLookUpsFromPositionId(string positionCode)
        {
            var pos = BaseDAO.Get<PositionEntity>(positionCode);
            if (pos != null)
            {
                var returnctx = new {pos.JobDescription, pos.Grade};
                return Json(returnctx, JsonRequestBehavior.AllowGet);
            }
            return Json("", JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Creates several nodes under managerId in one write. All of them share the posted
        /// organizational fields, and each may get one employee from employeeList.
        /// </summary>
        [HttpPost]
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.Edit)]
        public ActionResult SaveMultipleNode(PositionHistoryEntity model, int managerId, int scenarioId, FormCollection collection)
        {
            // The node count is the larger of numberOfPeople and the number of employeeList
            // entries. For example, numberOfPeople 5 with "7,,9" makes five nodes: employee 7,
            // vacant, employee 9, vacant, vacant. An empty list still splits into one entry.
            var x = Convert.ToInt32(collection["numberOfPeople"]);
            var sarr = collection["employeeList"];
            var data = sarr.Split(',');

            if (x < data.Length)
            {
                x = data.Length;
            }

            IList<ActiveNodeModel> models = new List<ActiveNodeModel>();
            IList<OrganizationMasterEntity> masters = new List<OrganizationMasterEntity>();
            IList<PositionHistoryEntity> details = new List<PositionHistoryEntity>();
            PositionHistoryEntity newManager = null;

            // A second supervisor code of null or 0 means none. Otherwise the chosen position row
            // gives every new node the same second manager.
            if ((model.SecondSupervisorCode.GetValueOrDefault() == 0) || !model.SecondSupervisorCode.HasValue)
            {
                model.SecondSupervisor = null;
                ModelState.Remove("SecondSupervisor.Code");
            }
            else
            {
                //Eğer secondSupervisor girilmiş ise, bu supervisor'ün masterId'si zorunlu olmamalı.
                //return hale db'den managerin bilgileri atanıyor.
                var id = model.SecondSupervisor.Code;
                newManager = OrganizationChartDAO.GetItemById(id);
            }
            ModelState.Remove("SecondSupervisor");
            ModelState.Remove("EmployeeSelect.Code");
            ModelState.Remove("EmployeeSelect");

            if (ModelState.IsValid)
            {
                for (var i = 0; i < x.ToInt(); i++)
                {
                    var actNodeModel = new ActiveNodeModel();
                    actNodeModel.master = new OrganizationMasterEntity {ManagerId = managerId, ScenarioCode = scenarioId};
                    actNodeModel.detail = new PositionHistoryEntity();
                    actNodeModel.detail.MainRegionCode = model.MainRegionCode;
                    actNodeModel.detail.SubRegionCode = model.SubRegionCode;
                    actNodeModel.detail.DepartmentCode = model.DepartmentCode;
                    actNodeModel.detail.SectionCode = model.SectionCode;
                    actNodeModel.detail.UnitCode = model.UnitCode;
                    actNodeModel.detail.PositionCode = model.PositionCode;
                    actNodeModel.detail.SupervisorInfoCode = model.SupervisorInfoCode;
                    actNodeModel.detail.GradeCode = model.GradeCode;
                    actNodeModel.detail.BeginDate = model.BeginDate;
                    if (i < data.Length)
                    {
                        // An empty entry in the list leaves that node vacant. Indexes past the
                        // list's end are vacant as well.
                        if (data[i].ToString() != "")
                        {
                            actNodeModel.detail.EmployeeId = Convert.ToInt32(data[i]);
                        }
                    }
                    if (newManager != null)
                    {
                        actNodeModel.master.SecondManagerId = newManager.MasterId;
                        actNodeModel.detail.SecondSupervisorCode = newManager.EmployeeId;
                        if (newManager.EmployeeId.GetValueOrDefault() != 0 || !newManager.EmployeeId.HasValue)
                        {
                            actNodeModel.detail.SecondSupervisorEmployeeCode = newManager.EmployeeId;
                            actNodeModel.detail.SecondSupervisorEmployee = BaseDAO.Get<EmployeeEntity>(newManager.EmployeeId);
                        }
                    }
                    // masters and details are filled in the same order, so entry i of each belongs
                    // to the same new node.
                    masters.Add(actNodeModel.master);
                    details.Add(actNodeModel.detail);
                    models.Add(actNodeModel);
                }
                OrganizationChartDAO.SaveMultipleNode(masters, details);
                AddSuccessNotification();
                return JavaScript("refreshFrame();Dorlevel.Window.close();");
            }

            return View(model);
        }


        #endregion

        /// <summary>
        /// Opens the profile comparison page for node nodeId. The grid loads its rows from
        /// _GetProfileComparisons.
        /// </summary>
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.View)]
        public ActionResult ProfileComparison(int nodeId)
        {
            ViewBag.NodeId = nodeId;
            return View();
        }

        /// <summary>
        /// Returns one page of competence comparison rows for the grid. When the grid sends no
        /// sort, Id ascending is used so the paging order stays fixed.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.View)]
        public ActionResult _GetProfileComparisons(int nodeId, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && (command.SortDescriptors.Count > 0))
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor> { new SortDescriptor { Member = "Id", SortDirection = ListSortDirection.Ascending } };
            }

            using (var bmd = new OrganizationItemBusiness())
            {
                // Enum-typed filter and sort members are converted for PositionCompetenceEntity
                // before being translated into criteria and an order list.
                var p = bmd.GetComparedProfileValuesActive(nodeId,
                    command.FilterDescriptors.TransformEnumFilterDescriptors<PositionCompetenceEntity>().ToNCriteria(),
                    command.Page, command.PageSize, sortDescriptors.TransformEnumSortDescriptors<PositionCompetenceEntity>().ToNOrderList());
                return GridViewModel(new NGridData<PositionCompetenceComparisonDTO>("EmployeeDebtAdvanceList", p));
            }
        }

        #region Ajax-Post methods

        /// <summary>
        /// Returns the node's summary for the active chart as JSON.
        /// </summary>
        [HttpPost]
        [NActionAuthorize((short) EndpointEnum.OrgScenarioEditorActivateManager, 4,
            (OperationType) EndpointActionCodes.View)]
        public JsonResult PositionNodeSummary(int nodeId)
        {
            using (var businessLayer = new OrganizationItemBusiness())
            {
                var r = businessLayer.GetNodeInfoActive(nodeId);
                return Json(r, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion
    }
}
