/*
 * An MVC controller for head count positions. List fills the ViewBag for the page, including the
 * definition details, a per-column width, the level the head count is kept at and the period
 * summary. _GetHeadCountPositionList turns the grid's paging, sort and filter state into a
 * FilterDTO limited to one period. Add and Edit return a JSON success flag. Delete first shows a
 * confirmation view, then deletes and replies with script. Each action creates its own business
 * object in a using block, so it is disposed before the action returns and nothing is shared
 * between requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DTO.HeadCountPlanning;
using Dorlevel.HR.DTO.General;
using Telerik.Web.Mvc;

using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Business.HeadCountPlanning;


namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    public class HeadCountPositionController : NHrController
    {
        /// <summary>
        /// The title is translated on every read, so it follows the current request's language.
        /// </summary>
        public override string PageTitle { get { return NLanguageResource.Translate(LangEmployee.HeadCountPosition); } }

        /// <summary>
        /// Kadro pozisyon listesi
        /// </summary>
        /// <param name="headCountPeriodId"></param>
        /// <param name="headCountId"></param>
        /// <returns></returns>
        [NActionAuthorize(PageType.HeadCountPosition, OperationType.Read)]
        public ActionResult List(int headCountPeriodId, int headCountId)
        {
            // The view gets both ids so that its grid and links can pass them back to the other
            // actions.
            ViewBag.HeadCountID = headCountId;
            ViewBag.HeadCountPeriodID = headCountPeriodId;
            using (var HeadCountPositionBusiness = new HeadCountPositionBusiness())
            {
                // The details object goes to the view untyped through ViewBag._; TrueCount is the
                // only member this action reads.
                var detay = HeadCountPositionBusiness.GetHeadCountDefinitionDetails(headCountId);
                //dynamic kadro yaması
                ViewBag._ = detay;
                // The page is split evenly between TrueCount + 1 columns using integer division.
                // For example, TrueCount 3 gives 100 / 4 = 25, which becomes "25%". TrueCount 6
                // gives 100 / 7 = 14, so "14%". A TrueCount of 0 skips the division and uses
                // "100%".
                var width = detay.TrueCount != 0 ? (100 / (detay.TrueCount + 1)).ToString() + '%' : "100%";
                ViewBag.Width = width;

            }
            using (var headCountBusiness = new HeadCountBusiness())
            {
                //Kadronun hangi seviyede tutulduğu bilgisini al
                var entityId = headCountBusiness.GetHeadCountEntityId(headCountId);
                ViewBag.EntityId = entityId;
                // Only an entity id of -1 sets AsGeneral to 1; every other value sets it to 2, so
                // the view must treat 1 and 2 as its two layouts.
                if (entityId == -1)
                {
                    ViewBag.AsGeneral = 1;
                }
                else
                {
                    ViewBag.AsGeneral = 2;
                }
            }
            using (var headCountPeriodBusiness = new HeadCountPeriodBusiness())
            {
                // The summary is looked up by period, not by head count, so it covers the whole
                // period shown above the list.
                var summary = headCountPeriodBusiness.GetHeadCountSummary(headCountPeriodId);
                ViewBag.HeadCountSummary = summary;
            }
            return View();
        }

        /// <summary>
        /// Kadro başvurusu pozisyon listesi
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        [NActionAuthorize(PageType.HeadCountPosition, OperationType.Read)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetHeadCountPositionList(int headCountPeriodId, GridCommand command)
        {
            using (var business = new HeadCountPositionBusiness())
            {

                #region Kolon filtreleri

                // The grid's own sort is used when it sends one or more descriptors. Otherwise
                // rows come back ordered by Id from highest to lowest.
                IList<SortDescriptor> sorts = null;

                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    sorts = command.SortDescriptors;
                }
                else
                {
                    sorts = new List<SortDescriptor>()
                            {
                                new SortDescriptor
                                    {
                                        Member = "Id",
                                        SortDirection = ListSortDirection.Descending
                                    }
                                };
                }

                // The period condition is AND-ed with whatever column filters the user set, so
                // grid filters can narrow the period's rows but never widen past it. Filter and
                // sort descriptors are first transformed against HeadCountPositionDetailDTO before
                // they become criteria and an order list.
                var Filter = new FilterDTO
                {
                    Criteria = new NCriteria("HeadCountPeriodId", NCrType.IsEqualTo, headCountPeriodId) & command.FilterDescriptors.TransformEnumFilterDescriptors<HeadCountPositionDetailDTO>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = sorts.TransformEnumSortDescriptors<HeadCountPositionDetailDTO>().ToNOrderList()

                };
                #endregion

                // The grid name carries the period id, so period 7 yields
                // "ListHeadCountPosition7"; the view's grid must use the same name for the data to
                // bind.
                return GridViewModel(new NGridData<HeadCountPositionDetailDTO>("ListHeadCountPosition" + headCountPeriodId,
                                                       business.GetHeadCountPositionDetails(Filter)));
            }

        }
        /// <summary>
        /// Verilen organizasyon pozisyonuna ait organizasyon birimleri getirilir
        /// </summary>
        /// <param name="positionCode">Organizasyon birimi pozisyon kodu</param>
        /// <returns></returns>
        public JsonResult GetOrgDetails(string positionCode)
        {
            using (var business = new OrganizationItemBusiness())
            {
                var result = business.GetOrgHierarchieFromPosition(positionCode);
                // AllowGet lets a plain GET request receive the hierarchy as JSON.
                return Json(result, JsonRequestBehavior.AllowGet);
            }

        }

        /// <summary>
        /// Kadro pozisyonu ekleme
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [HttpPost]
        [NActionAuthorize(PageType.HeadCountPosition, OperationType.Add)]
        public JsonResult Add(HeadCountPositionDTO dto, FormCollection collection)
        {
            // Validation runs before the business object is created, so invalid input never
            // reaches AddHeadCountPosition.
            if (ModelState.IsValid)
            {
                try
                {
                    using (var business = new HeadCountPositionBusiness())
                    {
                        business.AddHeadCountPosition(dto);
                        return Json(new { success = true, message = NLanguageResource.Translate(LangEmployee.AddComplated) }, JsonRequestBehavior.AllowGet);
                    }
                }
                catch (Exception)
                {
                    // On any exception the client gets status 500 with the translated error text
                    // written straight into the body. Returning null adds no further content.
                    Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                    Response.Write(NLanguageResource.Translate(LangEmployee.AddError));
                    return null;
                }
            }
            // Reached only when model validation fails; it is sent with a normal status and
            // success set to false, so the client must check the flag.
            return Json(new { success = false, message = NLanguageResource.Translate(LangEmployee.FillInRequiredFields) }, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Kadro pozisyonu güncelleme
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="collection"></param>
        /// <returns></returns>
        [NActionAuthorize(PageType.HeadCountPosition, OperationType.Edit)]
        [HttpPost]
        public JsonResult Edit(HeadCountPositionDTO dto, FormCollection collection)
        {
            // Same flow as Add: validate, call the business layer, then return either JSON or a
            // 500 with text.
            if (ModelState.IsValid)
            {
                try
                {
                    using (var business = new HeadCountPositionBusiness())
                    {
                        business.EditHeadCountPosition(dto);
                        // The success and error messages reuse the same keys as Add.
                        return Json(new { success = true, message = NLanguageResource.Translate(LangEmployee.AddComplated) }, JsonRequestBehavior.AllowGet);
                    }
                }
                catch (Exception)
                {
                    Response.StatusCode = (int)System.Net.HttpStatusCode.InternalServerError;
                    Response.Write(NLanguageResource.Translate(LangEmployee.AddError));
                    return null;
                }
            }
            return Json(new { success = false, message = NLanguageResource.Translate(LangEmployee.FillInRequiredFields) }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Pozisyon sil
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [NActionAuthorize(PageType.HeadCountPosition, OperationType.Delete)]
        public ActionResult Delete(int id)
        {
            // The GET overload only loads the position so that the confirmation view can display
            // it; nothing is deleted here.
            using (var business = new HeadCountPositionBusiness())
            {
                var headCount = business.GetHeadCountPosition(id);
                return View(headCount);
            }
        }

        /// <summary>
        /// Pozisyon sil
        /// </summary>
        /// <param name="id"></param>
        /// <param name="dto"></param>
        /// <returns></returns>
        [NActionAuthorize(PageType.HeadCountPosition, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(int id, HeadCountPositionDTO dto)
        {
            // The unused dto parameter gives this overload a signature distinct from the GET
            // Delete(int id), which C# requires for two methods with the same name.
            using (var business = new HeadCountPositionBusiness())
            {
                business.DeleteHeadCountPosition(id);

            }
            AddSuccessNotification();
            // The client script receives the grid name "ListHeadCountPosition" and then calls
            // AddNew, so the page reacts after the row is gone. The notification is added only
            // after the using block ends without an exception.
            return JavaScript(string.Format("TransactionCompleted('{0}'); AddNew();", "ListHeadCountPosition"));
        }
    }
}
