using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Organization;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class DepartmentController : CodeNameBaseController<DepartmentEntity>
    {
        private readonly IDepartmentBusiness _business;

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.DepartmentList);
            }
        }
        
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // With a single-digit suffix, the concatenation gives "400" + "2", so the menu item id
            // is 4002.
            MenuItemId = Convert.ToInt32(400.ToString() + 2.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Department";
        }

        protected override string LookUpGridName
        {
            get { return "DepartmentGridLookUp"; }
        }

        protected override string ParentFieldName
        {
            get { return "OrganizationalSectionCode"; }
        }

        public DepartmentController(IDepartmentBusiness business)
        {
            _business = business;
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCustomLookUp(string keyword, string parentValue, GridCommand command, string actionName)
        {
            // The active-only filter (Status 1) is applied only when actionName is exactly
            // "LookUp", and the match is case-sensitive.
            if (!string.IsNullOrEmpty(actionName) && actionName.Equals("LookUp"))
            {
                command.FilterDescriptors.Add(new FilterDescriptor("Status", FilterOperator.IsEqualTo, 1));
            }

            return base._GetLookUp(keyword, parentValue, command);
        }

        public virtual ActionResult LookUpByGeneral()
        {
            ViewBag.AsGeneral = true;
            return View("LookUp");
        }

        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetLookUpByGeneral(string keyword, string parentValue, GridCommand command)
        {
            IList<SortDescriptor> sortColumns = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Any())
            {
                sortColumns = command.SortDescriptors;
            }
            else
            {
                sortColumns = new List<SortDescriptor> {new SortDescriptor {Member = SortColumn, SortDirection = ListSortDirection.Ascending}};
            }
            if (keyword.Assigned())
            {
                var filter = new CompositeFilterDescriptor {LogicalOperator = FilterCompositionLogicalOperator.Or};

                AddFilterDescriptor(filter.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(filter);
            }

            // This lookup always shows only active departments, whatever the keyword or parent.
            command.FilterDescriptors.Add(new FilterDescriptor("Status", FilterOperator.IsEqualTo, 1));

            // The value "0" is skipped before conversion. Only YesNoEnum.Yes narrows the list to
            // general departments, those with EntityId -1. Any other number leaves the list
            // unfiltered, and non-numeric text makes Convert.ToInt32 throw.
            if (parentValue.Assigned() && parentValue.Trim() != "0" && Convert.ToInt32(parentValue) == (int)YesNoEnum.Yes)
            {
                var entityId = -1;
                command.FilterDescriptors.Add(new FilterDescriptor("EntityId", FilterOperator.IsEqualTo, entityId));
            }

            var customizeActionDefinitionModels = CommonDAO.GetEntitiesByFilterAlias<DepartmentEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortColumns);
            var result = new NGridData<DepartmentEntity>(LookUpGridName, customizeActionDefinitionModels);
            return GridViewModel(result);
        }

        #region Add - Edit - Delete

        public ActionResult AddDepartment(string code)
        {
            var model = new OrgDepartmentDTO();
            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                model.Languages = _business.GetLanguageDefinitions(string.Empty);
            }
            return View(model);
        }

        [HttpPost]
        public ActionResult AddDepartment(OrgDepartmentDTO model, FormCollection collection)
        {
            // The section code is copied before the null check. A null section code then has its
            // validation error dropped and its navigation cleared, so the section stays optional.
            model.OrganizationalSectionCode = model.OrganizationalSection.Code;
            if (model.OrganizationalSection.Code == null)
            {
                ModelState.Remove("OrganizationalSection.Code");
                model.OrganizationalSection = null;
            }
            if (!ModelState.IsValid)
            {
                return View(model);
            }
            
            // IsActive No maps to Status 0, and any other value maps to 1.
            model.Status = (model.IsActive == YesNoEnum.No) ? 0 : 1;
            if (model.AsGeneral == YesNoEnum.Yes)
            {
                // General departments are marked by EntityId -1. NoAutoEntityId is set alongside
                // that value.
                model.EntityId = -1;
                model.NoAutoEntityId = true;
            }
            // The duplicate-code check runs before the special-character check, so a duplicate
            // code reports only the duplicate error.
            if (_business.IsExists(model.Code))
            {
                ModelState.Remove("Code");
                ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangHRCommon.CodeSameDoing), model.Code));
                // Language rows are reloaded because the view needs them whenever the form is
                // shown again.
                if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
                {
                    model.Languages = _business.GetLanguageDefinitions(string.Empty);
                }
                model.Code = string.Empty;
                return View(model);
            }
            if (RegExHelper.CheckSpecialCharacters(model.Code))
            {
                ModelState.Remove("Code");
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.SpecialCharactersCode));
                model.Languages = _business.GetLanguageDefinitions(string.Empty);
                return View(model);
            }

            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                var languages = _business.GetLanguageDefinitions(model.Code);
                foreach (var language in languages)
                {
                    // Each description is read from a form field named "Lang_" plus the LangId;
                    // LangId 2 reads "Lang_2". A missing field gives null.
                    language.Description = collection["Lang_" + language.LangId];
                }
                _business.CreateWithLanguage(model, languages);
            }
            else
            {
                _business.CreateAndGetId(model);
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }

        public ActionResult EditDepartment(string id)
        {
            var model = _business.GetById(id);
            // An EntityId of -1 is shown as a general department.
            model.AsGeneral = (model.EntityId == -1) 
                                    ? YesNoEnum.Yes 
                                    : YesNoEnum.No;
            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                model.Languages = _business.GetLanguageDefinitions(model.Code);
            }
            // Status 0 shows as inactive, and any other status as active.
            model.IsActive = model.Status == 0 ? YesNoEnum.No : YesNoEnum.Yes;
            return View(model);
        }

        [HttpPost]
        public ActionResult EditDepartment(string code, OrgDepartmentDTO model, FormCollection collection)
        {
            // The code from the route overrides the posted one and its validation is dropped, so
            // an edit cannot change the code.
            model.Code = code;
            ModelState.Remove("Code");

            model.OrganizationalSectionCode = model.OrganizationalSection.Code;
            if (model.OrganizationalSection.Code == null)
            {
                ModelState.Remove("OrganizationalSection.Code");
                model.OrganizationalSection = null;
            }
            if (!ModelState.IsValid)
            {
                return View(model);
            }

            var isExistPosition = false;

            using (var positionHistoryBusiness = new OrganizationItemBusiness())
            {
                isExistPosition = positionHistoryBusiness.IsExistPositionHistoryByDeptCode(model.Code);
                // A department already referenced in position history cannot be deactivated. The
                // form is shown again with Status reset to 1.
                if (isExistPosition && model.IsActive == YesNoEnum.No)
                {
                    ModelState.Remove("IsActive");
                    ModelState.AddModelError("IsActive", string.Format(NLanguageResource.Translate(LangEmployee.ExistPersonaHistoryDepartment), model.Code));
                    
                    model.Status = 1;
                    return View(model);
                }
                // After the check above, the result is 1 whenever the department is in position
                // history or is marked active.
                model.Status = (isExistPosition || model.IsActive == YesNoEnum.Yes) ? 1 : 0;
            }

            // A non-general department is reassigned on every save to the logged-in user's
            // company.
            model.EntityId = (model.AsGeneral == YesNoEnum.Yes) ?
                                        -1 :
                                        LogonDetail.Current.CompanyId;
            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                var languages = _business.GetLanguageDefinitions(model.Code);
                foreach (var language in languages)
                {
                    language.Description = collection["Lang_" + language.LangId];
                }

                _business.UpdateWithLanguage(model, languages);
            }
            else
            {
                _business.Update(model);
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }

        public ActionResult DeleteDepartment(string code)
        {
            var model = _business.GetById(code);
            return View(model);
        }

        [HttpPost]
        public ActionResult DeleteDepartment(string code, FormCollection collection)
        {
            // The record is deleted by code with no position-history check in this action.
            _business.DeleteById(code);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }

        #endregion
    }
}
