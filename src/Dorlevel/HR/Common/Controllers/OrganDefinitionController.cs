/*
 * Serves the MVC pages for defining organs: list, lookup, add, edit and delete. Each data action
 * opens its own OrganDefinitionBusiness in a using block, so it is disposed when the action ends.
 * Grid paging and sorting requests become a FilterDTO, and text searches return JSON built from
 * the Id, Code, Name and Description keys. Organs marked as general are stored with EntityId -1,
 * and on edit all others take the current company's id; Edit converts between that value and the
 * AsGeneral flag in both directions. Successful posts return a script that calls
 * TransactionCompleted with ListOrganDefinition.
 */
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.Common;
using Dorlevel.HR.Common.HelperClasses;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SafetyAndHealth;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Resource;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.Common.Controllers
{
    public class OrganDefinitionController : NHrController
    {
        /// <summary>
        /// Both constants feed the authorization attributes and, joined as text, the menu item id
        /// set in Initialize.
        /// </summary>
        private const short MotionListCommand = 400;
        private const int OrganDefinitionMenu = 82;

        [NActionAuthorize(MotionListCommand, OrganDefinitionMenu, OperationType.Show)]
        public ActionResult List()
        {
            return View();
        }

        public ActionResult LookUp()
        {
            return View();
        }

        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangSafetyAndHealth.Organ);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            // The id comes from joining digits, not from arithmetic: "400" + "82" gives "40082",
            // so MenuItemId is 40082. Changing either constant changes this id.
            MenuItemId = System.Convert.ToInt32(MotionListCommand.ToString() + OrganDefinitionMenu.ToString());
        }

        /// <summary>
        /// Subclasses can override this to return a different relative controller path.
        /// </summary>
        protected virtual string GetControllerName()
        {
            return "../SafetyAndHealth/OrganDefinition";
        }

        protected virtual string LookUpGridName
        {
            get { return "OrganDefinitionGridLookUp"; }
        }

        [NActionAuthorize(MotionListCommand, OrganDefinitionMenu, OperationType.Show)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetOrganList(GridCommand command)
        {
            using (OrganDefinitionBusiness business = new OrganDefinitionBusiness())
            {
                IList<SortDescriptor> ISorts = null;
                // When the grid sends no sort, results default to Code descending, so the first
                // page load still has a defined order.
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    ISorts = command.SortDescriptors;
                }
                else
                {
                    ISorts = new List<SortDescriptor>()
                    {
                        new SortDescriptor()
                        {
                            Member = "Code",
                            SortDirection = ListSortDirection.Descending
                        }
                    };
                }

                // Telerik's page number and size pass through unchanged, while sort members are
                // run through TransformEnumSortDescriptors for OrganDTO before they become the
                // business layer's order list.
                FilterDTO filter = new FilterDTO()
                {
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = ISorts.TransformEnumSortDescriptors<OrganDTO>().ToNOrderList(),
                };

                var pagedList = business.GetOrganList(filter);
                return GridViewModel(new NGridData<OrganDTO>("ListOrgan", pagedList));
            }
        }

        public ActionResult GetOrgans(string text)
        {
            using (var business = new OrganDefinitionBusiness())
            {
                var pagedList = business.GetPageOfOrgans(text);

                // Only these key fields are named for the JSON output of the matching organs.
                return NJson(pagedList, new List<string> {
					key.Organ.Id,
                    key.Organ.Code, 
					key.Organ.Name, 
					key.Organ.Description 
				}, false);
            }
        }

        [NActionAuthorize(MotionListCommand, OrganDefinitionMenu, OperationType.New)]
        public ActionResult Add()
        {
            return View(new OrganDTO());
        }

        [NActionAuthorize(MotionListCommand, OrganDefinitionMenu, OperationType.New)]
        [HttpPost]
        public ActionResult Add(OrganDTO dto, FormCollection collection)
        {
            if (ModelState.IsValid)
            {
                using (OrganDefinitionBusiness business = new OrganDefinitionBusiness())
                {
                    // A general organ is stored with EntityId -1 and NoAutoEntityId set. Edit
                    // later reads that same -1 back as AsGeneral Yes.
                    if (dto.AsGeneral == DTO.Enums.YesNoEnum.Yes)
                    {
                        dto.EntityId = -1;
                        dto.NoAutoEntityId = true;
                    }

                    // On a duplicate, the posted Code entry is removed before the error is added,
                    // so the view shows the cleared dto.Code and not the posted value. The form is
                    // shown again and nothing is saved.
                    if (business.isAlreadyExist(dto))
                    {
                        ModelState.Remove("Code");
                        ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangHRCommon.IsRegisteredBefore), dto.Code));
                        dto.Code = string.Empty;
                        return View(dto);
                    }

                    business.AddOrgan(dto);
                    AddSuccessNotification();
                }

                // Reached only after a successful save; an invalid model falls through and the Add
                // view is shown again.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ListOrganDefinition"));
            }

            return View("Add", dto);
        }

        [NActionAuthorize(MotionListCommand, OrganDefinitionMenu, OperationType.Edit)]
        public ActionResult Edit(int id)
        {
            using (OrganDefinitionBusiness business = new OrganDefinitionBusiness())
            {
                OrganDTO dto = business.GetOrganById(id);

                // Derives AsGeneral from EntityId: -1 means Yes, and any other value means No.
                dto.AsGeneral = dto.EntityId == -1 ? DTO.Enums.YesNoEnum.Yes : DTO.Enums.YesNoEnum.No;

                return View(dto);
            }
        }

        [NActionAuthorize(MotionListCommand, OrganDefinitionMenu, OperationType.Edit)]
        [HttpPost]
        public ActionResult Edit(OrganDTO dto, FormCollection collection)
        {
            using (OrganDefinitionBusiness business = new OrganDefinitionBusiness())
            {
                // Yes maps back to -1 and No assigns the logged-in company's id, so setting a
                // general organ to No moves it to the current company.
                dto.EntityId = dto.AsGeneral == DTO.Enums.YesNoEnum.Yes ? -1 : LogonDetail.Current.CompanyId;
                business.EditOrgan(dto);
            }
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListOrganDefinition"));
        }

        [NActionAuthorize(MotionListCommand, OrganDefinitionMenu, OperationType.Delete)]
        public ActionResult Delete(int id)
        {
            // The GET only loads the organ for a confirmation view; the POST overload performs the
            // delete.
            using (OrganDefinitionBusiness business = new OrganDefinitionBusiness())
            {
                var item = business.GetOrganById(id);
                return View(item);
            }
        }

        [HttpPost]
        [NActionAuthorize(MotionListCommand, OrganDefinitionMenu, OperationType.Delete)]
        public ActionResult Delete(int id, FormCollection collection)
        {
            using (OrganDefinitionBusiness business = new OrganDefinitionBusiness())
            {
                business.DeleteOrgan(id);
            }
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListOrganDefinition"));
        }
    }
}
