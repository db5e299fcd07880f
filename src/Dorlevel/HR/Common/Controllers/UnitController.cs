using Dorlevel.Framework;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Organization;
using Dorlevel.HR.Common.Models;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Resource;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using Telerik.Web.Mvc;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.Framework.Core.Security;
using Dorlevel.HR.Business.Organization;


namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Unit definitions. It adds a general-unit lookup and custom add, edit and delete screens on
    /// top of the code/name base.
    /// </summary>
    public class UnitController : CodeNameBaseController<UnitEntity>
    {

        private readonly IUnitBusiness _business;

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEmployee.Unit);
            }
        }

        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The module and section texts are joined and then read as one integer, so both must
            // render as digits. For example "3" and "12" give 312.
            MenuItemId = Convert.ToInt32(HRModules.Common.ToString() + HRModuleSections.Unit.ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Unit";
        }

        protected override string LookUpGridName => "UnitGridLookUp";

        protected override string ParentFieldName { get { return "DepartmentCode"; } }

        public UnitController(IUnitBusiness business)
        {
            _business = business;
        }


        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetCustomLookUp(string keyword, string parentValue, GridCommand command, string actionName)
        {
            if (!String.IsNullOrEmpty(actionName) && actionName == "LookUp")
            {
                // Only the "LookUp" action limits rows to active units (Status 1). Other callers
                // get every status.
                command.FilterDescriptors.Add(new FilterDescriptor("Status", FilterOperator.IsEqualTo, 1));
            }
            return _GetLookUp(keyword, parentValue, command);
        }



        public virtual ActionResult LookUpByGeneral()
        {
            ViewBag.AsGeneral = true;
            // Reuses the LookUp view, with AsGeneral telling it to bind to the general-unit grid.
            return View("LookUp");
        }


        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetLookUpByGeneral(string keyword, string parentValue, GridCommand command)
        {
            IList<SortDescriptor> sortDescriptor = null;

            if ((command.SortDescriptors).Assigned() && command.SortDescriptors.Any())
            {
                sortDescriptor = command.SortDescriptors;
            }
            else
            {
                // When the grid sends no sort, rows are sorted ascending by SortColumn.
                sortDescriptor = new List<SortDescriptor>
                {
                      new SortDescriptor()
                      {
                            Member = SortColumn,
                            SortDirection=ListSortDirection.Ascending
                      }
                };
            }

            if (keyword.Assigned())
            {
                CompositeFilterDescriptor comdescr = new CompositeFilterDescriptor
                {
                    LogicalOperator = FilterCompositionLogicalOperator.Or
                };

                AddFilterDescriptor(comdescr.FilterDescriptors, keyword);

                command.FilterDescriptors.Add(comdescr);
            }

            // This lookup always lists active units only.
            command.FilterDescriptors.Add(new FilterDescriptor("Status", FilterOperator.IsEqualTo, 1));
            // "0" is skipped before the integer conversion. Only a Yes value narrows the list to
            // general units, whose EntityId is -1.
            if (parentValue.Assigned() && parentValue.Trim() != "0" && Convert.ToInt32(parentValue) == (int)YesNoEnum.Yes)
            {
                int nValue = -1;
                command.FilterDescriptors.Add(new FilterDescriptor("EntityId", FilterOperator.IsEqualTo, nValue));
            }

            PageOf<UnitEntity> result = CommonDAO.GetEntitiesByFilterAlias<UnitEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptor);
            return GridViewModel(new NGridData<UnitEntity>(LookUpGridName, result));
        }

        public ActionResult AddUnit(string code)
        {
            OrgUnitDTO model = new OrgUnitDTO();

            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                // An empty code yields blank language rows for a new unit.
                model.Languages = _business.GetLanguageDefinitions("");
            }
            return View(model);
        }


        [HttpPost]
        public ActionResult AddUnit(OrgUnitDTO model, FormCollection collection)
        {
            // With no department chosen, the department is detached and its required-field error
            // removed, so it cannot block the save.
            if (model.Department.Code == null)
            {
                ModelState.Remove("Department.Code");
                model.Department = null;
            }

            if (ModelState.IsValid)
            {
                IList<MultiLanguageDTO> DTOList;

                // A null IsActive counts as active here (Status 1).
                if (model.IsActive == YesNoEnum.No && model.IsActive != null)
                {
                    model.Status = 0;
                }
                else { model.Status = 1; ; }
                if (model.AsGeneral.HasValue && model.AsGeneral == YesNoEnum.Yes)
                {
                    // An EntityId of -1 marks a general unit, and EditUnit reads it back that way.
                    // NoAutoEntityId is set together with it.
                    model.EntityId = -1;
                    model.NoAutoEntityId = true;
                }
                // On a duplicate code the code is cleared and the language rows reloaded, so the
                // redisplayed form starts clean.
                if (_business.IsExists(model.Code))
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code", String.Format(NLanguageResource.Translate(LangHRCommon.RecordIsExists).ToString(), model.Code));
                    model.Code = string.Empty;
                    model.Languages = _business.GetLanguageDefinitions("");

                    return View(model);
                }
                // The special-character check runs only after the duplicate check passes.
                if (RegExHelper.CheckSpecialCharacters(model.Code))
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.CheckSpecialCharacters).ToString());
                    model.Languages = _business.GetLanguageDefinitions("");
                    return View(model);
                }
                if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
                {
                    DTOList = _business.GetLanguageDefinitions(model.Code);
                    foreach (MultiLanguageDTO item in DTOList)
                    {
                        // Descriptions come from form fields named "Lang_" plus the language id,
                        // for example "Lang_2". A missing field leaves the description null.
                        item.Description = collection["Lang_" + item.LangId];
                    }

                    _business.CreateWithLanguage(model, DTOList);
                }
                else
                {
                    _business.CreateAndGetId(model);
                }

                AddSuccessNotification();

                // The response is script, not a view. For example it runs
                // TransactionCompleted('UnitGridLookUp') to refresh the grid.
                return JavaScript(String.Format("TransactionCompleted('{0}');", LookUpGridName));
            }

            return View(model);
        }



        public ActionResult EditUnit(string id)
        {
            OrgUnitDTO model = _business.GetById(id);

            // EntityId -1 is shown as a general unit. Any other value is shown as
            // company-specific.
            model.AsGeneral = model.EntityId == -1 ? YesNoEnum.Yes : YesNoEnum.No;
            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                model.Languages = _business.GetLanguageDefinitions(model.Code);
            }
            // Status 0 maps to No. Every other status maps to Yes.
            model.IsActive = model.Status == 0 ? YesNoEnum.No : YesNoEnum.Yes;
            return View(model);
        }



        [HttpPost]
        public ActionResult EditUnit(string code, OrgUnitDTO model, FormCollection collection)
        {
            // The code always comes from the route, never from the posted form, so its validation
            // entry is dropped.
            model.Code = code;
            ModelState.Remove("Code");
            if (model.Department.Code == null)
            {
                ModelState.Remove("Department.Code");
                model.Department = null;
            }
            if (!ModelState.IsValid)
            {
                return View(model);
            }
            using (OrganizationItemBusiness businesss = new OrganizationItemBusiness())
            {
                // A unit that appears in position history cannot be made passive. Its Status stays
                // 1 whatever was posted.
                bool hasPositionHistory = businesss.IsExistPositionHistoryByUnitCode(model.Code);

                if (hasPositionHistory)
                {
                    if (model.IsActive == YesNoEnum.No && model.IsActive != null)
                    {
                        ModelState.Remove("IsActive");
                        ModelState.AddModelError("IsActive", String.Format(NLanguageResource.Translate(LangEmployee.UnitCannotPAssiveMessage).ToString(), model.Code));
                        model.Status = 1;//Pasif etme işlemi yapılamaz. Organizasyon Şeması sayfasındaki personelin Pozisyon Atama İşlemi yapılmış.

                        return View(model);

                    }
                    else { model.Status = 1; }


                }
                else
                {
                    // Without history, Status follows IsActive. Unlike AddUnit, a null IsActive
                    // gives 0 here.
                    model.Status = model.IsActive == YesNoEnum.Yes ? 1 : 0;
                }
            }
            // EntityId is recomputed on every save: -1 for general, otherwise the logged-on
            // company's id.
            model.EntityId = model.AsGeneral == YesNoEnum.Yes ? -1 : LogonDetail.Current.CompanyId;

            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                IList<MultiLanguageDTO> DTOList = _business.GetLanguageDefinitions(model.Code);
                foreach (MultiLanguageDTO item in DTOList)
                {
                    item.Description = collection["Lang_" + item.LangId];
                }

                _business.UpdateWithLanguage(model, DTOList);
            }
            else
            {
                _business.Update(model);
            }

            AddSuccessNotification();


            return JavaScript(String.Format("TransactionCompleted('{0}');", LookUpGridName));

        }


        public ActionResult DeleteUnit(string code)
        {
            OrgUnitDTO model = _business.GetById(code);

            return View(model);
        }

        /// <summary>
        /// The GET only shows the confirmation view. This POST performs the delete by the route
        /// code.
        /// </summary>
        [HttpPost]
        public ActionResult DeleteUnit(string code, FormCollection collection)
        {
            _business.DeleteById(code);
            AddSuccessNotification();
            return JavaScript(String.Format("TransactionCompleted('{0}');", LookUpGridName));
        }


    }
}
