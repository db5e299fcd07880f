/*
 * MVC controller for main regions, serving both a lookup grid and add, edit and delete dialogs.
 * Storage goes through the injected IMainRegionBusiness, while the grid reads through CommonDAO
 * with Telerik filter, sort and page descriptors. A region marked "general" is stored with
 * EntityId -1; otherwise edits stamp the logged-on company's id. When SettingsHelper enables
 * multi-language definitions, each write also saves one description per language, read from form
 * fields named "Lang_" plus the language id. Every successful POST returns script that calls
 * TransactionCompleted with the lookup grid name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces.Organization;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.DAO;

namespace Dorlevel.HR.Common.Controllers
{
    public class MainRegionController : CodeNameBaseController<MainRegionEntity>
    {
        /// <summary>
        /// Business service supplied through the constructor; every add, edit, delete and language
        /// lookup goes through it.
        /// </summary>
        private readonly IMainRegionBusiness _business;

        public MainRegionController(IMainRegionBusiness business)
        {
            _business = business;
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.MainRegion); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            MenuItemId = System.Convert.ToInt32(((int)MainModule.Common).ToString() + ((int)MainMenu.Common.MainRegion).ToString());
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/MainRegion";
        }

        protected override string LookUpGridName
        {
            get { return "MainRegionGridLookUp"; }
        }

        /// <summary>
        /// Shows the shared "LookUp" view with ViewBag.AsGeneral set, so that view can offer the
        /// general-only filter sent to _GetLookUpByGeneral.
        /// </summary>
        public virtual ActionResult LookUpByGeneral()
        {
            ViewBag.AsGeneral = true;
            return View("LookUp");
        }

        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetLookUpByGeneral(string keyword, string parentValue, GridCommand command)
        {
            // Uses the grid's sort order when it sends one, otherwise sorts ascending by
            // SortColumn so paging stays in a set order.
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Any())
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor> { new SortDescriptor() { Member = SortColumn, SortDirection = ListSortDirection.Ascending } };

            // The keyword filters are wrapped in an OR composite, so a row matches if any searched
            // column matches, and the composite is ANDed with the other grid filters.
            if (keyword.Assigned())
            {
                var filterDescriptors = new CompositeFilterDescriptor()
                {
                    LogicalOperator = FilterCompositionLogicalOperator.Or
                };

                AddFilterDescriptor(filterDescriptors.FilterDescriptors, keyword);

                command.FilterDescriptors.Add(filterDescriptors);
            }

            // Only a parentValue that parses to 1 limits the grid to general regions, EntityId -1;
            // empty or "0" adds no filter, and text that is not a number makes Convert.ToInt32
            // throw.
            if (parentValue.Assigned() && parentValue.Trim() != "0" && Convert.ToInt32(parentValue) == 1)
            {
                var asGeneral = -1;
                command.FilterDescriptors.Add(new FilterDescriptor("EntityId", FilterOperator.IsEqualTo, asGeneral));
            }

            // Fetches one page of entities using the combined filters, the page number and size,
            // and the chosen sort.
            var data = CommonDAO.GetEntitiesByFilterAlias<MainRegionEntity>(command.FilterDescriptors,
                                                                     command.Page,
                                                                     command.PageSize,
                                                                     sortDescriptors);

            return GridViewModel(new NGridData<MainRegionEntity>(LookUpGridName, data));
        }

        /// <summary>
        /// The code argument is not used; the form starts from an empty DTO with language rows only
        /// when multi-language definitions are on.
        /// </summary>
        public ActionResult AddMainRegion(string code)
        {
            var model = new MainRegionDTO();

            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                model.Languages = _business.GetLanguageDefinitions("");
            }

            return View(model);
        }

        [HttpPost]
        public ActionResult AddMainRegion(MainRegionDTO model, FormCollection collection)
        {
            // A related code of 0 means no locality was picked: the ModelState entry is removed so
            // it cannot fail validation, and the reference is set to null so the DTO carries none.
            // Town and Country follow the same rule, while City checks for null instead.
            if (model.Locality.Code == 0)
            {
                ModelState.Remove("Locality.Code");
                model.Locality = null;
            }

            if (model.Town.Code == 0)
            {
                ModelState.Remove("Town.Code");
                model.Town = null;
            }

            if (model.City.Code == null)
            {
                ModelState.Remove("City.Code");
                model.City = null;
            }

            if (model.Country.Code == 0)
            {
                ModelState.Remove("Country.Code");
                model.Country = null;
            }

            // Code is required; the error text is built by joining two translated strings.
            if (string.IsNullOrWhiteSpace(model.Code))
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.LangHRCommonAlani) + " " + NLanguageResource.Translate(LangHRCommon.LangCodeRequired));

            // On a validation error the form is shown again with the language rows reloaded,
            // whatever the multi-language setting is.
            if (!ModelState.IsValid)
            {
                model.Languages = _business.GetLanguageDefinitions("");
                return View(model);
            }

            // A general region gets EntityId -1, and NoAutoEntityId is set so that value is kept
            // when the record is created.
            if (model.AsGeneral == YesNoEnum.Yes)
            {
                model.EntityId = -1;
                model.NoAutoEntityId = true;
            }

            // The duplicate check runs before the special-character check. On a duplicate, the
            // code is cleared from the model so the form comes back with an empty code field next
            // to the error.
            if (_business.IsExists(model.Code))
            {
                ModelState.Remove("Code");
                ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangHRCommon.LangCodeAlreadyInUseForAnotherRecord), model.Code));

                model.Languages = _business.GetLanguageDefinitions("");
                model.Code = string.Empty;

                return View(model);
            }

            // A code that RegExHelper flags as holding special characters is rejected and the form
            // is shown again.
            if (RegExHelper.CheckSpecialCharacters(model.Code))
            {
                ModelState.Remove("Code");
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.LangCodeContainingSpecialChars));

                model.Languages = _business.GetLanguageDefinitions("");

                return View(model);
            }

            // Language rows are loaded for the new code and each Description is filled from its
            // form field, for example "Lang_2" for LangId 2, before the region and its texts are
            // created together.
            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                var languages = _business.GetLanguageDefinitions(model.Code);

                foreach (var language in languages)
                {
                    language.Description = collection["Lang_" + language.LangId];
                }

                _business.CreateWithLanguage(model, languages);
            }
            else
            {
                _business.CreateAndGetId(model);
            }

            AddSuccessNotification();
            // The dialog is answered with script rather than a view; TransactionCompleted gets the
            // grid name, presumably so that grid can be refreshed.
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }

        public ActionResult EditMainRegion(string id)
        {
            var model = _business.GetById(id);
            // AsGeneral is worked out from the stored EntityId: -1 gives Yes and any other value
            // gives No.
            model.AsGeneral = model.EntityId == -1 ? YesNoEnum.Yes : YesNoEnum.No;

            if (SettingsHelper.Instance.UseMultiLangOrganizationDefinitions)
            {
                model.Languages = _business.GetLanguageDefinitions(model.Code);
            }

            return View(model);
        }

        [HttpPost]
        public ActionResult EditMainRegion(string code, MainRegionDTO model, FormCollection collection)
        {
            // The code from the route replaces any posted code, and its ModelState entry is
            // dropped, so an edit cannot change the key and does not check it again.
            model.Code = code;
            ModelState.Remove("Code");

            if (model.Locality.Code == 0)
            {
                ModelState.Remove("Locality.Code");
                model.Locality = null;
            }

            if (model.Town.Code == 0)
            {
                ModelState.Remove("Town.Code");
                model.Town = null;
            }

            if (model.City.Code == null)
            {
                ModelState.Remove("City.Code");
                model.City = null;
            }

            if (model.Country.Code == 0)
            {
                ModelState.Remove("Country.Code");
                model.Country = null;
            }

            if (!ModelState.IsValid)
                return View(model);

            // Saving an edit sets the owner again: -1 for general, otherwise the logged-on user's
            // CompanyId, so a region that stops being general moves to the editor's company.
            model.EntityId = model.AsGeneral == YesNoEnum.Yes ? -1 : LogonDetail.Current.CompanyId;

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

        /// <summary>
        /// The GET action only shows a confirmation view for the record; the POST overload below
        /// deletes by code and returns the same completion script.
        /// </summary>
        public ActionResult DeleteMainRegion(string code)
        {
            var model = _business.GetById(code);
            return View(model);
        }

        [HttpPost]
        public ActionResult DeleteMainRegion(string code, FormCollection collection)
        {
            _business.DeleteById(code);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }
    }
}
