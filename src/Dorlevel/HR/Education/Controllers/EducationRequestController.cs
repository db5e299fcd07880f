/*
 * Backs HR screens for education requests arriving from the portal: a grid of requests waiting for
 * HR confirmation, a grid of ones already confirmed or rejected, a detail view, a rejection form,
 * and a form that splits selected requests into new versus existing educations. Both grid actions
 * add their own status filter to the filters sent by the grid and default to descending Code
 * order. They read pages directly through CommonDAO. Single requests are loaded by code through
 * BaseDAO. The rejection post writes back with BaseDAO.Update and then passes
 * "EducationRequestList" to the client-side TransactionCompleted script.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Resource;
using Telerik.Web.Mvc;
using Dorlevel.Framework.DTO;

using Dorlevel.Framework.Utils.Session;
using System;


using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Education.Models;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.Data;
using Dorlevel.HR.Entity;


namespace Dorlevel.HR.Education.Controllers
{
    /// <summary>
    /// Portaldan gelen talepleri karşılayan controller
    /// </summary>
    public class EducationRequestController : NHrController
    {
        /// <summary>
        /// Sayfa Başlığını döndürür.
        /// </summary>
        public override string PageTitle
        {
            get { return NLanguageResource.Translate((Resource.LangEducation)14081); }// Eğitim Talepleri
        }

        public ActionResult ListEducationRequests(string code)
        {
            return View();
        }

        /// <summary>
        /// Portaldan Gelen Eğitim Talebi listesini getirir.
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationRequestList(GridCommand command)
        {
            // Restricts the grid to requests whose HrConfirmation is Waiting. The condition is
            // appended to the grid's own filter list on every call, whatever the user filters on.
            command.FilterDescriptors.Add(new FilterDescriptor("HrConfirmation", FilterOperator.IsEqualTo, (int)NEducationRequestConfirm.Waiting));

            IList<SortDescriptor> sortDescriptors = null;
            // Without client sorting, rows come in descending Code order.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor(){ Member = "Code", SortDirection = ListSortDirection.Descending }
                };
            }


            // Filters and sorts are handed to the DAO as Telerik descriptors without any
            // conversion, and the DAO applies them together with the page and page size.
            PageOf<B2EEducationRequestEntity> EReqList = CommonDAO.GetEntitiesByFilterAlias<B2EEducationRequestEntity>(command.FilterDescriptors,
                                                                   command.Page, command.PageSize, sortDescriptors);
            // "EducationRequestList" is the same name the rejection post passes to
            // TransactionCompleted.
            return GridViewModel(new NGridData<B2EEducationRequestEntity>("EducationRequestList", EReqList));
        }

        /// <summary>
        /// değerlendirilmiş istekleri gösteren sayfayı getirir.
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public ActionResult ListEvaluatedRequests(string code)
        {
            return View();
        }

        /// <summary>
        /// Değerlendirilmiş istekleri listeleyen actionresult
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEvaluatedRequestList(GridCommand command)
        {
            // Confirmed and Rejected are grouped under one Or composite. A request matches when
            // HrConfirmation holds either value, and the pair is added as a single entry among the
            // grid's other filters.
            CompositeFilterDescriptor compositeFilterDescriptor = new CompositeFilterDescriptor();
            compositeFilterDescriptor.LogicalOperator = FilterCompositionLogicalOperator.Or;
            compositeFilterDescriptor.FilterDescriptors.Add(new FilterDescriptor("HrConfirmation", FilterOperator.IsEqualTo, (int)NEducationRequestConfirm.Confirmed));
            compositeFilterDescriptor.FilterDescriptors.Add(new FilterDescriptor("HrConfirmation", FilterOperator.IsEqualTo, (int)NEducationRequestConfirm.Rejected));
            command.FilterDescriptors.Add(compositeFilterDescriptor);

            IList<SortDescriptor> sortDescriptors = null;
            // This uses the same default as the waiting list: descending Code when the grid sends
            // no sort.
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>()
                {
                    new SortDescriptor(){ Member = "Code", SortDirection = ListSortDirection.Descending }
                };
            }


            PageOf<B2EEducationRequestEntity> EReqList = CommonDAO.GetEntitiesByFilterAlias<B2EEducationRequestEntity>(command.FilterDescriptors,
                                                                   command.Page, command.PageSize, sortDescriptors);
            return GridViewModel(new NGridData<B2EEducationRequestEntity>("EvaluatedRequestList", EReqList));
        }

        /// <summary>
        /// Eğitim değerlendirilmiş talep detayını getirir.
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public ActionResult EvaluatedDetail(string code)
        {
            // HrSection tells the view whether the request is already Confirmed or Rejected (true)
            // or in any other state, such as Waiting (false).
            B2EEducationRequestEntity model = BaseDAO.Get<B2EEducationRequestEntity>(code);//detay gösterme
            if (model.HrConfirmation == (int)NEducationRequestConfirm.Confirmed || model.HrConfirmation == (int)NEducationRequestConfirm.Rejected)
            {//değerlendirilmiş
                ViewBag.HrSection = true;
            }
            else
            {
                ViewBag.HrSection = false;
            }
            return View(model);
        }

        public ActionResult RejectEducationRequest(string code)
        {
            // Loads the stored request so the rejection form can display it.
            B2EEducationRequestEntity model = BaseDAO.Get<B2EEducationRequestEntity>(code);
            return View(model);
        }

        [HttpPost]
        public ActionResult RejectEducationRequest(B2EEducationRequestEntity model, string code)
        {
            // Starts from the stored entity rather than the posted one, so only the reason typed
            // on the form is taken over. The status is set to Rejected here, never from form
            // input.
            B2EEducationRequestEntity rejectEnt = BaseDAO.Get<B2EEducationRequestEntity>(code);
            rejectEnt.HrConfirmation = (int)NEducationRequestConfirm.Rejected;
            rejectEnt.HrConfirmationReason = model.HrConfirmationReason;

            // Only a valid ModelState persists the change. Otherwise the form is shown again with
            // the reloaded entity, whose Rejected status and reason remain unsaved.
            if (ModelState.IsValid)
            {
                BaseDAO.Update(rejectEnt);
                AddSuccessNotification();
                // Names the waiting-requests grid, where the rejected request was listed.
                return JavaScript("TransactionCompleted('EducationRequestList');");
            }
            return View(rejectEnt);
        }

        /// <summary>
        /// Eğitim taleplerinden yeni eğitim veya var olan eğitim'e talep atayan action
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public ActionResult CreateFromRequest(string ids)
        {
            // The raw comma-separated id string is kept for the view alongside the split lists.
            ViewBag.SelectedRequests = ids;
            EducationRequestModel model = new EducationRequestModel();

            model.newEducationRequestList = new List<B2EEducationRequestEntity>();
            model.existingEducationRequestList = new List<B2EEducationRequestEntity>();


            // ids must be a non-null comma-separated list of request codes. Each piece is loaded
            // separately, so a code listed twice is loaded and listed twice.
            string[] requests = ids.Split(',');

            foreach (string key in requests)
            {
                B2EEducationRequestEntity EReq = BaseDAO.Get<B2EEducationRequestEntity>(key);

                // Requests without an EducationCode go to the new-education list, and those with
                // one go to the existing-education list. For example, ids "R1,R2" where only R1
                // has an EducationCode gives existing [R1] and new [R2].
                if (EReq.EducationCode.IsEmpty())
                {
                    model.newEducationRequestList.Add(EReq);
                }
                else
                {
                    model.existingEducationRequestList.Add(EReq);
                }
            }

            {

                // Each bare block scopes its own newTemp. Each select list starts with a blank
                // entry valued "0", followed by one entry per request keyed by its Code.
                List<SelectListItem> newTemp = new List<SelectListItem>();
                newTemp.Add(new SelectListItem() { Value = "0", Text = "" });
                foreach (var item in model.existingEducationRequestList)
                {
                    // Existing requests are labelled with the linked education's name, a dash,
                    // then the demandant's name and surname concatenated directly.
                    newTemp.Add(new SelectListItem() { Value = item.Code.ToString(), Text = item.Education.Name.ToString() + " - " + item.DemandantEmployee.Name + item.DemandantEmployee.Surname });
                }
                model.existingList = new SelectList(newTemp, "Value", "Text");
            }
            {
                List<SelectListItem> newTemp = new List<SelectListItem>();
                newTemp.Add(new SelectListItem() { Value = "0", Text = "" });
                foreach (var item in model.newEducationRequestList)
                {
                    // New requests have no linked education, so their label uses the request's own
                    // Name instead.
                    newTemp.Add(new SelectListItem() { Value = item.Code.ToString(), Text = item.Name.ToString() + " - " + item.DemandantEmployee.Name + item.DemandantEmployee.Surname });
                }
                model.newsList = new SelectList(newTemp, "Value", "Text");
            }
            return View(model);
        }

    }
}
