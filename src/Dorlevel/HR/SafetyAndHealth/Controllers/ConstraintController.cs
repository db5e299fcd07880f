using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Utils.Navigation;
using Dorlevel.Framework.Utils.Navigation.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Utils;
using Dorlevel.Framework.Resource;
using Telerik.Web.Mvc;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Web.Attributes;
using Dorlevel.Framework.Globalization;
using Dorlevel.Framework.Business;
using System.Web;
using System.Web.Routing;
using Dorlevel.HR.DataAccess;
using Dorlevel.Framework.Utils.Globalization;
using Dorlevel.Framework.Workflow.Models;
using Dorlevel.Framework.Utils.Models;
using Dorlevel.HR.Utils.WorkflowUtils;
using Dorlevel.Framework.Workflow;
namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
	public class ConstraintController : NHrController
	{
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search", "../SafetyAndHealth/Constraint");
            // The menu id is the module number's digits followed by the ConstraintAdd digits, read
            // back as one number. For example, module 5 and item 12 give "512", so 512. A result
            // past int range makes Convert.ToInt32 throw OverflowException.
            MenuItemId = Convert.ToInt32(((int)SNavigationResource.Modules.SafetyAndHealth).ToString() + NavigationUtils.ConstraintAdd.ToString());
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangSafetyAndHealth.ConstraintAdd);
            }
        }

        // GET: /Constraint/
        [NActionAuthorize((short)SNavigationResource.Modules.SafetyAndHealth, NavigationUtils.ConstraintAdd, OperationType.SelectRecords)]
        public ActionResult ConstraintList(string code)
        {
            ViewBag.Code = code;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetConstraintList(GridCommand command)
        {
            // Sort descriptors sent by the grid are ignored; this list is always ordered newest
            // ConstraintId first.
            IList<SortDescriptor> sortDefault = null;
            sortDefault = new List<SortDescriptor>
                {
                    new SortDescriptor { Member = "ConstraintId", SortDirection = ListSortDirection.Descending }
                };

            PageOf<ConstraintEntity> filteredData = CommonDAO.GetEntitiesByFilterAlias<ConstraintEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDefault);

            return GridViewModel(new NGridData<ConstraintEntity>("ConstraintList", filteredData));
        }


        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetConstraintDetail(int id, GridCommand command)
        {
            IList<SortDescriptor> sortDefault = null;
            sortDefault = new List<SortDescriptor>
                {
                    new SortDescriptor { Member = "ConstraintId", SortDirection = ListSortDirection.Descending }
                };

            // This is appended to the grid's own filters, so whatever else the client sends, only
            // rows of this one constraint can come back. It changes command.FilterDescriptors in
            // place.
            command.FilterDescriptors.Add(new FilterDescriptor("ConstraintId", FilterOperator.IsEqualTo, id));

            PageOf<ConstraintEntity> filteredData = CommonDAO.GetEntitiesByFilterAlias<ConstraintEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDefault);
            // The name keeps the client template placeholder as literal text; the grid fills in
            // each row's ConstraintId, so every detail grid gets its own name.
            return GridViewModel(new NGridData<ConstraintEntity>("Process_<#= ConstraintId #>", filteredData));
        }

        public ActionResult Add(string id, string eid)
        {
            ConstraintEntity entity = new ConstraintEntity();
            // Convert.ToInt32 turns a missing id or eid into 0 and throws FormatException on
            // non-numeric text.
            entity.EmployeeCode = Convert.ToInt32(id);
            entity.examinationEntityCode = Convert.ToInt32(eid);
            return View(entity);
        }
        [NActionAuthorize((short)SNavigationResource.Modules.SafetyAndHealth, NavigationUtils.ConstraintAdd, OperationType.Insert)]
        [HttpPost]
        public ActionResult Add(ConstraintEntity model)
        {
            // A zero duration is rejected before the general validity check; negative values pass
            // this test.
            if (model.Duration == 0)
            {
                ModelState.AddModelError("Duration", NLanguageResource.Translate(LangHRCommon.DayCountMustNotBeZero));
                return View(model);
            }
            if (ModelState.IsValid)
            {
                BaseDAO.Save(model);

                AddSuccessNotification();
                // Success returns script rather than a view; the name passed here must match the
                // grid name used in _GetConstraintList.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ConstraintList"));
            }
            return View(model);
        }



        public ActionResult Edit(int id)
        {
            var entity = BaseDAO.Get<ConstraintEntity>(id);
            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize((short)SNavigationResource.Modules.SafetyAndHealth, NavigationUtils.ConstraintAdd, OperationType.Update)]
        public ActionResult Edit(ConstraintEntity model)
        {
            if (model.Duration == 0)
            {
                ModelState.AddModelError("Duration", NLanguageResource.Translate(LangHRCommon.DayCountMustNotBeZero));
                return View(model);
            }
            if (ModelState.IsValid)
            {
                BaseDAO.Update(model);

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ConstraintList"));
            }

            return View(model);
        }

        public ActionResult Delete(int id)
        {
            // Only the key is set, so the confirmation view gets no other stored fields.
            var entity = new ConstraintEntity();
            entity.ConstraintId = id;
            return View(entity);
        }

        [HttpPost]
        [NActionAuthorize((short)SNavigationResource.Modules.SafetyAndHealth, NavigationUtils.ConstraintAdd, OperationType.Delete)]
        public ActionResult Delete(string id)
        {

            // The record is reloaded by id, so the delete acts on stored data rather than posted
            // fields. A missing id converts to 0.
            var entity = BaseDAO.Get<ConstraintEntity>(Convert.ToInt32(id));
            BaseDAO.Delete(entity);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ConstraintList"));
        }


	}
}
