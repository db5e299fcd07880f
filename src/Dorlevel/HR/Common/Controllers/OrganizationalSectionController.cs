using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.HR.Business.Interfaces.Organization;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.Enums;

namespace Dorlevel.HR.Common.Controllers
{
    public class OrganizationalSectionController : CodeNameBaseController<OrganizationalSectionEntity>
    {
        private readonly ISectionBusiness _business;

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.Sections);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The id is built by joining the two enum values as decimal text, not by adding them.
            // For example, group 3 and operation 7 give "37", which becomes 37.
            MenuItemId = Convert.ToInt32(((int)MenuItemGroup.OrganizationDefinitions).ToString() + ((int)MenuItemGroupOperationType.OrganizationalSectionDefiniton).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/OrganizationalSection";
        }
        
        protected override string LookUpGridName
        {
            get
            {
                return "OrganizationalSectionGridLookUp";
            }
        }

        public ActionResult AddForm(string code)
        {
            ViewBag.SelectedTabIndex = 0;
            return View();
        }

        protected override string ParentFieldName
        {
            get
            {
                return "SubRegionCode";
            }
        }

        public OrganizationalSectionController(ISectionBusiness business)
        {
            _business = business;
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCustomLookUp(string keyword, string parentValue, GridCommand command, string actionName)
        {
            if (!string.IsNullOrEmpty(actionName) && actionName == "LookUp")
            {
                // The plain LookUp action shows only active sections, while other callers see
                // every status.
                command.FilterDescriptors.Add(new FilterDescriptor("Status", FilterOperator.IsEqualTo, 1));
            }
            return base._GetLookUp(keyword, parentValue, command);
        }

        public virtual ActionResult LookUpByGeneral()
        {
            ViewBag.AsGeneral = true;
            return base.View("LookUp");
        }

        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetLookUpByGeneral(string keyword, string parentValue, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptor = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Any())
            {
                sortDescriptor = command.SortDescriptors;
            }
            else
            {
                // With no sort from the grid, rows are ordered by SortColumn ascending, so paging
                // stays stable.
                sortDescriptor = new List<SortDescriptor> { new SortDescriptor { Member = this.SortColumn, SortDirection = ListSortDirection.Ascending } };
            }

            if (keyword.Assigned())
            {
                // Keyword conditions are ORed with each other. The group is then ANDed with the
                // other filters.
                CompositeFilterDescriptor filter = new CompositeFilterDescriptor
                {
                    LogicalOperator = FilterCompositionLogicalOperator.Or
                };
                AddFilterDescriptor(filter.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(filter);
            }

            // The general lookup always lists active sections only.
            command.FilterDescriptors.Add(new FilterDescriptor("Status", FilterOperator.IsEqualTo, 1));

            // Only a parent value of exactly 1 limits the lookup to general sections. "0" is
            // skipped before conversion. Any other non-numeric text makes Convert.ToInt32 throw.
            if (parentValue.Assigned() && parentValue.Trim() != "0" && Convert.ToInt32(parentValue) == 1)
            {
                // EntityId -1 marks a section as general. Add, edit and the AsGeneral mapping all
                // use this same value.
                const int orgEntityId = -1;
                command.FilterDescriptors.Add(new FilterDescriptor("EntityId", FilterOperator.IsEqualTo, orgEntityId));
            }

            var result = CommonDAO.GetEntitiesByFilterAlias<OrganizationalSectionEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptor);
            return base.GridViewModel(new NGridData<OrganizationalSectionEntity>(LookUpGridName, result));
        }

        public ActionResult AddSection(string code)
        {
            OrgSectionDTO dto = new OrgSectionDTO();
            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
                dto.Languages = _business.GetLanguageDefinitions("");
            return View(dto);
        }

        [HttpPost]
        public ActionResult AddSection(OrgSectionDTO model,FormCollection collection)
        {
            // A missing sub-region code makes the sub-region optional. Both its validation error
            // and the object itself are cleared, so nothing is stored for it.
            if (model.SubRegion.Code == null)
            {
                ModelState.Remove("SubRegion.Code");
                model.SubRegion = null;
            }

            if (!ModelState.IsValid)
            {
                return View(model);
            }
      
            // Only an explicit No gives Status 0, and any other value stores 1.
            model.Status = model.IsActive == YesNoEnum.No ? 0 : 1;

            if (model.AsGeneral == YesNoEnum.Yes)
            {
                model.EntityId = -1;
                // This keeps the fixed -1 from being replaced by an automatic entity id.
                model.NoAutoEntityId = true;
            }

            // The duplicate check runs before the character check. Languages are reloaded because
            // the returned view shows them, and the code is blanked so it must be re-entered.
            if (_business.IsExists(model.Code))
            {
                ModelState.Remove("Code");
                ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangHRCommon.TheCodeXXIsAlreadyUsedInAnotherRecord), model.Code));
                model.Languages = _business.GetLanguageDefinitions("");
                model.Code = string.Empty;
                return View(model);
            }

            if (RegExHelper.CheckSpecialCharacters(model.Code))
            {
                ModelState.Remove("Code");
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.UseOnlyLatínCharactersInCode));
                model.Languages = _business.GetLanguageDefinitions("");
                return View(model);
            }

            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                var languages = _business.GetLanguageDefinitions(model.Code);
                // Each description is read from the form field "Lang_" plus the language id. A
                // field that was not posted leaves the description null.
                foreach (var list in languages)
                    list.Description = collection["Lang_" + list.LangId];
                _business.CreateWithLanguage(model, languages); 
            }                
            else               
                _business.CreateAndGetId(model);

            AddSuccessNotification();
            // The reply is script that reports completion for the lookup grid named here.
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }
 
        public ActionResult EditSection(string id)
        {
            OrgSectionDTO model = _business.GetById(id);
            // A stored EntityId of -1 shows the section as general in the form.
            model.AsGeneral = model.EntityId == -1 ? YesNoEnum.Yes : YesNoEnum.No;

            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                model.Languages = _business.GetLanguageDefinitions(model.Code);
            }

            model.IsActive = model.Status == 0 ? YesNoEnum.No : YesNoEnum.Yes;
            return View(model);
        }

        [HttpPost]
        public ActionResult EditSection(string code, OrgSectionDTO model,FormCollection collection)
        {
            // The code comes from the route, not the form, so an edit can never rename the record.
            // Its binding error is dropped because the posted field is ignored.
            model.Code = code;
            ModelState.Remove("Code");

            if (model.SubRegion.Code == null)
            {
                ModelState.Remove("SubRegion.Code");
                model.SubRegion = null;
            }
            
            if (!ModelState.IsValid)
            {
                return View(model);
            }

            using (OrganizationItemBusiness organizationItemBusiness = new OrganizationItemBusiness())
            {
                // Once position history refers to this section code, the section stays active.
                // Asking to deactivate it is rejected, and any other choice forces Status to 1.
                bool isExistPosition = organizationItemBusiness.IsExistPositionHistoryByOrgSectionCode(model.Code);

                if (isExistPosition)
                {
                    if (model.IsActive == YesNoEnum.No)
                    {
                        ModelState.Remove("IsActive");
                        ModelState.AddModelError("IsActive", string.Format(NLanguageResource.Translate(LangEmployee.TheRecordCannotBeChangedOrDeleted), model.Code));
                        model.Status = 1;
                        return View(model);
                    }
                    else
                        model.Status = 1;
                    
                }
                else
                    model.Status = model.IsActive == YesNoEnum.Yes ? 1 : 0;
            }

            // Unlike add, edit always sets EntityId. A non-general section is tied to the current
            // user's company.
            model.EntityId = model.AsGeneral == YesNoEnum.Yes ? -1 : LogonDetail.Current.CompanyId;

            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                var languages = _business.GetLanguageDefinitions(model.Code);
                foreach (var list in languages)
                    list.Description = collection["Lang_" + list.LangId];
                _business.UpdateWithLanguage(model, languages);
            }     
            else
                _business.Update(model);

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }

        public ActionResult DeleteSection(string code)
        {
            OrgSectionDTO model = _business.GetById(code);
            return View(model);
        }

        [HttpPost]
        public ActionResult DeleteSection(string code, FormCollection collection)
        {
            _business.DeleteById(code);

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }
    }
}
