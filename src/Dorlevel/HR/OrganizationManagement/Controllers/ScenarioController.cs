/*
 * Serves the MVC actions for organization scenarios: a Telerik grid list with custom binding,
 * create, edit, copy and delete, and an org chart view for one scenario. A successful create, edit
 * or copy post returns the script call TransactionCompleted('ScenarioList') instead of a view, and
 * so does every delete post; an invalid post re-renders its form with the posted model. Creating a
 * scenario also saves an organization master that points at it and a detail that points at the
 * master. When the first scenario is created, it can be seeded from the position chart. Data
 * access runs through BaseDAO, CommonDAO and OrganizationChartDAO.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.Framework.Web.Constants;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Employee.Models.Employee;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.Enums.Organization;
using Dorlevel.HR.Entity.Organization;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Entity.Security;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Util.Methods.Employee;
using Dorlevel.HR.Util.Security;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Web.Controllers;
using Dorlevel.HR.Web.DAO.Employee;
using Dorlevel.HR.Web.DAO.OrganizationChart;
using Dorlevel.HR.Web.Helpers.Employee;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI;

namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    public class ScenarioController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.Scenario);
            }
        }

        #region ListScenarios

        [NActionAuthorize(HrResourceEnum.OrgScenario, OperationType.List)]
        public ActionResult ListScenarios()
        {
            return View();
        }

        /// <summary>
        /// Grid data source with custom binding: the grid's filters, page number and page size go
        /// to the data layer, so paging and filtering happen there rather than in memory.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetScenarioList(GridCommand command)
        {
            IList<SortDescriptor> sortDesc = null;

            // Sort descriptors sent by the grid are used as they are; when none arrive, rows are
            // ordered by Code, descending.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDesc = command.SortDescriptors;
            }
            else
            {
                sortDesc = new List<SortDescriptor>()
				{
					new SortDescriptor { Member = "Code", SortDirection = ListSortDirection.Descending }
				};
            }

            var yonetmelik = CommonDAO.GetEntitiesByFilterAlias<ScenarioEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDesc);
            // The data is published under the grid name "ScenarioList", the same name the success
            // scripts pass to TransactionCompleted.
            return GridViewModel(new NGridData<ScenarioEntity>("ScenarioList", yonetmelik));
        }

        #endregion ListScenarios

        /// <summary>
        /// Returns true only when the position query with empty search text reports a Total above
        /// zero; for example, a Total of 0 gives false. Add uses it to decide whether the position
        /// picker is shown.
        /// </summary>
        public static bool HasOrgData()
        {
            var positionsQry = OrganizationChartDAO.GetPositions("");
            if (positionsQry.Total <= 0)
            { return false; }
            return true;
        }

        #region Add

        public ActionResult Add()
        {
            ScenarioEntity model = new ScenarioEntity();

            int countScenario = BaseDAO.GetAll<ScenarioEntity>().Count;
            // The node picker can appear only before any scenario exists; once there is at least
            // one, both flags are false whatever position data exists.
            if (countScenario == 0)
            {
                ViewBag.FirstScenario = true;
                ViewBag.ShowNodes = HasOrgData();
            }
            else
            {
                ViewBag.FirstScenario = false;
                ViewBag.ShowNodes = false;
            }
            return View(model);
        }

        [NActionAuthorize(HrResourceEnum.OrgScenario, OperationType.Create)]
        [HttpPost]
        public ActionResult Add(ScenarioEntity model)
        {
            // The position is optional: when it is missing or has a blank code, its validation
            // entries are dropped so the rest of the model can still pass.
            if (model.PositionItem == null || string.IsNullOrWhiteSpace(model.PositionItem.Code))
            {
                ModelState.Remove("PositionItem");
            }
            if (ModelState.IsValid)
            {
                // The count is taken before this scenario is saved, so zero here means this post
                // creates the first scenario.
                int countScenario = BaseDAO.GetAll<ScenarioEntity>().Count;

                // With the entity-based schema setting on, the scenario belongs to the logged-on
                // user's company; otherwise EntityId is -1.
                model.EntityId =
                    SettingsHelper.Instance.EntityBasedOrgSchema ?
                    LogonDetail.Current.CompanyId :
                    -1;

                model.Active = ScenarioStateEnum.Active;
                // The order of saves matters: the master is built from model.Id and the detail
                // from master.Id, each read after the preceding Save.
                BaseDAO.Save(model);

                OrganizationMasterEntity master = new OrganizationMasterEntity { ScenarioCode = model.Id, ManagerId = 0 };
                BaseDAO.Save(master);

                // The detail row starts today, tying the new empty chart to the current date.
                OrganizationDetailEntity detail = new OrganizationDetailEntity { OrgDetailId = master.Id, BeginDate = DateTime.Today };
                BaseDAO.Save(detail);

                // Seeding from the chart needs both conditions; for example, a second scenario
                // posted with a position code gets only the empty master and detail.
                if (countScenario == 0 && model.PositionItem != null && !string.IsNullOrWhiteSpace(model.PositionItem.Code))
                {
                    OrganizationChartDAO.CreateScenarioFromChart(master, model.PositionItem);
                }

                return JavaScript(string.Format("TransactionCompleted('{0}');", "ScenarioList"));
            }
            return View(model);
        }

        #endregion Add

        #region Edit

        public ActionResult Edit(int id)
        {
            ScenarioEntity item = BaseDAO.Get<ScenarioEntity>(id);
            return View(item);
        }

        [NActionAuthorize(HrResourceEnum.OrgScenario, OperationType.Update)]
        [HttpPost]
        public ActionResult Edit(ScenarioEntity model)
        {
            if (ModelState.IsValid)
            {
                // The whole posted entity is written back, so fields the form does not post are
                // bound with whatever the binder gives them.
                BaseDAO.Update(model);

                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", "ScenarioList"));
            }
            return View(model);
        }

        #endregion Edit

        #region Copy

        public ActionResult Copy(int id)
        {
            ScenarioEntity item = BaseDAO.Get<ScenarioEntity>(id);
            return View(item);
        }

        [NActionAuthorize(HrResourceEnum.OrgScenario, OperationType.Create)]
        [HttpPost]
        public ActionResult Copy(ScenarioEntity model)
        {
            if (ModelState.IsValid)
            {
                // The posted Id names the source scenario; the copy gets the posted Code and
                // Description, and the posted model itself is not saved.
                OrganizationChartDAO.Copy(model.Id, model.Code, model.Description);

                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", "ScenarioList"));
            }
            return View(model);
        }

        #endregion Copy

        #region Delete

        public ActionResult Delete(int id)
        {
            return View(new ScenarioEntity { Id = id });
        }

        [NActionAuthorize(HrResourceEnum.OrgScenario, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            ScenarioEntity itemToDelete = BaseDAO.Get<ScenarioEntity>(id);
            BaseDAO.Delete(itemToDelete);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ScenarioList"));
        }

        #endregion Delete

        #region OrganizeChart

        public ActionResult OrganizeChart(int? id, bool? isB2E, int? employeeId, int? entityId)
        {
            ScenarioEntity scenario = null;
            // Without an id, the active chart is looked up for the given entity, or for the
            // configured default entity when entityId is null.
            if (!id.HasValue)
            {
                id = OrganizationChartDAO.FindActiveOrgChart(entityId ?? HRWebConfiguration.DefaultEntityId, HRWebConfiguration.DefaultEntityId);
                scenario = BaseDAO.Get<ScenarioEntity>(id.Value);
            }
            else
            {
                scenario = BaseDAO.Get<ScenarioEntity>(id.Value);
            }

            OrgChartFilterModel model = new OrgChartFilterModel();
            model.Levels = OrgChartLevelEnum.All;
            model.Scenario = scenario;

            ViewBag.ChartId = scenario.Id;
            ViewBag.Active = scenario.Active;

            if (isB2E == true && isB2E.HasValue)
            {
                ViewBag.isB2E = true;
                model.showPhotos = true;

                var startFrom = SettingsHelper.Instance.StartOrganizationSchemaOnB2E;

                // A null or empty setting is treated as "Self".
                if (startFrom == "" || startFrom == null)
                {
                    startFrom = "Self";
                }

                // "Self" starts the chart at the given employee, or at no employee when employeeId
                // is absent. "Supervisor" starts at that employee's supervisor, or at the employee
                // when no supervisor is assigned. "All" sets no starting employee and asks the
                // view to open its filter. Any other value sets nothing.
                if (startFrom == "Self")
                {
                    if (employeeId.HasValue)
                        model.LevelEmployee = BaseDAO.Get<EmployeeEntity>(employeeId.Value);
                }
                else if (startFrom == "Supervisor")
                {
                    var SelfEmpEntity = BaseDAO.Get<EmployeeEntity>(employeeId.Value);
                    if (SelfEmpEntity.SupervisorId.Assigned())
                        model.LevelEmployee = BaseDAO.Get<EmployeeEntity>(SelfEmpEntity.SupervisorId.ToInt());
                    else
                        model.LevelEmployee = BaseDAO.Get<EmployeeEntity>(employeeId.Value);
                }
                else if (startFrom == "All")
                {
                    ViewBag.Openfilter = true;
                }
            }

            return View(model);
        }

        public ActionResult GetPositionToBeNode(string text)
        {
            // Autocomplete search over positions matching the typed text; HasOrgData runs the same
            // query with empty text.
            var sresult = OrganizationChartDAO.GetPositions(text);
            return NJson<PositionHistoryACEntity>(sresult, null);
        }

        /// <summary>
        /// Delegates node matching to OrganizationItemBusiness, which the using block disposes;
        /// AllowGet lets the result be fetched with a GET request.
        /// </summary>
        public JsonResult FindBestFitNode(int chartId, string mainRegionCode, string subRegionCode, string sectionCode, string deptCode, string unitCode, string positioncode, int employeeId)
        {
            using (OrganizationItemBusiness item = new OrganizationItemBusiness())
            {
                var qry = item.GetFilteredOrgNodes(chartId, mainRegionCode, subRegionCode, sectionCode, deptCode, unitCode, positioncode, employeeId);


                return Json(qry, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion OrganizeChart
    }
}
