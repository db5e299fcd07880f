/*
 * Serves the suggestion committee screens: a list grid and a lookup grid that are both fed by
 * SuggestionCommittee.GetSuggestionCommittees, add, edit and delete forms, and a text search
 * answered as JSON. Both grid actions use Code descending when no sort arrives and convert filters
 * and sorts against SuggestionCommitteeEntity before paging. The lookup also ORs a keyword over
 * Code and Name. Add and Edit do no checks of their own and rely on ModelState as binding left it.
 * Every post that completes answers with a TransactionCompleted script naming
 * "SuggestionCommitteeList".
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
    public class SuggestionCommitteeController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangHRCommon.SUGGESTION_COMMITEE_LIST);
            }
        }

        public ActionResult ListSuggestionCommittees()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSuggestionCommittees(GridCommand command)
        {
            // Falls back to Code descending when the grid supplies no sort of its own.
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

            // Grid filters and sorts are mapped against SuggestionCommitteeEntity and turned into
            // criteria and an order list. Only the page the grid asks for is requested.
            var result = SuggestionCommittee.GetSuggestionCommittees(command.FilterDescriptors.TransformEnumFilterDescriptors<Entity.SuggestionComplaint.SuggestionCommitteeEntity>().ToNCriteria(),
                command.Page,
                command.PageSize,
                sortDescriptors.TransformEnumSortDescriptors<Entity.SuggestionComplaint.SuggestionCommitteeEntity>().ToNOrderList());
            return GridViewModel(new NGridData<SuggestionCommitteeDTO>("SuggestionSituationList", result));
        }

        public ActionResult Add()
        {
            return View(new SuggestionCommitteeDTO());
        }

        [HttpPost]
        public ActionResult Add(SuggestionCommitteeDTO model)
        {
            // Validity rests entirely on what model binding put into ModelState. No field is
            // checked by hand, unlike the category controller.
            if (ModelState.IsValid)
            {
                SuggestionCommittee.Add(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionCommitteeList"));
            }
            else
                return View(model);
        }

        public ActionResult Edit(int id)
        {
            var model = SuggestionCommittee.GetDto(id);
            return View(model);
        }

        [HttpPost]
        public ActionResult Edit(SuggestionCommitteeDTO model)
        {
            // As in Add, only binding results decide whether the edit is saved. An invalid model
            // is returned to the form unchanged.
            if (ModelState.IsValid)
            {
                SuggestionCommittee.Edit(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionCommitteeList"));
            }
            else
                return View(model);
        }

        public ActionResult Delete(int id)
        {
            var model = SuggestionCommittee.GetDto(id);
            return View(model);
        }

        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            // A failure during delete does not propagate: its message becomes an error
            // notification, and no success notice is added.
            try
            {
                SuggestionCommittee.Delete(id);
                AddSuccessNotification();
            }
            catch (System.Exception exc)
            {
                AddNotification(exc.Message, ControllerNotificationType.Error, false);
            }
            // The script is returned whether or not the delete succeeded, so the client receives
            // the same completion call in both cases.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionCommitteeList"));
        }

        public ActionResult GetCommittee(string text)
        {
            // Returns the committees matched by the given text, serialized through NJson.
            return NJson(SuggestionCommittee.GetCommitteesByText(text));
        }

        public ActionResult LookUp()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSuggestionCommitiesLookup(string keyword,GridCommand command)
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

            // With a keyword, one OR group is added to the grid's filters, so a committee matches
            // the group when its Code or its Name contains the keyword.
            if (keyword.Assigned())
            {
                var compositeFilters = new CompositeFilterDescriptor() { LogicalOperator = FilterCompositionLogicalOperator.Or };
                compositeFilters.FilterDescriptors.Add(new FilterDescriptor("Code", FilterOperator.Contains, keyword));
                compositeFilters.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.Contains, keyword));
                command.FilterDescriptors.Add(compositeFilters);
            }

            var result = SuggestionCommittee.GetSuggestionCommittees(command.FilterDescriptors.TransformEnumFilterDescriptors<Entity.SuggestionComplaint.SuggestionCommitteeEntity>().ToNCriteria(),
                command.Page,
                command.PageSize,
                sortDescriptors.TransformEnumSortDescriptors<Entity.SuggestionComplaint.SuggestionCommitteeEntity>().ToNOrderList());
            // The result is tagged with the grid name "GridLookUp", which is separate from the
            // list grid's name.
            return GridViewModel(new NGridData<SuggestionCommitteeDTO>("GridLookUp", result));
        }
    }
}
