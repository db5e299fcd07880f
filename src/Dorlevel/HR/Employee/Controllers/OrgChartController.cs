/*
 * Manages org chart position records of type PositionHistoryTempEntity. GET actions build or load
 * an entity through BaseDAO and render a form. POST actions save, update or delete through BaseDAO
 * and answer with a script that refreshes the chart frame and closes the popup window. Ajax
 * actions return JSON for pickers: a keyword search on Code and Name, nodes under a parent from
 * OrganizationChartDAO, and unassigned employees from EmployeeDAO. The POST actions that change
 * data require the Employee allocation function through NActionAuthorize.
 */
#region

using System;
using System.Web.Mvc;
using Microsoft.CSharp.RuntimeBinder;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Criteria.Interfaces;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Web.Utils.Extensions;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Entity.Enums;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc.UI.Fluent;
#endregion

namespace Dorlevel.HR.Employee.Controllers
{
    public class OrgChartController : NHrController
    {
        public ActionResult OrgChartMain()
        {
            return View();
        }
        public ActionResult AddOrgChartNode(int id)
        {
            // Clearing model state makes the form show the new entity's values rather than any
            // values bound from the request.
            ModelState.Clear();
            // The route id becomes the new node's OrgSupervisorCode, so the node is created under
            // that parent.
            return View(new PositionHistoryTempEntity()
            {
                OrgSupervisorCode = id
            }); 
        }
         [HttpPost]
         [NActionAuthorize((short)OldModuleEnum.Employee, (int)EmployeeFunctionEnum.Allocation, OperationType.EmployerAdmin | OperationType.Insert)]
         public ActionResult AddOrgChartNode(PositionHistoryTempEntity entity)
        {
            // If the model is invalid, the same form is rendered again with the posted entity and
            // its errors.
            if (ModelState.IsValid)
            {
                BaseDAO.Save(entity);
                this.AddSuccessNotification();
                // The caller runs this script to reload the chart frame and close the popup.
                return this.JavaScript("refreshFrame();Dorlevel.Window.close();");
            }
            return View(entity); 
        }



        public ActionResult DeleteOrgChartNode(int id)
        {
            return View(
               new PositionHistoryTempEntity { PositionItemId = id}
            );
        }

        [HttpPost]
        [NActionAuthorize((short)OldModuleEnum.Employee, (int)EmployeeFunctionEnum.Allocation, OperationType.EmployerAdmin | OperationType.Delete)]
        public ActionResult DeleteOrgChartNode(int id, FormCollection collection)
        {
            // The record is loaded before the delete so the form can be rendered again with it if
            // the delete throws.
            PositionHistoryTempEntity delentity = BaseDAO.Get<PositionHistoryTempEntity>(id);
            try
            {
                BaseDAO.Delete(delentity);
                
            }
            catch (Exception ex)
            {
                // The message joins the translated "cannot delete" text with the message of the
                // exception two inner levels down.
                ModelState.AddModelError("", LangEducation.DeleteCantError.Translate() + ": <br />" + ex.InnerException.InnerException.Message);
                return View(delentity);
            }
            this.AddSuccessNotification();
            return this.JavaScript("refreshFrame();Dorlevel.Window.close();");




        }

        public ActionResult EditEmployeeOrgPosition(int id,int type) {
            
            PositionHistoryTempEntity entity = BaseDAO.Get<PositionHistoryTempEntity>(id);
            // The integer type is turned into a PositionOperationType for the view, and
            // Enum.ToObject also accepts numbers the enum does not define.
            ViewBag.PositionOpType = Enum.ToObject(typeof(PositionOperationType), type);
            return View(entity);
            
        }

        [HttpPost]
        [NActionAuthorize((short)OldModuleEnum.Employee, (int)EmployeeFunctionEnum.Allocation, OperationType.EmployerAdmin | OperationType.Insert)]
        public ActionResult EditEmployeeOrgPosition(PositionHistoryTempEntity model,int type) {
            PositionOperationType typenew=(PositionOperationType)Enum.ToObject(typeof(PositionOperationType), type);
            ViewBag.PositionOpType=typenew; 
            // Only ChangeEmployee is handled. The current position row has its EmployeeId cleared,
            // and the posted model is then saved as another row for the new employee.
            if (typenew == PositionOperationType.ChangeEmployee) {
                PositionHistoryTempEntity delentity = BaseDAO.Get<PositionHistoryTempEntity>(model.PositionItemId);
                delentity.EmployeeId =null;
                BaseDAO.Update(delentity);
                PositionHistoryTempEntity newentity = new PositionHistoryTempEntity();
                // newentity now refers to the same object as model, so the assignments below
                // change model itself, and the entity built on the line above is discarded.
                newentity=model;
                // The posted id is replaced with the PositionItemId that a freshly constructed
                // entity starts with.
                newentity.PositionItemId = new PositionHistoryTempEntity().PositionItemId;
                // The saved row gets no OrgSupervisorCode.
                newentity.OrgSupervisorCode = null;
                newentity.EmployeeId = model.EmployeeId;
                BaseDAO.Save(newentity);
               return this.JavaScript("refreshFrame();Dorlevel.Window.close();");
            }
           // For any other operation type, nothing is saved and the OrgChartMain view is returned.
           return View("OrgChartMain");
        }
        public ActionResult AddAssignEmployee(int orgDetId)
        {
            PositionHistoryTempEntity entity = BaseDAO.Get<PositionHistoryTempEntity>(orgDetId);
            return View(entity);
        }

        // ajax
        public ActionResult GetSupervisorInOrg(string text)
        {
            // Matches text against Code and Name and returns pages of 10 entities.
            return NJson<PositionHistoryTempEntity>(BaseDAO.GetPageOfEntitiesByKeyword<PositionHistoryTempEntity>(text, new[] { "Code", "Name" }, null, pageSize: 10), null, false);
        }

        public ActionResult GetSecondSupervisor(string text, string parentValue)
        {
            // parentValue must be numeric, because Convert.ToInt32 throws FormatException
            // otherwise, and it gives 0 for a null string.
            var nodes = OrganizationChartDAO.GetNodesInScenario(Convert.ToInt32(parentValue), text);
            // All returned nodes are placed in page 1 with PageSize 10. The list itself is not
            // trimmed here.
            var data = new PageOf<OrganizationDetailToSelectEntity> {
                PageOfResults = nodes,
                PageSize = 10,
                PageNumber = 1
            };

            return NJson<OrganizationDetailToSelectEntity>(data, null, false);
        }


        public ActionResult GetSecondSupervisorInActive(string text, string parentValue)
        {
            // Works like GetSecondSupervisor, but reads nodes from the org schema as
            // PositionHistoryToSelectEntity.
            var nodes = OrganizationChartDAO.GetNodesInOrgSchema(Convert.ToInt32(parentValue), text);
            var data = new PageOf<PositionHistoryToSelectEntity>
            {
                PageOfResults = nodes,
                PageSize = 10,
                PageNumber = 1
            };

            return NJson<PositionHistoryToSelectEntity>(data, null, false);
        }

        // ajax
        public ActionResult GetUnassignedEmployee(string text)
        {
            return NJson<EmployeeEntity>(EmployeeDAO.GetUnassignedEmployee(text), null, false);
        }


        [HttpPost]
        [NActionAuthorize((short)OldModuleEnum.Employee, (int)EmployeeFunctionEnum.Allocation, OperationType.EmployerAdmin | OperationType.Insert)]
        public ActionResult AddAssignEmployee(PositionHistoryTempEntity model)
        {

            // The posted row's EndDate is cleared and its employee is taken from the picker's
            // UnassignedEmployee, then the whole model is written back with Update.
            model.EndDate = null;
            model.EmployeeId = model.UnassignedEmployee.EmployeeId;
            BaseDAO.Update(model);

            return this.JavaScript("refreshFrame();Dorlevel.Window.close();");
        }
    }
}
