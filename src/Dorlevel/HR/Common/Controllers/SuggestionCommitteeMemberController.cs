using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.SystemManagement;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.DTO.Extensions;
using Dorlevel.HR.DTO.SuggestionComplaint;
using Dorlevel.HR.Business.SuggestionComplaint;
using Dorlevel.HR.Entity.SuggestionComplaint;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// MVC controller for the members of one committee. Every grid name gets the committee code
    /// appended, for example code 7 gives "SuggestionCommitteeMemberList7", so each committee's
    /// list has its own name.
    /// </summary>
    public class SuggestionCommitteeMemberController : NHrController
    {
        public ActionResult ListSuggestionCommitteeMembers(int committeeCode)
        {
            ViewBag.CommitteeCode = committeeCode;
            ViewBag.GridName = "SuggestionCommitteeMemberList" + committeeCode;
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetSuggestionCommitteeMember(GridCommand command, int committeeCode)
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

            // A CommitteeCode filter is always added to the client's filters, so only members of
            // this committee are returned.
            command.FilterDescriptors.Add(new FilterDescriptor("CommitteeCode", FilterOperator.IsEqualTo, committeeCode));

            var result = Business.SuggestionComplaint.SuggestionCommitteeMember.GetSuggestionCommittees(command.FilterDescriptors.TransformEnumFilterDescriptors<SuggestionCommitteeMemberEntity>().ToNCriteria(),
                command.Page,
                command.PageSize,
                sortDescriptors.TransformEnumSortDescriptors<SuggestionCommitteeMemberEntity>().ToNOrderList());
            return GridViewModel(new NGridData<SuggestionCommitteeMemberDTO>("SuggestionCommitteeMemberList" + committeeCode, result));
        }

        public ActionResult Add(int committeeCode)
        {
            // The new member is prefilled with the committee code. The post uses it to build the
            // name of the grid to refresh.
            return View(new SuggestionCommitteeMemberDTO() { CommitteeCode = committeeCode });
        }

        [HttpPost]
        public ActionResult Add(SuggestionCommitteeMemberDTO model)
        {
            // ModelState is not cleared, so binder errors and the business check both count.
            ValidateMember(model, ModelState);

            if (ModelState.IsValid)
            {
                Business.SuggestionComplaint.SuggestionCommitteeMember.Add(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionCommitteeMemberList" + model.CommitteeCode));
            }
            else
                return View(model);
        }

        /// <summary>
        /// If the business ValidateMember returns false, an error is added under "Name" with the
        /// ILLEGAL_DATE text.
        /// </summary>
        void ValidateMember(SuggestionCommitteeMemberDTO model, ModelStateDictionary ModelStat)
        {
            var validMessage = Dorlevel.HR.Business.SuggestionComplaint.SuggestionCommitteeMember.ValidateMember(model);

            if (!validMessage)
                ModelState.AddModelError("Name", NLanguageResource.Translate(LangEmployee.ILLEGAL_DATE));
        }

        public ActionResult Edit(int id)
        {
            var model = Business.SuggestionComplaint.SuggestionCommitteeMember.GetDto(id);
            return View(model);
        }

        [HttpPost]
        public ActionResult Edit(SuggestionCommitteeMemberDTO model)
        {
            ValidateMember(model, ModelState);

            if (ModelState.IsValid)
            {
                Business.SuggestionComplaint.SuggestionCommitteeMember.Edit(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionCommitteeMemberList" + model.CommitteeCode));
            }
            else
                return View(model);
        }

        public ActionResult Delete(int id)
        {
            var model = Business.SuggestionComplaint.SuggestionCommitteeMember.GetDto(id);
            return View(model);
        }

        [HttpPost]
        public ActionResult Delete(int id, int committeeCode, FormCollection collection)
        {
            Dorlevel.HR.Business.SuggestionComplaint.SuggestionCommitteeMember.Delete(id);
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "SuggestionCommitteeMemberList" + committeeCode));
        }
    }
}
