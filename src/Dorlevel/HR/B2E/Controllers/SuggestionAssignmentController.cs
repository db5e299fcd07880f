/*
 * Runs the suggestion-assignment screens: a list page, a server-paged Telerik grid of the
 * logged-on employee's suggestions, a create/edit form, and a list of member assignments for one
 * suggestion. Grid requests pass their filters and sort order through enum-aware transforms into
 * SuggestionAssignmentBiz, whose page is wrapped under the grid name "SuggestionAssignmentsList".
 * A successful save replies with script calling TransactionCompleted with that same name.
 */
using Dorlevel.HR.Business.SuggestionComplaint;
using Dorlevel.HR.Lib;
using System.Collections.Generic;
using System.ComponentModel;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Entity.SuggestionComplaint;
using Dorlevel.Framework.Web.Mvc;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Lib.Authorization.Entity;

namespace Dorlevel.HR.B2E.Controllers
{
    public class SuggestionAssignmentController : NHrController
    {
        public ActionResult ListSuggestions()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSuggestions(GridCommand command)
        {
            // The employee id comes from the current user's info cast to HRUserPEntity; EmployeeId
            // must have a value for .Value to succeed.
            int employeeCode = ((HRUserPEntity)LogonDetail.Current.UserInfo).EmployeeId.Value;

            IList<SortDescriptor> sortDescriptors = null;
            // With no sort from the grid, rows are sorted by Code descending, so the highest code
            // comes first.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                                      {
                                          new SortDescriptor
                                              {
                                                  Member = "Code",
                                                  SortDirection = ListSortDirection.Descending
                                              }
                                      };
            }
            // Filters and sorts are mapped against SuggestionAssignmentEntity into criteria and an
            // order list; page and page size pass through unchanged.
            PageOf<SuggestionAssignmentDTO> data = SuggestionAssignmentBiz.GetSuggestions(command.FilterDescriptors.TransformEnumFilterDescriptors<SuggestionAssignmentEntity>().ToNCriteria(),
               command.Page, command.PageSize, sortDescriptors.TransformEnumSortDescriptors<SuggestionAssignmentEntity>().ToNOrderList(), employeeCode);
            return GridViewModel(new NGridData<SuggestionAssignmentDTO>("SuggestionAssignmentsList", data));
        }

        public ActionResult Add(int? id, int? suggestionCode, int empCode)
        {
            // A null or zero id means a new assignment built from the suggestion; suggestionCode
            // must then be non-null for the int cast.
            if (id == 0 || id == null)
            {
                return View(new SuggestionAssignmentDTO() { Suggestion = SuggestionBiz.GetDto(suggestionCode), SuggestionCode = (int)suggestionCode, EmployeeCode = empCode });
            }
            else return View(SuggestionAssignmentBiz.GetDto(id));
        }



        [HttpPost]
        public ActionResult Add(SuggestionAssignmentDTO model)
        {

            // Id 0 adds and any other id edits; an invalid model redisplays the form in either
            // case.
            if (model.Id == 0)
            {
                if (!ModelState.IsValid)
                {
                    return View(model);
                }
                SuggestionAssignmentBiz.Add(model);
            }
            else
                if (ModelState.IsValid)
                {
                    SuggestionAssignmentBiz.Edit(model);
                }
                else
                {
                    return View(model);
                }
            AddSuccessNotification();
            return
                JavaScript(
                    string.Format("TransactionCompleted('{0}');",
                                  "SuggestionAssignmentsList"
                             ));
        }

        public ActionResult ListMembersAssignments(int sugId)
        {
            var list = SuggestionAssignmentBiz.GetMembersAssignments(sugId);
            return View(list);
        }
	}
}
