/*
 * Serves the organization chart screens. It exports a scenario's chart as a Visio file, as an HTML
 * page ordered by grade, or as a PDF built from HTML the browser posted earlier, and it edits the
 * chart tree. Each node is an OrganizationMasterEntity, whose ManagerId points to the parent node
 * and whose ScenarioCode names the chart, paired with an OrganizationDetailEntity whose
 * OrgDetailId equals the master Id and which holds the employee, position, organizational codes
 * and supervisor codes. GET actions prepare a popup form; POST actions save through BaseDAO or
 * OrganizationChartDAO and answer with script that refreshes the chart frame and closes the popup.
 * When a node gains or loses its employee, is moved or is deleted, the supervisor codes on the
 * affected direct children are rewritten. SetOrgChartHTMLToSession has to run before
 * PrintLargeOrgChart, which consumes the session entry it leaves.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Core.Query;
using Dorlevel.Framework.Dao.Localization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Framework.Web.Enterprise.Mvc.Log;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Mvc.Attype;
using Dorlevel.Framework.Web.Configuration;
using Dorlevel.Framework.Web.Security.Authentication;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Web.Security.Authorization.Helpers;
using Dorlevel.HR.Business.Common.Classification;
using Dorlevel.HR.Business.Common.OrganizationalDefinitions;
using Dorlevel.HR.Business.Employee.Personnel;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DataAccess.Common.OrganizationalDefinitions;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DTO.Common.OrganizationalDefinitions;
using Dorlevel.HR.DTO.Employee.Personnel;
using Dorlevel.HR.DTO.EmployeeToApprove;
using Dorlevel.HR.DTO.HRExporting;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.SystemObject;
using Dorlevel.HR.Entity.Common.Classification;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Employee.Personnel;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.EmployeeToApprove;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Entity.SystemObject;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Auth;
using Dorlevel.HR.Lib.Service;
using Dorlevel.HR.OrganizationManagement.AutoCompletes;
using Dorlevel.HR.OrganizationManagement.Models;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web;
using Dorlevel.HR.Web.Configuration;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.Infrastructure;
using Dorlevel.HR.DTO.Enums.HRExporting;
using Dorlevel.HR.Business.HRExporting;
using Dorlevel.HR.DTO.Dashboard;
using Dorlevel.HR.DataAccess.Core.OrganizationChart;
using Dorlevel.HR.Entity.Enums.OrganizationChart;
using Dorlevel.HR.Entity.OrgChart2;
using Dorlevel.Framework.Web.PageTitle;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Entity.Enums.Approval;

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    public partial class OrganizationChartController : NHrController
    {
        /// <summary>
        /// The title is translated from a resource key on every read rather than stored.
        /// </summary>
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.ORG_CHART_TITLE);
            }
        }

        public ActionResult ExportOrgSchemaToVisio(int scenarioId, string rootId)
        {
            // The Visio export takes its inputs through the generic id/code/name DTO: the scenario
            // id travels as Id and the root node id as Code.
            IdCodeNameParametersDTO parameters = new IdCodeNameParametersDTO { Id = scenarioId, Code = rootId };

            using (var ebo = new HRExportingBusiness(HRExportingTypeEnum.ORGSCHEMA_VISIO, parameters))
            {
                // The bytes, content type and download name produced by the business object go
                // straight into the file response, built inside the using block so the business
                // object is disposed afterwards.
                HrExportingFileDTO file = ebo.GetExportingFile();
                return File(file.FileContent, file.FileContentType, file.FileDownloadName);
            }
        }

        public ActionResult DrawOrgSchemaByGrade(int scenarioId, string rootId)
        {
            // Only the scenario and root ids are handed to the view; no chart data is loaded by
            // this action.
            ViewBag.ScenarioID = scenarioId;
            ViewBag.RootID = rootId;
            return View();
        }

        public ActionResult GetContentOrgSchemaByGrade(int scenarioId, string rootId)
        {
            var style = "";
            // The two style sheets hold the same rules except for the chart background and the
            // position and employee header colours; the IsLogo setting picks which one is embedded
            // in the generated page.
            if (HRWebConfiguration.IsLogo)
            {
                style = @"div.orgChart .node-line{border:0}div.orgChart{/*background:#fcf6fd;border:1px solid #ccc;*/width:100%;box-sizing:border-box;padding-top:6px;}div.orgChart .node-row{border:0}div.orgChart .space{border:0;height:1px;width:50px}div.orgChart .position-pointer,div.orgChart div.node{font-family:Arial,Helvetica,sans-serif;border-radius:6px;font-size:11px;cursor:default;min-height:50px;margin-bottom:5px;margin-right:5px;position:relative;}div.orgChart div.node{background:#f5effb;border:2px solid #e0d6e6;text-align:center;vertical-align:middle;min-width:80px}div.orgChart td{padding:0 1px;text-align:center;vertical-align:top}div.orgchart table{border:0;text-align:center}div.orgchart table *{margin:0}div.orgChart .employee,div.orgChart .position, div.orgChart .position-assistant{min-height:25px;display:block;padding:6px 20px;width:100%;box-sizing:border-box;-webkit-box-sizing:border-box;-moz-box-sizing:border-box}div.orgChart .position a{color:#fff}div.orgChart .employee a{color:#604a70}div.orgChart .position{background:#00588f;color:#fff;border-top-left-radius:6px;border-top-right-radius:6px}div.orgChart .position-assistant{background:#CCA352;color:#fff;border-top-left-radius:6px;border-top-right-radius:6px}div.orgChart .employee{background:#fff;color:#604a70;border-bottom-left-radius:6px;border-bottom-right-radius:6px}div.orgChart .position-pointer{font-family:Arial,Helvetica,sans-serif;background:#e6e6e6;border-radius:6px;margin-right:5px;border:2px solid #cfcecf;min-height:50px;min-width:60px;color:gray;font-size:11px;padding:15px 0;box-sizing:border-box;-webkit-box-sizing:border-box;-moz-box-sizing:border-box;position:fixed; z-index:2;}div.orgChart div.node .round-box {border-radius: 50%;background: #4e4455;width: 15px;height: 15px;color: rgb(255, 255, 255);position: absolute; top: -5px;right: -5px;text-align: center;padding: 3px;font-size: 10px;}";
            }
            else
            {
                style = @"div.orgChart .node-line{border:0}div.orgChart{background:#fcf6fd;/*border:1px solid #ccc;*/width:100%;box-sizing:border-box;padding-top:6px;}div.orgChart .node-row{border:0}div.orgChart .space{border:0;height:1px;width:50px}div.orgChart .position-pointer,div.orgChart div.node{font-family:Arial,Helvetica,sans-serif;border-radius:6px;font-size:11px;cursor:default;min-height:50px;margin-bottom:5px;margin-right:5px;position:relative;}div.orgChart div.node{background:#f5effb;border:2px solid #e0d6e6;text-align:center;vertical-align:middle;min-width:80px}div.orgChart td{padding:0 1px;text-align:center;vertical-align:top}div.orgchart table{border:0;text-align:center}div.orgchart table *{margin:0}div.orgChart .employee,div.orgChart .position, div.orgChart .position-assistant{min-height:25px;display:block;padding:6px 20px;width:100%;box-sizing:border-box;-webkit-box-sizing:border-box;-moz-box-sizing:border-box}div.orgChart .position a{color:#fff}div.orgChart .employee a{color:#604a70}div.orgChart .position{background:#9976b3;color:#fff;border-top-left-radius:6px;border-top-right-radius:6px}div.orgChart .position-assistant{background:#CCA352;color:#fff;border-top-left-radius:6px;border-top-right-radius:6px}div.orgChart .employee{background:#f5effb;color:#604a70;border-bottom-left-radius:6px;border-bottom-right-radius:6px}div.orgChart .position-pointer{font-family:Arial,Helvetica,sans-serif;background:#e6e6e6;border-radius:6px;margin-right:5px;border:2px solid #cfcecf;min-height:50px;min-width:60px;color:gray;font-size:11px;padding:15px 0;box-sizing:border-box;-webkit-box-sizing:border-box;-moz-box-sizing:border-box;position:fixed; z-index:2;}div.orgChart div.node .round-box {border-radius: 50%;background: #4e4455;width: 15px;height: 15px;color: rgb(255, 255, 255);position: absolute; top: -5px;right: -5px;text-align: center;padding: 3px;font-size: 10px;}";
            }
            // The script makes the generated page call executeWhenIframeLoaded on its parent
            // window once it loads, so the HTML is meant to be shown inside an iframe.
            HtmlParemetersDTO parameters = new HtmlParemetersDTO()
            {
                Id = scenarioId,
                Code = rootId,
                Name = "Org Grade Schema",
                Style = style,
                Script = "window.onload=function(){parent.executeWhenIframeLoaded();}"
            };
            using (var ebo = new Dorlevel.HR.Business.HRExporting.HRExportingBusiness(HRExportingTypeEnum.ORGSCHEMA_ORDERED_BY_GRADE_HTML, parameters))
            {
                // The exporter's general result is cast to HtmlFileDTO; for the grade-ordered HTML
                // export it carries the markup in HTMLText, which is returned as plain content
                // rather than as a download.
                HtmlFileDTO file = (HtmlFileDTO)ebo.GetExportingFile();
                return Content(file.HTMLText);
            }
        }

        /// <summary>
        /// Stores chart markup posted by the browser so that a later PrintLargeOrgChart request can
        /// turn it into a PDF. ValidateInput(false) is needed because the body is HTML, which MVC
        /// request validation would otherwise reject. The JSON status tells the caller whether the
        /// value was stored.
        /// </summary>
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult SetOrgChartHTMLToSession(string html)
        {
            try
            {
                Session["_org_chart_html_"] = html;
                return Json(new ResultStatus<bool>(true));
            }
            catch (Exception)
            {
                return Json(new ResultStatus<bool>(false));
            }
        }

        /// <summary>
        /// Turns the HTML stored by SetOrgChartHTMLToSession into a PDF of the requested paper size
        /// and sends it as a download.
        /// </summary>
        public FileResult PrintLargeOrgChart(int height, int width)
        {
            try
            {
                // Without a stored entry, ToString throws here, so printing works only after
                // SetOrgChartHTMLToSession in the same session.
                var html = Session["_org_chart_html_"].ToString();

                // The height and width from the request are passed through unchanged as the PDF
                // paper dimensions.
                var parametersPdf = new HtmlToPdfParemetersDTO()
                {
                    Name = "OrgChart",
                    HtmlText = html,
                    PaperHeight = height,
                    PaperWidth = width,
                };

                using (var ebo = new HRExportingBusiness(HRExportingTypeEnum.ORGSCHEMA_HTML_TO_PDF, parametersPdf))
                {
                    HrExportingFileDTO file = ebo.GetExportingFile();

                    return File(file.FileContent, file.FileContentType, file.FileDownloadName);
                }
            }
            catch (Exception)
            {

                throw;
            }
            finally
            {
                // The stored HTML is removed whether the export succeeded or threw, so each posted
                // chart is printed at most once and does not linger in the session.
                Session.Remove("_org_chart_html_");
            }

        }


        /// <summary>
        /// Prepares the form for adding a child under node managerId. The new node copies the
        /// manager node's organizational fields, and its supervisor is the manager node's employee
        /// or, when that position is vacant, the employee found by FindFirstSupervisor. The second
        /// manager field is offered only when the matrix organizational structure setting is on.
        /// </summary>
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Execute)]
        public ActionResult AddNode(int managerId, int scenarioId)
        {
            ViewBag.AddNode = true;
            ViewBag.ManagerId = managerId;
            ViewBag.ScenarioId = scenarioId;
            ViewBag.ShowSecondManager = SettingsHelper.Instance.UseMatrixOrganizationalStructure;
            // managerId must have a detail row, otherwise First throws.
            var detail = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == managerId).First();
            if (!detail.EmployeeCode.HasValue)
            {
                // FindFirstSupervisor starts at the manager's own master and climbs above it; if
                // it reaches the top without finding an employee it returns a fresh empty detail
                // rather than null.
                detail = FindFirstSupervisor(managerId);
            }
            var ent = new OrganizationDetailEntity()
            {
                OrgSupervisorCode = detail.EmployeeCode,
                SupervisorInfoCode = detail.EmployeeCode
            };
            SetOrganizationalFieldsByManager(managerId, ent);
            return View(ent);

        }

        /// <summary>
        /// Copies region, sub region, department, section, unit and grade, both the codes and the
        /// loaded objects, from the manager node's detail onto the new node, so a new child starts
        /// with its manager's organizational placement; the position is not copied.
        /// </summary>
        private void SetOrganizationalFieldsByManager(int managerId, OrganizationDetailEntity ent)
        {
            var dent = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Dorlevel.HR.Entity.OrganizationChart.OrganizationDetailEntity>(i => i.OrgDetailId == managerId).First();

            ent.MainRegion = dent.MainRegion;
            ent.MainRegionCode = dent.MainRegionCode;
            ent.SubRegion = dent.SubRegion;
            ent.SubRegionCode = dent.SubRegionCode;
            ent.Department = dent.Department;
            ent.DepartmentCode = dent.DepartmentCode;
            ent.Section = dent.Section;
            ent.SectionCode = dent.SectionCode;
            ent.Unit = dent.Unit;
            ent.UnitCode = dent.UnitCode;
            ent.GradeCode = dent.GradeCode;
        }

        /// <summary>
        /// Saves a new node under managerId as a master/detail pair through
        /// OrganizationChartDAO.AddPassiveNode.
        /// </summary>
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Execute)]
        [HttpPost]
        public ActionResult AddNode(OrganizationDetailEntity entity, int managerId, int scenarioId, FormCollection collection)
        {
            // A second supervisor counts as chosen only when its Code is non-zero; otherwise it is
            // dropped and its validation entry removed so the form can still pass.
            if (entity.SecondSupervisor == null || entity.SecondSupervisor.Code == 0)
            {
                entity.SecondSupervisor = null;
                ModelState.Remove("SecondSupervisor.Code");
            }
            // The employee selector is optional here, so its validation entries are always
            // discarded.
            ModelState.Remove("EmployeeSelect.Code");
            ModelState.Remove("EmployeeSelect");
            // Position is the required field: its automatic error is replaced by the translated
            // message and the form is redisplayed without saving.
            if (entity.PositionCode == null)
            {
                ModelState.Remove("PositionCode");
                ModelState.AddModelError("PositionCode", NLanguageResource.Translate(LangEmployee.POSITION_MANDATORY));
                return View(entity);
            }
            if (ModelState.IsValid)
            {
                var masterEnt = new OrganizationMasterEntity
                {
                    ManagerId = managerId,
                    ScenarioCode = scenarioId
                };
                // On the master, SecondManagerId holds the second supervisor node (Code); on the
                // detail, SecondSupervisorCode takes its Id and SecondSupervisorEmployeeCode its
                // selected employee when one is set.
                if (entity.SecondSupervisor != null)
                {
                    masterEnt.SecondManagerId = entity.SecondSupervisor.Code;
                    entity.SecondSupervisorCode = entity.SecondSupervisor.Id;
                    if (entity.SecondSupervisor.EmployeeSelect != null)
                    {
                        entity.SecondSupervisorEmployeeCode = entity.SecondSupervisor.EmployeeSelectId;
                    }
                }
                // Each organizational object is kept only when its code is assigned, so a cleared
                // code does not leave an object bound from the form.
                entity.MainRegion = entity.MainRegionCode.NotAssigned() ? null : entity.MainRegion;
                entity.SubRegion = entity.SubRegionCode.NotAssigned() ? null : entity.SubRegion;
                entity.Department = entity.DepartmentCode.NotAssigned() ? null : entity.Department;
                entity.Section = entity.SectionCode.NotAssigned() ? null : entity.Section;
                entity.Unit = entity.UnitCode.NotAssigned() ? null : entity.Unit;
                entity.Grade = entity.GradeCode.NotAssigned() ? null : entity.Grade;
                // The master, carrying the parent link and scenario, and the detail are stored
                // together by the DAO.
                OrganizationChartDAO.AddPassiveNode(masterEnt, entity);
                return JavaScript("refreshFrame();Dorlevel.Window.close();");
            }
            return View(entity);
        }


        /// <summary>
        /// Prepares the form for putting an employee into position node id, starting with the
        /// supervisor code of the nearest ancestor that has an employee.
        /// </summary>
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Execute)]
        public ActionResult AddEmployeeToPosition(int id, int chartId)
        {
            ViewBag.chartId = chartId;
            var ent = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<OrganizationDetailEntity>(id);
            ent.OrgSupervisor = FindFirstSupervisor(ent.OrgDetailId);
            if (ent.OrgSupervisor != null)
            {
                ent.SupervisorInfoCode = ent.OrgSupervisor.EmployeeCode;
            }
            return View(ent);
        }

        /// <summary>
        /// Climbs the master chain from masterId and returns the detail of the nearest ancestor
        /// that has an employee; the node's own employee is never considered. The outer loop
        /// returns on its first pass, while the inner loop climbs one ManagerId at a time and
        /// returns a new empty detail when a lookup yields no master. A node whose ManagerId is 0
        /// is at the top and also yields an empty detail. Example: node 12 under node 8 (vacant)
        /// under node 3 (employee 40) returns the detail of node 3.
        /// </summary>
        private OrganizationDetailEntity FindFirstSupervisor(int masterId)
        {
            var master = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<OrganizationMasterEntity>(masterId);
            while (master.ManagerId != 0)
            {
                var managerEntity = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<OrganizationMasterEntity>(master.ManagerId);
                var detEnt = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == managerEntity.Id).First();
                while (detEnt.EmployeeCode == null)
                {
                    managerEntity = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<OrganizationMasterEntity>(managerEntity.ManagerId);
                    if (managerEntity == null)
                    {
                        return new OrganizationDetailEntity();
                    }
                    detEnt = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == managerEntity.Id).First();
                }

                if (detEnt.EmployeeCode == null)
                {
                    return null;
                }
                return detEnt;
            }
            return new OrganizationDetailEntity();
        }

        /// <summary>
        /// Places the chosen employee on the node and makes that employee the supervisor of the
        /// node's direct children.
        /// </summary>
        [HttpPost]
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Save)]
        public ActionResult AddEmployeeToPosition(OrganizationDetailEntity model, int chartId)
        {
            // Without an employee the view is redisplayed with a translated error and nothing is
            // saved.
            if (model.EmployeeCode == null)
            {
                ModelState.Remove("EmployeeCode");
                ModelState.AddModelError("Employee", NLanguageResource.Translate(LangEmployee.POSITION_ADD_EMPLOYEE_MANDATORY));
                return View();
            }

            // With the OnlyInOnePosition setting on, the save is refused when IsEmployeeOnScenario
            // reports the employee already placed in chart chartId; the node's own id is passed
            // along with it.
            if (SettingsHelper.Instance.OnlyInOnePosition)
            {
                var control = OrganizationChartDAO.IsEmployeeOnScenario(model.EmployeeCode.Value, chartId, model.OrgDetailId);
                if (control)
                {
                    ModelState.AddModelError("EmployeeCode", NLanguageResource.Translate(LangEmployee.ONLY_ONE_POSITION));
                    return View(model);
                }
            }
            model.EndDate = null;

            // The children are updated before the node itself is saved.
            setConnectedEmployees(model.EmployeeCode, model.OrgDetailId, chartId);
            BaseDAO.Update(model);


            return JavaScript("refreshFrame();Dorlevel.Window.close();");
        }

        /// <summary>
        /// Writes amirId as both OrgSupervisorCode and SupervisorInfoCode on every direct child of
        /// node detayId in scenario chartId, saving each child's detail separately; grandchildren
        /// are not touched. A null amirId clears the supervisor of each child. Each child must have
        /// a detail row, since ElementAt(0) throws on an empty result. Example: node 10 receives
        /// employee 500, so the details of nodes whose ManagerId is 10 get 500.
        /// </summary>
        private void setConnectedEmployees(int? amirId, int detayId, int chartId)
        {
            var enlist = BaseDAO.GetByExpression<OrganizationMasterEntity>(i => i.ScenarioCode == chartId && i.ManagerId == detayId);
            foreach (OrganizationMasterEntity dependent in enlist)
            {
                var dep = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == dependent.Id);
                dep.ElementAt(0).OrgSupervisorCode = amirId;
                dep.ElementAt(0).SupervisorInfoCode = amirId;
                BaseDAO.Update(dep.ElementAt(0));
            }

        }

        /// <summary>
        /// Prepares the move form for node dragged, showing its employee's name and position name
        /// when they are loaded, and takes the scenario from its master.
        /// </summary>
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Save)]
        public ActionResult DropItem(int dragged)
        {
            ViewBag.dragged = dragged;
            var dragList = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == dragged);
            if (dragList.Count > 0)
            {
                OrganizationDetailEntity dragDetail = dragList.First();
                if (dragDetail.Employee != null)
                {
                    ViewBag.DraggedName = dragDetail.Employee.NameSurname;
                }
                if (dragDetail.Position != null)
                {
                    ViewBag.DraggedPos = dragDetail.Position.Name;
                }
            }
            var model = new MoveNodeModel();
            model.Dragged = dragList.First();
            model.ScenarioCode = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<OrganizationMasterEntity>(dragged).ScenarioCode;
            return View(model);
        }

        /// <summary>
        /// Moves node dragged under the node chosen in the form field Dropped.Code. Before anything
        /// changes, findInLine is asked about the dragged node and the target's master; a true
        /// answer redisplays the form with the dragged node's details and a translated error, and
        /// nothing is saved.
        /// </summary>
        [HttpPost]
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Save)]
        public ActionResult DropItem(MoveNodeModel model, int dragged, FormCollection collection)
        {
            // Convert.ToInt32 returns 0 for a null field value and throws on a non-numeric one.
            int dropped = Convert.ToInt32(collection["Dropped.Code"]);
            var dragEntity = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<OrganizationDetailEntity>(dragged);
            var dropList = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == dropped);
            var dropEntity = dropList.First();

            var master = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<OrganizationMasterEntity>(dropEntity.OrgDetailId);
            using (var chartBusiness = new OrganizationChartBusiness())
            {
                var control = chartBusiness.findInLine(dragEntity.OrgDetailId, master);
                if (control)
                {
                    ViewBag.dragged = dragged;
                    if (dragEntity != null)
                    {
                        // The employee may not be loaded with the detail, so it is fetched by code
                        // before its name is shown.
                        if (dragEntity.EmployeeCode != null && dragEntity.EmployeeCode != 0)
                        {
                            if (dragEntity.Employee == null)
                            {
                                dragEntity.Employee = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<EmployeeAllEntity>(dragEntity.EmployeeCode);
                            }
                            ViewBag.DraggedName = dragEntity.Employee.NameSurname;
                        }
                        if (dragEntity.Position != null)
                        {
                            ViewBag.DraggedPos = dragEntity.Position.Name;
                        }
                    }
                    model.Dragged = dragEntity;
                    model.ScenarioCode = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<OrganizationMasterEntity>(dragEntity.OrgDetailId).ScenarioCode;

                    ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.DRAG_POSITION_LINE_ERROR) + "<br />" +
                        NLanguageResource.Translate(LangEmployee.DRAG_POSITION_LINE_ERROR_ONLY_SCH));
                    return View(model);
                }
            }

            // MoveAllSubNodes decides whether the subtree goes with the node. When it is "true",
            // only the dragged master's ManagerId changes; its children still point to it, so the
            // whole branch moves. The dragged node's supervisor codes become the target node's
            // employee, which may be null.
            if (collection["MoveAllSubNodes"] == "true")
            {
                var masterEnt = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<OrganizationMasterEntity>(dragEntity.OrgDetailId);
                masterEnt.ManagerId = dropped;
                dragEntity.SupervisorInfoCode = dropEntity.EmployeeCode;
                dragEntity.OrgSupervisorCode = dropEntity.EmployeeCode;
                BaseDAO.Update(masterEnt);
                BaseDAO.Update(dragEntity);
            }
            else
            {
                // Otherwise the node moves alone: its children are handed to its old manager and
                // take that manager's employee, or the manager's own SupervisorInfoCode when it is
                // vacant. Example: A (employee 7) over B over C and D; dropping B under E leaves C
                // and D under A with SupervisorInfoCode 7, and B under E with E's employee as
                // supervisor.
                var dragMaster = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<OrganizationMasterEntity>(dragEntity.OrgDetailId);
                int draggedOldManager = dragMaster.ManagerId.Value;
                var oldManager = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == draggedOldManager).First();
                int? oldSupervisorCode = 0;
                if (oldManager.EmployeeCode != null)
                {
                    oldSupervisorCode = oldManager.EmployeeCode;
                }
                else
                {
                    oldSupervisorCode = oldManager.SupervisorInfoCode;
                }
                // Only SupervisorInfoCode is changed on the children; their OrgSupervisorCode
                // keeps its value.
                var draggedChildren = BaseDAO.GetByExpression<OrganizationMasterEntity>(i => i.ManagerId == dragMaster.Id);
                var draggedDetails = new List<OrganizationDetailEntity>();
                foreach (OrganizationMasterEntity subChild in draggedChildren)
                {
                    subChild.ManagerId = draggedOldManager;
                    var det = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == subChild.Id).First();
                    det.SupervisorInfoCode = oldSupervisorCode;
                    draggedDetails.Add(det);
                }
                dragMaster.ManagerId = dropped;
                dragEntity.SupervisorInfoCode = dropEntity.EmployeeCode;
                dragEntity.OrgSupervisorCode = dropEntity.EmployeeCode;
                // The changed children, their details and the dragged node are saved together by
                // the DAO, after which the dragged master is updated once more through BaseDAO.
                OrganizationChartDAO.DragNodeWithChildren(dragMaster, dragEntity, draggedChildren, draggedDetails);
                BaseDAO.Update(dragMaster);
            }

            return JavaScript("refreshFrame();Dorlevel.Window.close();");
        }

        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Delete)]
        public ActionResult DeleteEmployeeFromPosition(int id, int chartId)
        {
            ViewBag.chartId = chartId;
            var ent = BaseDAO.Get<OrganizationDetailEntity>(id);
            return View(ent);
        }

        /// <summary>
        /// type is cast to PositionOperationType. Only ONLY_POSITION changes data: the employee is
        /// removed from the node, the node's direct children get the nearest filled ancestor's
        /// employee as supervisor, and the node is saved. Any other value returns the OrgChartMain
        /// view without saving.
        /// </summary>
        [HttpPost]
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Delete)]
        public ActionResult DeleteEmployeeFromPosition(int type, int id, int chartId)
        {
            var ent = BaseDAO.Get<OrganizationDetailEntity>(id);
            var operation = Enum.ToObject(typeof(PositionOperationType), type);
            ViewBag.PositionOpType = operation;
            if ((PositionOperationType)operation == PositionOperationType.ONLY_POSITION)
            {

                ent.EmployeeCode = null;
                // findNewSupervisor returns an employee code or null, which becomes the children's
                // supervisor.
                var newSupervisorDetId = findNewSupervisor(chartId, ent.OrgDetailId);
                setConnectedEmployees(newSupervisorDetId, ent.OrgDetailId, chartId);
                BaseDAO.Update(ent);

                return JavaScript("refreshFrame();Dorlevel.Window.close();");
            }

            else
            {
                return View("OrgChartMain");
            }
        }

        /// <summary>
        /// Walks up from node detailId and returns the employee code of the nearest ancestor that
        /// has one, or null when a node with ManagerId 0 is reached first; the node's own employee
        /// is skipped. Example: node 20 under node 15 (vacant) under node 4 (employee 90) gives 90;
        /// if node 4 were vacant and at the top, the result would be null.
        /// </summary>
        private int? findNewSupervisor(int chartId, int detailId)
        {
            int? retv = null;
            var upmanager = BaseDAO.Get<OrganizationMasterEntity>(detailId);
            while (upmanager.ManagerId != 0)
            {
                var curManager = BaseDAO.Get<OrganizationMasterEntity>(upmanager.ManagerId);
                var det = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == curManager.Id).First();
                if (det.EmployeeCode != null)
                {
                    retv = det.EmployeeCode;
                    break;
                }

                upmanager = curManager;
            }
            return retv;
        }


        /// <summary>
        /// Shows the delete confirmation for node id; ElementAt(0) requires the node to have a
        /// detail row.
        /// </summary>
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Delete)]
        public ActionResult DeleteNode(int id)
        {
            var nodeInfo = BaseDAO.GetByExpression<Dorlevel.HR.Entity.OrganizationChart.OrganizationDetailEntity>(i => i.OrgDetailId == id);
            return View(nodeInfo.ElementAt(0));
        }

        /// <summary>
        /// Deletes node id after reattaching its children to its manager. If a reattachment or the
        /// DAO throws, the message two levels down is shown when both inner exceptions exist,
        /// otherwise the top-level message, after a translated prefix, and the confirmation view is
        /// redisplayed.
        /// </summary>
        [HttpPost]
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Delete)]
        public ActionResult DeleteNode(int id, FormCollection collection)
        {
            var nodeInfo = BaseDAO.Get<Dorlevel.HR.Entity.OrganizationChart.OrganizationDetailEntity>(id);
            try
            {
                var oldNode = BaseDAO.Get<OrganizationMasterEntity>(nodeInfo.OrgDetailId);

                // The children are repointed before the node is removed, so after the delete they
                // hang from the deleted node's manager.
                setConnectedNode(oldNode);
                OrganizationChartDAO.DeleteNode(nodeInfo, oldNode);

            }
            catch (Exception e)
            {
                var errorMessage = e.InnerException != null && e.InnerException.InnerException != null ? e.InnerException.InnerException.Message : e.Message;
                ModelState.AddModelError("", NLanguageResource.Translate(LangEducation.OTHER_COURSE_DELETE_ERROR) + ": <br />" + errorMessage);
                return View(nodeInfo);
            }
            return JavaScript("refreshFrame();Dorlevel.Window.close();");
        }

        /// <summary>
        /// Gives each direct child of oldNode its grandparent: the children's supervisor codes
        /// become the employee of oldNode's manager, and their ManagerId becomes oldNode's
        /// ManagerId. There is no climb as in findNewSupervisor, so a vacant manager leaves the
        /// children with a null supervisor. Example: deleting B from A (employee 7) over B over C
        /// makes C report to A with supervisor 7. The manager must have a detail row, otherwise
        /// First throws.
        /// </summary>
        private void setConnectedNode(OrganizationMasterEntity oldNode)
        {
            var revizeAmir = oldNode.ManagerId;
            var upperNode = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == oldNode.ManagerId);
            var amir = upperNode.First().EmployeeCode;
            setConnectedEmployees(amir, oldNode.Id, oldNode.ScenarioCode);
            var lowerList = BaseDAO.GetByExpression<OrganizationMasterEntity>(i => i.ScenarioCode == oldNode.ScenarioCode && i.ManagerId == oldNode.Id);
            foreach (var ent in lowerList)
            {
                ent.ManagerId = revizeAmir;
                BaseDAO.Update(ent);
            }
        }



        /// <summary>
        /// Loads node uniqueId for editing. When a stored code is set but its object is not loaded,
        /// an error naming the field is added and the form is shown read-only. Otherwise the second
        /// manager node, if any, is turned into a selector entry for the form.
        /// </summary>
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Save)]
        public ActionResult EditNode(int uniqueId)
        {
            ViewBag.IsEditable = true;
            ViewBag.ShowSecondManager = SettingsHelper.Instance.UseMatrixOrganizationalStructure;
            var ent = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == uniqueId).First();

            if (ent.Assigned())
            {
                if (ent.PositionCode.Assigned() && ent.Position.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.ITEM_TO_SELECT_DELETED), "Pozisyon"));
                }
                if (ent.MainRegionCode.Assigned() && ent.MainRegion.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.ITEM_TO_SELECT_DELETED), "Ana Bölge"));
                }
                if (ent.SubRegionCode.Assigned() && ent.SubRegion.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.ITEM_TO_SELECT_DELETED), "Alt Bölge"));
                }
                if (ent.SectionCode.Assigned() && ent.Section.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.ITEM_TO_SELECT_DELETED), "Bölüm"));
                }

                if (ent.DepartmentCode.Assigned() && ent.Department.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.ITEM_TO_SELECT_DELETED), "Departman"));
                }
                if (ent.UnitCode.Assigned() && ent.Unit.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.ITEM_TO_SELECT_DELETED), "Birim"));
                }
                if (ent.GradeCode.Assigned() && ent.Grade.NotAssigned())
                {
                    ModelState.AddModelError("", string.Format(NLanguageResource.Translate(LangEmployee.ITEM_TO_SELECT_DELETED), "Düzey"));
                }
                if (!ModelState.IsValid)
                {
                    ViewBag.IsEditable = false;
                    return View(ent);
                }


            }

            var master = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<OrganizationMasterEntity>(ent.OrgDetailId);
            // A SecondManagerId of null or 0 means no second manager.
            if (master.SecondManagerId != null && master.SecondManagerId != 0)
            {
                var tempLookup = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == master.SecondManagerId);
                if (tempLookup.Count > 0)
                {
                    var tempEnt = tempLookup.First();

                    // The selector entry is built from the second manager node: Code is its node
                    // id, Name takes its CompanyCode, and Description reads "Name Surname -
                    // Position", or a space followed by the position name for a vacant node.
                    OrganizationDetailToSelectEntity temp = new OrganizationDetailToSelectEntity()
                    {
                        BeginDateSelect = tempEnt.BeginDate,
                        Code = tempEnt.OrgDetailId,
                        EmployeeSelect = tempEnt.Employee,
                        EmployeeSelectId = tempEnt.EmployeeCode != null ? (int)tempEnt.EmployeeCode : 0,
                        EndDateSelect = tempEnt.EndDate,
                        Name = tempEnt.CompanyCode,
                        Description = (tempEnt.EmployeeCode != null ? tempEnt.Employee.Name + " " + tempEnt.Employee.Surname + " - " : " ") + tempEnt.Position.Name
                    };
                    ent.SecondSupervisor = temp;
                }

            }
            ViewBag.ScenarioId = BaseDAO.Get<OrganizationMasterEntity>(ent.OrgDetailId).ScenarioCode;
            return View(ent);
        }

        /// <summary>
        /// Saves an edited node. The second manager link lives on the master and is written at once
        /// in both branches, before the model-state check below; the detail itself is saved only
        /// when the model is valid.
        /// </summary>
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Save)]
        [HttpPost]
        public ActionResult EditNode(OrganizationDetailEntity entity)
        {
            ModelState.Remove("EmployeeSelect");
            ModelState.Remove("EmployeeSelect.Code");
            // Without a second supervisor every second-supervisor field on the detail is cleared
            // and the master's SecondManagerId is set to null.
            if (entity.SecondSupervisor == null || entity.SecondSupervisor.Code == 0)
            {
                entity.SecondSupervisor = null;
                entity.SecondSupervisorCode = null;
                entity.SecondSupervisorEmployee = null;
                entity.SecondSupervisorEmployeeCode = null;
                ModelState.Remove("SecondSupervisor.Code");
                var ent = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<OrganizationMasterEntity>(entity.OrgDetailId);
                ent.SecondManagerId = null;
                BaseDAO.Update(ent);

                entity.SecondSupervisorEmployeeCode = null;
            }
            else
            {
                // With one, the master stores its node id and the detail takes that node's current
                // employee; the selector object is then dropped and its validation entry removed.
                var ent = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<OrganizationMasterEntity>(entity.OrgDetailId);
                ent.SecondManagerId = entity.SecondSupervisor.Code;
                BaseDAO.Update(ent);
                var amir = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == entity.SecondSupervisor.Code).First();
                entity.SecondSupervisorEmployeeCode = amir.EmployeeCode;
                entity.SecondSupervisor = null;
                ModelState.Remove("SecondSupervisor");
            }

            if (ModelState.IsValid)
            {
                BaseDAO.Update(entity);
                AddSuccessNotification();
                return JavaScript("refreshFrame();Dorlevel.Window.close();");
            }
            return View(entity);
        }

        /// <summary>
        /// Searches chart chartId for nodes matching the given organizational codes, position and
        /// employee, and fills a select list for the view. ViewBag.OneItemId reports the outcome:
        /// the single match's MasterCode, -1 for no match and 0 for several.
        /// </summary>
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Read)]
        public ActionResult SelectBestFitNode(int chartId, string mainRegionCode, string subRegionCode, string sectionCode, string deptCode, string unitCode, string positioncode, int employeeId, string OrgChartUrl, bool? isB2E)
        {
            ViewBag.OrgChartUrl = OrgChartUrl;
            if (isB2E == true)
                ViewBag.isB2E = true;
            else
                ViewBag.isB2E = false;

            // When every code is the empty string and employeeId is 0, nothing is searched and the
            // view gets NotSelected with an empty list; only empty strings count here, so a null
            // code lets the search run.
            if (mainRegionCode == "" && subRegionCode == "" && sectionCode == "" && deptCode == "" && unitCode == "" && positioncode == "" && employeeId == 0)
            {
                ViewBag.NotSelected = true;
                ViewBag.Nodes = "";
                var liste0 = new List<SelectListItem>();
                var orgItemList0 = new SelectList(liste0, "Value", "Text");
                ViewBag.SelectList = orgItemList0;
                return View();
            }

            ViewBag.NotSelected = false;

            using (var ebo = new OrganizationItemBusiness())
            {
                var nodes = ebo.GetFilteredOrgNodes(chartId, mainRegionCode, subRegionCode, sectionCode, deptCode, unitCode, positioncode, employeeId);
                if (nodes.Count == 1)
                {
                    ViewBag.OneItemId = nodes.ElementAt(0).MasterCode;
                }
                else if (nodes.Count == 0)
                {
                    ViewBag.OneItemId = -1;
                }
                else
                {
                    ViewBag.OneItemId = 0;
                }

                var liste = new List<SelectListItem>();
                // Each entry's value is the node's MasterCode and its text joins the labelled
                // employee, region, section, department, unit and position names that are present;
                // an absent employee or main region leaves a space, the others leave nothing.
                foreach (OrgSelectableNodeDTO item in nodes)
                {
                    liste.Add(new SelectListItem
                    {
                        Value = item.MasterCode.ToString(),
                        Text =
                        (item.Employee != null ? "Çalışan: " + item.Employee.NameSurname : " ") +
                        (item.MainRegion != null ? " Ana Bölgesi: " + item.MainRegion.Name : " ") +
                        (item.SubRegion != null ? " Alt Bölgesi:" + item.SubRegion.Name : "") +
                        (item.Section != null ? " Bölümü:" + item.Section.Name : "") +
                        (item.Department != null ? "Departmanı:" + item.Department.Name : "") +
                        (item.Unit != null ? " Birimi:" + item.Unit.Name : "") +
                        (item.Position != null ? " Pozisyonu:" + item.Position.Name : "")
                    });
                }
                var orgItemList = new SelectList(liste, "Value", "Text");
                ViewBag.SelectList = orgItemList;

                // The six codes go to the view comma-joined in fixed order: main region, sub
                // region, section, department, unit, position. Example: only main region "01" and
                // department "D5" give "01,,,D5,,"; the employee id is not included.
                var nodeList = new string[] { mainRegionCode, subRegionCode, sectionCode, deptCode, unitCode, positioncode };
                var retStr = string.Join(",", nodeList);
                ViewBag.Nodes = retStr;

                return View();
            }
        }

        /// <summary>
        /// Returns the position's job description as JSON, or an empty string when PositionCode
        /// matches no position. Json is called without JsonRequestBehavior.AllowGet, so MVC refuses
        /// this result on a GET request.
        /// </summary>
        public JsonResult GetJobDescAccToPosition(string PositionCode)
        {
            var pos = BaseDAO.Get<PositionEntity>(PositionCode);
            if (pos == null)
            {
                return Json("");
            }
            return Json(pos.JobDescription);
        }

        /// <summary>
        /// Builds the position detail view for node inckeyno: competences are matched by position
        /// code, documents by the position's Inckey with an empty list when no position is loaded,
        /// the second supervisor's employee comes from the node named by the master's
        /// SecondManagerId, and the employee is loaded by EmployeeId when it did not come with the
        /// node.
        /// </summary>
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Read)]
        public ActionResult PositionInfo(int inckeyno)
        {
            var info = BaseDAO.Get<OrganizationDetailNodeInfo>(inckeyno);
            info.PositionCompetences = BaseDAO.GetByExpression<PositionCompetenceEntity>(i => i.PositionCode == info.PositionCode);
            if (info.Position != null)
            {
                info.PositionDocuments = BaseDAO.GetByExpression<PositionDocumentEntity>(i => i.Id == info.Position.Inckey);
            }
            else
            {
                info.PositionDocuments = new List<PositionDocumentEntity>();
            }

            OrganizationMasterEntity master = BaseDAO.Get<OrganizationMasterEntity>(info.MasterId);
            // SecondSupervisor is filled only when a detail row matches SecondManagerId.
            var secondSuperList = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.OrgDetailId == master.SecondManagerId);
            if (secondSuperList.Count > 0)
            {
                var secondSuper = secondSuperList.First();
                info.SecondSupervisor = BaseDAO.Get<EmployeeAllEntity>(secondSuper.EmployeeCode);
            }
            if (info.EmployeeId != null && info.Employee == null)
            {
                info.Employee = BaseDAO.Get<EmployeeNameSurnameEntity>(info.EmployeeId);
            }
            return View(info);
        }

        /// <summary>
        /// Creates several nodes with the same placement under managerId in one DAO call. The count
        /// is numberOfPeople, raised to the number of entries in employeeList; entry i fills node i
        /// and an empty entry leaves its node vacant. Example: numberOfPeople 2 and employeeList
        /// "15,,22" create three nodes, the first with employee 15, the second vacant and the third
        /// with 22. An empty list still splits into one empty entry, so at least one node is
        /// created.
        /// </summary>
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Execute)]
        [HttpPost]
        public ActionResult SaveMultipleNode(OrganizationDetailEntity model, int managerId, int scenarioId, FormCollection collection)
        {
            int numberOfPeople = Convert.ToInt32(collection["numberOfPeople"]);
            string emplist = collection["employeeList"];
            var employees = emplist.Split(',');
            if (numberOfPeople < employees.Length)
            {
                numberOfPeople = employees.Length;
            }
            IList<PassiveNodeModel> chartList = new List<PassiveNodeModel>();
            var masterList = new List<OrganizationMasterEntity>();
            var detailList = new List<OrganizationDetailEntity>();
            for (int i = 0; i < numberOfPeople.ToInt(); i++)
            {
                PassiveNodeModel nodeModel = new PassiveNodeModel();
                nodeModel.master = new OrganizationMasterEntity()
                {
                    ManagerId = managerId,
                    ScenarioCode = scenarioId
                };
                // Each node copies only the codes, not the loaded objects, including position,
                // SupervisorInfoCode and grade; all nodes share the same second supervisor when
                // one is given.
                nodeModel.detail = new OrganizationDetailEntity();
                nodeModel.detail.MainRegionCode = model.MainRegionCode;
                nodeModel.detail.SubRegionCode = model.SubRegionCode;
                nodeModel.detail.DepartmentCode = model.DepartmentCode;
                nodeModel.detail.SectionCode = model.SectionCode;
                nodeModel.detail.UnitCode = model.UnitCode;
                nodeModel.detail.PositionCode = model.PositionCode;
                nodeModel.detail.SupervisorInfoCode = model.SupervisorInfoCode;
                nodeModel.detail.GradeCode = model.GradeCode;
                // Convert.ToInt32 throws on a non-numeric entry, which ends the request before
                // anything is written, since saving happens after the loop.
                if (i < employees.Length && employees[i].ToString() != "")
                {
                    nodeModel.detail.EmployeeCode = Convert.ToInt32(employees[i]);
                }

                if (model.SecondSupervisor != null)
                {
                    nodeModel.master.SecondManagerId = model.SecondSupervisor.Code;
                    nodeModel.detail.SecondSupervisorCode = model.SecondSupervisor.Id;
                    if (model.SecondSupervisor.EmployeeSelect != null)
                    {
                        nodeModel.detail.SecondSupervisorEmployeeCode = model.SecondSupervisor.EmployeeSelectId;
                    }
                }
                masterList.Add(nodeModel.master);
                detailList.Add(nodeModel.detail);
                chartList.Add(nodeModel);
            }
            // All masters and details are handed to the DAO together.
            OrganizationChartDAO.SaveMultiplePassiveNode(masterList, detailList);
            AddSuccessNotification();
            return JavaScript("refreshFrame();Dorlevel.Window.close();");
        }

        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Read)]
        public ActionResult ProfileComparison(int nodeId)
        {
            ViewBag.NodeId = nodeId;
            return View();
        }

        /// <summary>
        /// Feeds the profile comparison grid for node nodeId with server-side paging. When the grid
        /// sends no sort, rows are ordered by Id ascending. Filters and sorts are first translated
        /// for enum members of PositionCompetenceEntity and then into the framework's criteria and
        /// order list.
        /// </summary>
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Read)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetProfileComparisons(int nodeId, GridCommand command)
        {
            IList<SortDescriptor> sortListe = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortListe = command.SortDescriptors;
            }
            else
            {
                sortListe = new List<SortDescriptor>
                {
                    new SortDescriptor { Member = "Id", SortDirection = ListSortDirection.Ascending }
                };
            }
            using (var ebo = new OrganizationItemBusiness())
            {
                var profileValueComparisonList = ebo.GetComparedProfileValues(
                    nodeId,
                    command.FilterDescriptors.TransformEnumFilterDescriptors<PositionCompetenceEntity>().ToNCriteria(),
                    command.Page,
                    command.PageSize,
                    sortListe.TransformEnumSortDescriptors<PositionCompetenceEntity>().ToNOrderList()
                    );
                return GridViewModel(new NGridData<PositionCompetenceComparisonDTO>("EmployeeDebtAdvanceList", profileValueComparisonList));
            }
        }

        /// <summary>
        /// Returns the summary of node nodeId from GetNodeInfoPassive as JSON; AllowGet is set
        /// although the action accepts only POST.
        /// </summary>
        [NActionAuthorize(Application.OrgChart, MenuItemId.OrganizationChart, OperationType.Read)]
        [HttpPost]
        public JsonResult PositionNodeSummary(int nodeId)
        {
            using (var ebo = new OrganizationItemBusiness())
            {
                var nodeInfoDto = ebo.GetNodeInfoPassive(nodeId);
                return Json(nodeInfoDto, JsonRequestBehavior.AllowGet);
            }
        }

    }
}
