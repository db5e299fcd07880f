/*
 * An MVC controller for head count records: it feeds a paged, sorted and filtered list grid and
 * serves add, edit and delete screens. Each action opens a HeadCountBusiness in a using block,
 * makes one call on it and disposes it before returning. Grid data is built under the name
 * "ListHeadCount", and every successful write returns a script that passes that same name to
 * TransactionCompleted. The edit screens carry an isEmpty flag from the GET, through ViewBag and
 * the view, to the POST, and the flag also picks which view is shown.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.HeadCountPlanning;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.HeadCountPlanning;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Attribute;
using Telerik.Web.Mvc;


namespace Dorlevel.HR.OrganizationManagement.Controllers
{
    /// <summary>
    /// Kadro planý controller
    /// </summary>
    public class HeadCountController : NHrController
    {
        public override string PageTitle
        {
            // The title comes from a language resource lookup, so it follows the current
            // translation rather than fixed text.
            get { return NLanguageResource.Translate(LangEmployee.PersonnelInformation); }
        }

        /// <summary>
        /// Ekranýn yetkilendirmesi.
        /// </summary>
        [NActionAuthorize((short)411, 5, OperationType.Page)]
        public ActionResult List()
        {
            return View();
        }

        /// <summary>
        /// Kadro listesi gridi.
        /// </summary>
        /// <param name="command"></param>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetHeadCountList(GridCommand command)
        {
            using (HeadCountBusiness os = new HeadCountBusiness())
            {
                // Kullanýcý tarafýndan sýralama ve filtreleme yapýlmýþmý kontrol ediliyor.
                IList<SortDescriptor> orderList = null;
                // Uses the grid's own sort order when there is one. Otherwise it falls back to a
                // single descending sort on Id, so results always have an order. For example, a
                // first load with no column clicked lists the highest Id first.
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    orderList = command.SortDescriptors;
                }
                else
                {
                    orderList = new List<SortDescriptor>()
                    {
                        new SortDescriptor
                        {
                            Member = "Id",
                            SortDirection = ListSortDirection.Descending
                        }
                    };
                }

                // Filter and sort descriptors both go through the HeadCountDTO enum transforms
                // before conversion to framework criteria and an order list. Page number and page
                // size are copied unchanged.
                FilterDTO filterList = new FilterDTO
                {
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<HeadCountDTO>().ToNCriteria(),
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    OrderList = orderList.TransformEnumSortDescriptors<HeadCountDTO>().ToNOrderList()
                };

                var headCounts = os.GetHeadCounts(filterList);
                // The "ListHeadCount" grid name here must match the name passed to
                // TransactionCompleted after Add, Edit and Delete.
                return GridViewModel(new NGridData<HeadCountViewModelDTO>("ListHeadCount", headCounts));
            }
        }

        /// <summary>
        /// Kadro Ekle ekraný.
        /// </summary>
        [NActionAuthorize((short)411, 5, OperationType.Add)]
        public ActionResult Add()
        {
            return View(new HeadCountViewModelDTO());
        }

        /// <summary>
        /// Kadro Ekle ekraný.
        /// </summary>
        [HttpPost]
        [NHrValidator(typeof(HeadCountAddValidator))]
        [NActionAuthorize((short)411, 5, OperationType.Add)]
        public ActionResult Add(HeadCountViewModelDTO dto, FormCollection collection)
        {
            // When binding or validation fails, nothing is saved and the posted dto is rendered
            // again, so the user's input is kept.
            if (ModelState.IsValid)
            {
                using (HeadCountBusiness os = new HeadCountBusiness())
                {
                    os.AddHeadCount(dto);
                }
                AddSuccessNotification();
                // The success response is a script rather than a view, and it tells the client
                // which grid the change belongs to.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ListHeadCount"));
            }

            return View(dto);
        }

        /// <summary>
        /// Kadro düzenle ekraný.
        /// </summary>
        [NActionAuthorize((short)411, 5, OperationType.Edit)]
        public ActionResult Edit(int id)
        {
            using (HeadCountBusiness os = new HeadCountBusiness())
            {
                bool isEmpty = false;
                // The business layer reports the flag by ref. When it is true, the EditAll view is
                // used instead of the default Edit view.
                HeadCountViewModelDTO dto = os.GetHeadCount(id, ref isEmpty);
                ViewBag.IsEmpty = isEmpty;
                if (isEmpty)
                {
                    return View("EditAll", dto);
                }
                return View(dto);
            }
        }

        /// <summary>
        /// Kadro düzenle ekraný.
        /// </summary>
        [HttpPost]
        [NActionAuthorize((short)411, 5, OperationType.Edit)]
        public ActionResult Edit(HeadCountViewModelDTO dto, bool isEmpty, FormCollection collection)
        {
            if (ModelState.IsValid)
            {
                using (HeadCountBusiness os = new HeadCountBusiness())
                {
                    // The flag is handed on, so saving follows the same case that was chosen when
                    // the form was loaded.
                    os.EditHeadCount(dto, isEmpty);
                }
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ListHeadCount"));
            }

            // ViewBag does not carry over between requests, so the flag is set again here. It is
            // then used to choose the same view the GET chose.
            ViewBag.IsEmpty = isEmpty;
            if (isEmpty)
            {
                return View("EditAll", dto);
            }
            return View(dto);
        }

        /// <summary>
        /// Kadro sil ekraný.
        /// </summary>
        [NActionAuthorize((short)411, 5, OperationType.Delete)]
        public ActionResult Delete(int id)
        {
            using (HeadCountBusiness os = new HeadCountBusiness())
            {
                // The delete confirmation loads its data through GetHeadCountDTO, not the view
                // model method used by Edit.
                var dto = os.GetHeadCountDTO(id);
                return View(dto);
            }
        }

        /// <summary>
        /// Kadro sil ekraný.
        /// </summary>
        [NActionAuthorize((short)411, 5, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(int id, HeadCountDTO dto)
        {
            using (HeadCountBusiness os = new HeadCountBusiness())
            {
                // Deletion is keyed on the route id alone. The same success notification and
                // script as Add and Edit follow.
                os.DeleteHeadCount(id);
            }
            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListHeadCount"));
        }
    }
}
