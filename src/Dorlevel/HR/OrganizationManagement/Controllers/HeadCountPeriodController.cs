using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.HeadCountPlanning;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.HeadCountPlanning;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.HR.DTO.Enums;


namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    /// <summary>
    /// Kadro planý dönemleri controller
    /// </summary>
    public class HeadCountPeriodController : NHrController
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEmployee.PersonnelInformation); }
        }

        /// <summary>
        /// Ekranýn yetkilendirmesi.
        /// </summary>
        [NActionAuthorize((short)411, 5, OperationType.Page)]
        public ActionResult List(string id)
        {
            ViewBag.HeadCountID = id;
            return View();
        }

        /// <summary>
        /// Kadro listesi gridi.
        /// </summary>
        /// <param name="command"></param>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetHeadCountPeriodList(int id, GridCommand command)
        {
            using (HeadCountPeriodBusiness os = new HeadCountPeriodBusiness())
            {
                // Kullanýcý tarafýndan sýralama ve filtreleme yapýlmýþmý kontrol ediliyor.
                IList<SortDescriptor> orderList = null;
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    orderList = command.SortDescriptors;
                }
                else
                {
                    // When the grid sends no sort, rows are ordered by Id with the highest first,
                    // so the query always has an order to page by.
                    orderList = new List<SortDescriptor>()
                    {
                        new SortDescriptor
                        {
                            Member = "Id",
                            SortDirection = ListSortDirection.Descending
                        }
                    };
                }

                // The head count code filter is always ANDed with the user's filters, so a grid
                // only ever shows the periods of its own head count. Enum filters and sorts are
                // transformed before they become criteria.
                FilterDTO filterList = new FilterDTO
                {
                    Criteria = new NCriteria("HeadCountCode", NCrType.Equal, id, false) &
                    command.FilterDescriptors.TransformEnumFilterDescriptors<HeadCountPeriodDTO>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = orderList.TransformEnumSortDescriptors<HeadCountPeriodDTO>().ToNOrderList()
                };

                var headCountPeriods = os.GetHeadCountPeriods(filterList);
                // The grid name is "ListHeadCountPeriod" plus the head count code. The
                // TransactionCompleted scripts returned by Add, Edit and Delete build the same
                // name, so a change here must be made there too.
                return GridViewModel(new NGridData<HeadCountPeriodDTO>("ListHeadCountPeriod" + id, headCountPeriods));
            }
        }

        /// <summary>
        /// Kadro Ekle ekraný.
        /// </summary>
        [NActionAuthorize((short)411, 5, OperationType.Add)]
        public ActionResult Add(int id)
        {
            using (HeadCountPeriodBusiness os = new HeadCountPeriodBusiness())
            {
                var list = os.GetHeadCountsWithPeriods(id);
                ViewBag.HeadCountWithPeriods = new SelectList(list, "Value", "Text");
                var dto = new HeadCountPeriodViewModelDTO();
                dto.HeadCountCode = id;
                // A new period does not copy the positions of a selected period unless the user
                // changes this.
                dto.IsSelectedHeadCountPeriodPositionsCopy = YesNoEnum.No;
                return View(dto);
            }
        }

        /// <summary>
        /// Kadro Ekle ekraný.
        /// </summary>
        [NActionAuthorize((short)411, 5, OperationType.Add)]
        [HttpPost]
        public ActionResult Add(HeadCountPeriodViewModelDTO dto, FormCollection collection)
        {
            // Dönemin boþ geçilmemesi kontrolü
            if (dto.PeriodStartCode == 0)
            {
                // Zero means no period was chosen. The binder's entry for the field is removed
                // first so that only the required message is shown for it.
                ModelState.Remove("PeriodStartCode");
                ModelState.AddModelError("PeriodStartCode", string.Format(NLanguageResource.Translate(LangEmployee.Required), NLanguageResource.Translate(LangPayroll.PayrollPeriod), dto.PeriodStartCode));
            }
            if (dto.PeriodEndCode == 0)
            {
                ModelState.Remove("PeriodEndCode");
                ModelState.AddModelError("PeriodEndCode", string.Format(NLanguageResource.Translate(LangEmployee.Required), NLanguageResource.Translate(LangPayroll.PayrollPeriod1), dto.PeriodEndCode));
            }

            using (HeadCountPeriodBusiness os = new HeadCountPeriodBusiness())
            {
                // Business validation messages are attached to the empty key, so they show as
                // form-level errors. Any one of them, or a missing period, stops the save.
                List<string> errors = os.ValidateHeadCountPeriod(dto, false);
                if (errors.Count > 0)
                {
                    foreach (var str in errors)
                    {
                        ModelState.AddModelError("", str);
                    }
                }
                if (ModelState.IsValid)
                {
                    os.AddHeadCountPeriodWithPositions(dto);
                    AddSuccessNotification();
                    // On success a script is returned instead of a view. It lets the client close
                    // the form and refresh the grid named after the head count.
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "ListHeadCountPeriod" + dto.HeadCountCode));
                }
                // ViewBag does not survive the post, so the period list is loaded again before the
                // form is shown with its errors.
                var list = os.GetHeadCountsWithPeriods(dto.HeadCountCode);
                ViewBag.HeadCountWithPeriods = new SelectList(list, "Value", "Text");
                return View(dto);
            }
        }

        /// <summary>
        /// Kadro düzenle ekraný.
        /// </summary>
        [NActionAuthorize((short)411, 5, OperationType.Edit)]
        public ActionResult Edit(int id)
        {
            using (HeadCountPeriodBusiness os = new HeadCountPeriodBusiness())
            {
                var dto = os.GetHeadCountPeriod(id);
                return View(dto);
            }
        }

        /// <summary>
        /// Kadro düzenle ekraný.
        /// </summary>
        [NActionAuthorize((short)411, 5, OperationType.Edit)]
        [HttpPost]
        public ActionResult Edit(HeadCountPeriodDTO dto, FormCollection collection)
        {
            // Dönemin boþ geçilmemesi kontrolü
            if (dto.PeriodStartCode == 0)
            {
                ModelState.Remove("PeriodStartCode");
                ModelState.AddModelError("PeriodStartCode", string.Format(NLanguageResource.Translate(LangEmployee.Required), NLanguageResource.Translate(LangPayroll.PayrollPeriod), dto.PeriodStartCode));
            }
            if (dto.PeriodEndCode == 0)
            {
                ModelState.Remove("PeriodEndCode");
                ModelState.AddModelError("PeriodEndCode", string.Format(NLanguageResource.Translate(LangEmployee.Required), NLanguageResource.Translate(LangPayroll.PayrollPeriod1), dto.PeriodEndCode));
            }
            using (HeadCountPeriodBusiness os = new HeadCountPeriodBusiness())
            {
                // Validation is called with true here, where Add passes false.
                List<string> errors = os.ValidateHeadCountPeriod(dto, true);
                if (errors.Count > 0)
                {
                    foreach (var str in errors)
                    {
                        ModelState.AddModelError("", str);
                    }
                }
                if (ModelState.IsValid)
                {
                    os.EditHeadCountPeriod(dto);
                    AddSuccessNotification();
                    return JavaScript(string.Format("TransactionCompleted('{0}');", "ListHeadCountPeriod" + dto.HeadCountCode));
                }
                return View(dto);
            }
        }

        /// <summary>
        /// Kadro sil ekraný.
        /// </summary>
        [NActionAuthorize((short)411, 5, OperationType.Delete)]
        public ActionResult Delete(int id)
        {
            using (HeadCountPeriodBusiness os = new HeadCountPeriodBusiness())
            {
                var dto = os.GetHeadCountPeriod(id);
                return View(dto);
            }
        }

        /// <summary>
        /// Kadro sil ekraný.
        /// </summary>
        [NActionAuthorize((short)411, 5, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(int id, HeadCountPeriodDTO dto)
        {
            using (HeadCountPeriodBusiness os = new HeadCountPeriodBusiness())
            {
                // Only the route id decides which period is deleted. The posted dto is used just
                // to name the grid to refresh.
                os.DeleteHeadCountPeriod(id);
            }
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListHeadCountPeriod" + dto.HeadCountCode));
        }
    }
}
