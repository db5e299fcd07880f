/*
 * Serves the suggestion category screens: a list page whose grid fetches pages through
 * _GetSuggestionCategories, add, edit and delete forms, a lookup grid, and two text-search
 * endpoints that answer in JSON. Grid requests turn the grid's filters and sorts into criteria and
 * an order list typed to SuggestionCategoryEntity, then pass them with page number and size to
 * SuggestionCategory.GetSuggestionCategories. A successful post adds a success notification and
 * answers with a script that calls TransactionCompleted with the grid name
 * "SuggestionCategoryList". A post that fails validation re-renders the form with the posted
 * model.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Business.SuggestionComplaint;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.SystemManagement;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.DTO.Extensions;

namespace Dorlevel.HR.Common.Controllers
{
    public class SuggestionCategoryController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangHRCommon.SUGGESTION_CATEGORY_LIST);
            }
        }

        public ActionResult ListSuggestionCategories()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSuggestionCategories(GridCommand command)
        {
            // When the grid sends no sort, rows are ordered by Code descending, so an unsorted
            // first load lists the highest codes first.
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>()
				{
					new SortDescriptor { Member = "Code", SortDirection = ListSortDirection.Descending }
				};
            }

            // Filters and sorts go through transforms typed to SuggestionCategoryEntity and become
            // the framework's criteria and order list. Page and page size come straight from the
            // grid, so only the requested page is asked for.
            var result = SuggestionCategory.GetSuggestionCategories(command.FilterDescriptors.TransformEnumFilterDescriptors<Entity.SuggestionComplaint.SuggestionCategoryEntity>().ToNCriteria(),
                command.Page,
                command.PageSize,
                sortDescriptors.TransformEnumSortDescriptors<Entity.SuggestionComplaint.SuggestionCategoryEntity>().ToNOrderList());
            return GridViewModel(new NGridData<SuggestionCategoryDTO>("SuggestionCategoryList", result));
        }

        public ActionResult Add()
        {
            return View(new SuggestionCategoryDTO());
        }

        [HttpPost]
        public ActionResult Add(SuggestionCategoryDTO model)
        {
            // Clearing the state drops every error from model binding, so only the four checks
            // below decide whether the category is saved.
            ModelState.Clear();
            if (string.IsNullOrWhiteSpace(model.ExtCode))
            {
                ModelState.AddModelError("ExtCode", "Kategori Kodu alanı boş bırakılamaz.");
            }
            if (string.IsNullOrWhiteSpace(model.Name))
            {
                ModelState.AddModelError("Name", "Kategori Açıklaması alanı boş bırakılamaz.");
            }
            // Committee and situation are chosen by code, and a code of 0 counts as nothing
            // chosen. For example, a post with CommitteeCode 0 and SituationCode 3 fails only on
            // CommitteeCode.
            if (model.CommitteeCode == 0)
            {
                ModelState.AddModelError("CommitteeCode", "Komite Adı alanı boş bırakılamaz.");
            }
            if (model.SituationCode == 0)
            {
                ModelState.AddModelError("SituationCode", "Öneri Durumu alanı boş bırakılamaz.");
            }

            // The category is saved only when none of the checks added an error. Otherwise the
            // same model goes back to the form, so the entered values and the messages are shown.
            if (ModelState.IsValid)
            {
                SuggestionCategory.Add(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionCategoryList"));
            }

            return View(model);
        }

        public ActionResult Edit(int id)
        {
            var model = SuggestionCategory.GetDto(id);
            return View(model);
        }

        [HttpPost]
        public ActionResult Edit(SuggestionCategoryDTO model)
        {
            // Unlike Add, the state is not cleared here. Binding errors stay in force except the
            // one for Situation.LongDescription, which is removed so that it cannot block the
            // save.
            ModelState.Remove("Situation.LongDescription");
            if (string.IsNullOrWhiteSpace(model.ExtCode))
            {
                ModelState.AddModelError("ExtCode", "Kategori Kodu alanı boş bırakılamaz.");
            }
            if (string.IsNullOrWhiteSpace(model.Name))
            {
                ModelState.AddModelError("Name", "Kategori Açıklaması alanı boş bırakılamaz.");
            }
            if (model.CommitteeCode == 0)
            {
                ModelState.AddModelError("CommitteeCode", "Komite Adı alanı boş bırakılamaz.");
            }
            if (model.SituationCode == 0)
            {
                ModelState.AddModelError("SituationCode", "Öneri Durumu alanı boş bırakılamaz.");
            }

            if (ModelState.IsValid)
            {
                SuggestionCategory.Edit(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionCategoryList"));
            }
            else
            {
                // Before re-rendering, the situation is reloaded by its code so the form shows the
                // stored situation rather than only the posted fields.
                model.Situation = SuggestionSituation.GetDto(model.Situation.Code);
                return View(model);
            }
        }

        public ActionResult Delete(int id)
        {
            var model = SuggestionCategory.GetDto(id);
            return View(model);
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // Unlike the committee controller, an exception from Delete is not caught here, so it
            // leaves the action instead of becoming a notification.
            SuggestionCategory.Delete(id);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionCategoryList"));
        }

        public ActionResult GetCategories(string text)
        {
            return NJson(SuggestionCategory.GetCategoriesByText(text));
        }

        /// <summary>
        /// Unassigned suggestions are looked up through SuggestionBiz, not SuggestionCategory, and
        /// are returned through NJson like the category search above.
        /// </summary>
        public ActionResult GetUnassignedSuggestions(string text)
        {
            return NJson(SuggestionBiz.GetUnassignedSuggestions(text));
        }

        public ActionResult LookUp()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSuggestionCategoriesLookup(string keyword,GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>()
				{
					new SortDescriptor { Member = "Code", SortDirection = ListSortDirection.Descending }
				};
            }

            // A keyword adds one OR group alongside any column filters already in the command: a
            // row matches the group if its Code or its Name contains the keyword. With keyword
            // "12", a category named "Q12 Safety" matches through Name whatever its code.
            if (keyword.Assigned())
            {
                var compositeFilters = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.Or };
                compositeFilters.FilterDescriptors.Add(new FilterDescriptor("Code", FilterOperator.Contains, keyword));
                compositeFilters.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.Contains, keyword));
                command.FilterDescriptors.Add(compositeFilters);
            }

            var result = SuggestionCategory.GetSuggestionCategories(command.FilterDescriptors.TransformEnumFilterDescriptors<Entity.SuggestionComplaint.SuggestionCategoryEntity>().ToNCriteria(),
                command.Page,
                command.PageSize,
                sortDescriptors.TransformEnumSortDescriptors<Entity.SuggestionComplaint.SuggestionCategoryEntity>().ToNOrderList());
            return GridViewModel(new NGridData<SuggestionCategoryDTO>("SuggestionCategoryList", result));
        }

    }
}
