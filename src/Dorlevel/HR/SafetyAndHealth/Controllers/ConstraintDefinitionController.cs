using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Business;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Globalization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Globalization;
using Dorlevel.Framework.Utils.Models;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Workflow;
using Dorlevel.Framework.Workflow.Models;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Utils;
using Dorlevel.HR.Utils.WorkflowUtils;
using Dorlevel.Framework.Utils.Navigation;
using Dorlevel.Framework.Web.Attributes;
using Dorlevel.HR.Entity;
using Dorlevel.HR.DataAccess.SafetyAndHealth;
namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
	public class ConstraintDefinitionController : NHrController
	{
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../SafetyAndHealth/ConstraintDefinition");
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangSafetyAndHealth.ConstraintsAdd);
            }
        }

        public ActionResult Add(string code)
        {
            // Clearing drops the bound code value from ModelState. Form helpers then render
            // entity.Code instead of attempted values, and the empty form shows no validation
            // errors.
            ModelState.Clear();
            ConstraintDefinitionEntity entity = new ConstraintDefinitionEntity();
            entity.Code = code;
            return View(entity);
        }
        [HttpPost]
        [NActionAuthorize((Int16)SNavigationResource.Modules.SafetyAndHealth, NavigationUtils.ConstraintDefinition, OperationType.Insert)]
        public ActionResult Add(ConstraintDefinitionEntity model)
        {
            if (ModelState.IsValid)
            {
                // Codes must be unique; an existing record with the same Code blocks the insert.
                if (BaseDAO.Count<ConstraintDefinitionEntity>(c => c.Code == model.Code) > 0)
                {
                    // The posted Code is removed from ModelState so the view renders the cleared
                    // model.Code instead of the rejected value, while the new error still shows.
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code", String.Format(NLanguageResource.Translate(LangHRCommon.SameRecordText), model.Code));
                    model.Code = String.Empty;
                    return View(model);
                }
                BaseDAO.Save(model);
                AddSuccessNotification();
                // After a save the browser is sent to a fresh Add form, so refreshing the page
                // does not post the data again.
                return RedirectToAction("Add", "../SafetyAndHealth/ConstraintDefinition", string.Empty);
            }

            return View(model);
        }

        public ActionResult Edit(string code)
        {
            var entity = BaseDAO.Get<ConstraintDefinitionEntity>(code);
            return View(entity);
        }

         [HttpPost]
        [NActionAuthorize((Int16)SNavigationResource.Modules.SafetyAndHealth, NavigationUtils.ConstraintDefinition, OperationType.Update)]
        public ActionResult Edit(ConstraintDefinitionEntity model)
        {
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);
                AddSuccessNotification();
                return RedirectToAction("Add", "../SafetyAndHealth/ConstraintDefinition", string.Empty);
            }

            return View(model);
        }

        [HttpPost]
        [NActionAuthorize((Int16)SNavigationResource.Modules.SafetyAndHealth, NavigationUtils.ConstraintDefinition, OperationType.Delete)]
        public ActionResult Delete(string code)
        {


            // The record is loaded by code first; the delete itself goes through
            // ConstraintDefinitionDAO rather than BaseDAO.
            ConstraintDefinitionEntity val = BaseDAO.Get<ConstraintDefinitionEntity>(code);
            ConstraintDefinitionDAO.Delete(val);
            AddSuccessNotification();
            return RedirectToAction("Add", "../SafetyAndHealth/ConstraintDefinition", string.Empty);
        }

        public ActionResult Search(string keyword)
        {
            PageOf<ConstraintDefinitionEntity> data = ConstraintDefinitionDAO.Search(keyword);
            return View(data);
        }

        [NActionAuthorize((short)SNavigationResource.Modules.SafetyAndHealth, NavigationUtils.ConstraintDefinition, OperationType.SelectRecords)]
        public ActionResult ListConstraintSection(string code)
        {
            ViewBag.ConstraintCode = code;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetConstraintSectionList(GridCommand command)
        {
            IList<SortDescriptor> sortDefault = null;
            // Sorting chosen in the grid wins. Only when no sort descriptors arrive does the list
            // fall back to ascending ConstraintCode.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDefault = command.SortDescriptors;
            }
            else
            {
                sortDefault = new List<SortDescriptor>
                {
                    new SortDescriptor { Member = "ConstraintCode", SortDirection = ListSortDirection.Ascending }
                };
            }
            // Filtering and paging come entirely from the grid command.
            PageOf<EmployeeConstraintSectionEntity> filteredData = CommonDAO.GetEntitiesByFilterAlias<EmployeeConstraintSectionEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDefault);
            return GridViewModel(new NGridData<EmployeeConstraintSectionEntity>("ConstraintSectionList", filteredData));
        }
	}
}
