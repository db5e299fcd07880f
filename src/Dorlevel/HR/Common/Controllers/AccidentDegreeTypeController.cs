/*
 * Handles the accident degree type screens: list and lookup pages, a Telerik grid data action, a
 * JSON text search, and add, edit and delete actions. Each data action creates its own
 * AccidentDegreeTypeBusiness in a using block, so it is disposed when the action ends. Initialize
 * fills ViewBag with the search URL, controller path and lookup grid name for the views, and sets
 * MenuItemId. Every action except LookUp and GetAccidentDegreeTypes carries NActionAuthorize for
 * the SafetyAndHealth module with the operation that matches the action. Successful posts return a
 * script that calls TransactionCompleted with the ListAccidentDegree grid name instead of a view.
 */
using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Security.Attributes;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Common.Constant;
using static Dorlevel.Framework.Utils.Extensions.CommonExtension;
using Dorlevel.Framework.Web.Attributes;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SafetyAndHealth;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.MenuOrder;
using Dorlevel.HR.Resource;
using PageTitleAttribute = Dorlevel.Framework.Web.Attributes.PageTitleAttribute;
using System.Collections.Generic;
using Telerik.Web.Mvc;
using System.Linq;
using System.ComponentModel;

namespace Dorlevel.HR.Common.Controllers
{
    public class AccidentDegreeTypeController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangSafetyAndHealth.AccidentDegreeType);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            ViewBag.SearchUrl = Url.Action("Search");
            ViewBag.Controller = "../HRCommon/AccidentDegreeType";
            ViewBag.LookUpGridName = LookUpGridName;

            // Joins the string forms of the module code and the module type, then parses the
            // joined text as one integer.
            MenuItemId = Convert.ToInt32(MenuModuleCode.SafetyAndHealth.ToString() + MenuModuleType.AccidentDegreeType.ToString());
        }

        /// <summary>
        /// Initialize writes this path into ViewBag as its own literal and does not call this
        /// method, so an override here leaves ViewBag.Controller unchanged; LookUpGridName, by
        /// contrast, is read into ViewBag.
        /// </summary>
        protected virtual string GetControllerName()
        {
            return "../HRCommon/AccidentDegreeType";
        }

        protected virtual string LookUpGridName
        {
            get
            {
                return "ListAccidentDegree";
            }
        }

        #region action methods

        [NActionAuthorize((short)MenuModuleCode.SafetyAndHealth, (int)MenuModuleType.AccidentDegreeType, (int)OperationType.Select)]
        public ActionResult List()
        {
            return View();
        }

        public ActionResult LookUp()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        [NActionAuthorize((short)MenuModuleCode.SafetyAndHealth, (int)MenuModuleType.AccidentDegreeType, (int)OperationType.Select)]
        public ActionResult _GetAccidentDegreeList(string keyword, GridCommand command)
        {
            using (AccidentDegreeTypeBusiness businessObject = new AccidentDegreeTypeBusiness())
            {

                IList<SortDescriptor> sortList = null;
                // Uses the grid's own sort order when it sends one; otherwise it sorts by Code,
                // newest codes first in descending order.
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > Numeric.Zero)
                {
                    sortList = command.SortDescriptors;
                }
                else
                {
                    sortList = new List<SortDescriptor>() { new SortDescriptor { Member = CommonPropertyNames.Code, SortDirection = ListSortDirection.Descending } };
                }

                // An empty keyword adds no filter; otherwise a single OR composite matches rows
                // whose Code or Name contains it, and it is added beside any filters the grid
                // already sent.
                if (keyword.Assigned())
                {
                    CompositeFilterDescriptor keywordFilters = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.Or };
                    keywordFilters.FilterDescriptors.Add(new FilterDescriptor(CommonPropertyNames.Code, FilterOperator.Contains, keyword));
                    keywordFilters.FilterDescriptors.Add(new FilterDescriptor(CommonPropertyNames.Name, FilterOperator.Contains, keyword));
                    command.FilterDescriptors.Add(keywordFilters);
                }

                // Page number and page size come straight from the grid command. Filters and sorts
                // go through the AccidentDegreeDTO-typed transform helpers before they become
                // criteria and an order list for the business call.
                FilterDTO filter = new FilterDTO { PageNo = command.Page, PageSize = command.PageSize,
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<AccidentDegreeDTO>().ToNCriteria(),
                    OrderList = sortList.TransformEnumSortDescriptors<AccidentDegreeDTO>().ToNOrderList() };

                var gridResult = businessObject.GetAccidentDegreeList(filter);

                // The grid name must match the one the views use, because the post actions signal
                // completion with the same name.
                return GridViewModel(new NGridData<AccidentDegreeDTO>("ListAccidentDegree", gridResult));
            }
        }

        public ActionResult GetAccidentDegreeTypes(string text)
        {
            using (AccidentDegreeTypeBusiness businessObject = new AccidentDegreeTypeBusiness())
            {
                // Passes the raw text to the business search and returns the matching DTOs as
                // JSON.
                var accidentDegrees = businessObject.GetPageOfAccidentDegrees(text);
                return NJson<AccidentDegreeDTO>(accidentDegrees);
            }
        }

        [NActionAuthorize((short)MenuModuleCode.SafetyAndHealth, (int)MenuModuleType.AccidentDegreeType, (int)OperationType.SaveNew)]
        public ActionResult Add()
        {
            return View(new AccidentDegreeDTO());
        }

        [HttpPost]
        [NActionAuthorize((short)MenuModuleCode.SafetyAndHealth, (int)MenuModuleType.AccidentDegreeType, (int)OperationType.SaveNew)]
        public ActionResult Add(AccidentDegreeDTO dto, FormCollection collection)
        {
            if (ModelState.IsValid)
            {
                using (AccidentDegreeTypeBusiness businessObject = new AccidentDegreeTypeBusiness())
                {

                    // A record marked general is stored with EntityId -1 and NoAutoEntityId set. A
                    // record not marked general keeps the posted EntityId, and this method never
                    // sets NoAutoEntityId for it.
                    if (dto.AsGeneral == YesNoEnum.Yes)
                    {
                        dto.EntityId = Numeric.NegativeOne;
                        dto.NoAutoEntityId = true;
                    }

                    // The duplicate check runs after EntityId has been set, so it sees the
                    // EntityId that would be saved.
                    if (businessObject.isAlreadyExist(dto))
                    {
                        // Removing the Code entry first drops the posted value held in ModelState,
                        // so the view shows the cleared Code together with the error.
                        ModelState.Remove(CommonPropertyNames.Code);
                        ModelState.AddModelError(CommonPropertyNames.Code, string.Format(NLanguageResource.Translate(LangHRCommon.ValueIsExist), dto.Code));
                        dto.Code = string.Empty;
                        return View(dto);
                    }

                    businessObject.AddAccidentDegree(dto);
                    AddSuccessNotification();
                }
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ListAccidentDegree"));
            }
            else
            {
                // Invalid input sends the Add view back with the posted DTO and its validation
                // errors.
                return View("Add", dto);
            }
        }

        [NActionAuthorize((short)MenuModuleCode.SafetyAndHealth, (int)MenuModuleType.AccidentDegreeType, (int)OperationType.Update)]
        public ActionResult Edit(int id)
        {
            using (AccidentDegreeTypeBusiness businessObject = new AccidentDegreeTypeBusiness())
            {
                var dto = businessObject.GetAccidentDegreeById(id);
                // Rebuilds the form flag from the stored value: EntityId -1 gives AsGeneral Yes,
                // and any other id gives No.
                dto.AsGeneral = dto.EntityId == Numeric.NegativeOne ? YesNoEnum.Yes : YesNoEnum.No;
                return View(dto);
            }
        }

        [HttpPost]
        [NActionAuthorize((short)MenuModuleCode.SafetyAndHealth, (int)MenuModuleType.AccidentDegreeType, (int)OperationType.Update)]
        public ActionResult Edit(AccidentDegreeDTO dto, FormCollection collection)
        {
            if (ModelState.IsValid)
            {
                using (AccidentDegreeTypeBusiness businessObject = new AccidentDegreeTypeBusiness())
                {
                    // Unlike Add, a record not marked general is tied to the logged-in user's
                    // company here, whatever EntityId was posted.
                    dto.EntityId = dto.AsGeneral == YesNoEnum.Yes ? Numeric.NegativeOne : LogonDetail.Current.CompanyId;
                    businessObject.EditAccidentDegree(dto);
                }
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ListAccidentDegree"));
            }
            return View(dto);
        }

        [NActionAuthorize((short)MenuModuleCode.SafetyAndHealth, (int)MenuModuleType.AccidentDegreeType, (int)OperationType.Delete)]
        public ActionResult Delete(int id)
        {
            using (AccidentDegreeTypeBusiness businessObject = new AccidentDegreeTypeBusiness())
            {
                // Loads the record by id only to render the delete view; nothing is changed.
                var dto = businessObject.GetAccidentDegreeById(id);
                return View(dto);
            }
        }

        [HttpPost]
        [NActionAuthorize((short)MenuModuleCode.SafetyAndHealth, (int)MenuModuleType.AccidentDegreeType, (int)OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            using (AccidentDegreeTypeBusiness businessObject = new AccidentDegreeTypeBusiness())
            {
                businessObject.DeleteAccidentDegree(id);
            }
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListAccidentDegree"));
        }
        #endregion
    }
}
