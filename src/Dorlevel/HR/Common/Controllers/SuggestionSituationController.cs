using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Business.SuggestionComplaint;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.SystemManagement;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// MVC controller for suggestion situations: list grid, add/edit/delete forms and a text
    /// search.
    /// </summary>
    public class SuggestionSituationController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangHRCommon.SUGGESTION_SITUATION_LIST);
            }
        }

        public ActionResult ListSuggestionSituations()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSuggestionSituations(GridCommand command)
        {
            // If the grid sends no sort, rows are ordered by Code descending.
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

            var result = SuggestionSituation.GetSuggestionSituations(command.FilterDescriptors.TransformEnumFilterDescriptors<Entity.SuggestionComplaint.SuggestionSituationEntity>().ToNCriteria(),
                command.Page,
                command.PageSize,
                sortDescriptors.TransformEnumSortDescriptors<Entity.SuggestionComplaint.SuggestionSituationEntity>().ToNOrderList());
            return GridViewModel(new NGridData<SuggestionSituationDTO>("SuggestionSituationList", result));
        }

        public ActionResult Add()
        {
            return View(new SuggestionSituationDTO());
        }

        [HttpPost]
        public ActionResult Add(SuggestionSituationDTO model)
        {
            // Binder errors are discarded, so only the score and name checks below decide whether
            // the situation is saved.
            ModelState.Clear();

            // Each validator returns a message, and an empty message means the value passed.
            var result = SuggestionSituation.ValidateScore(model);
            if (!result.IsEmpty())
            {
                ModelState.AddModelError("Score", result);
            }

            // When the name check fails, the else branch is skipped and the form is shown again.
            // When the name passes, IsValid still catches a score error.
            result = SuggestionSituation.ValidateName(model);
            if (!result.IsEmpty())
            {
                ModelState.AddModelError("Name", result);
            }
            else if (ModelState.IsValid)
            {
                SuggestionSituation.Add(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionSituationList"));
            }

            return View(model);
        }

        public ActionResult Edit(int id)
        {
            var model = SuggestionSituation.GetDto(id);
            return View(model);
        }

        [HttpPost]
        public ActionResult Edit(SuggestionSituationDTO model)
        {
            // Same checks as Add. Here IsValid alone decides the outcome.
            ModelState.Clear();

            var result = SuggestionSituation.ValidateScore(model);
            if (!result.IsEmpty())
            {
                ModelState.AddModelError("Score", result);
            }

            result = SuggestionSituation.ValidateName(model);
            if (!result.IsEmpty())
            {
                ModelState.AddModelError("Name", result);
            }

            if (ModelState.IsValid)
            {
                SuggestionSituation.Edit(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionSituationList"));
            }
            else
                return View(model);
        }

        public ActionResult Delete(int id)
        {
            var model = SuggestionSituation.GetDto(id);
            return View(model);
        }

        [HttpPost]
        public ActionResult Delete(int id, 
            FormCollection collection)
        {
            // A failed delete becomes an error notification instead of propagating, and the grid
            // refresh script is returned either way.
            try
            {
                SuggestionSituation.Delete(id);
                AddSuccessNotification();
            }
            catch (System.Exception exc)
            {
                AddNotification(exc.Message, ControllerNotificationType.Error, false);
            }
            return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionSituationList"));
        }

        public ActionResult GetSituation(string text)
        {
            // Returns the situations that match the typed text, serialized as JSON.
            return NJson(SuggestionSituation.GetSituationsByText(text));
        }
    }
}
