using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.SafetyAndHealth;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.SafetyAndHealth.ERecete;
using Dorlevel.HR.Entity.SafetyAndHealth.ERecete;
using Dorlevel.HR.Web.Models.SafetyAndHealth.ERecete;
using System.ComponentModel;
using System.Collections.Generic;
using System.Web.Mvc;

using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Telerik.Web.Mvc;

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    /// <summary>
    /// Controller for the medicine lookup page, its server-paged grids and the single-medicine
    /// detail request.
    /// </summary>
    public class AllMedicinesController : NHrController
    {
        #region LookUp
        /// <summary>
        /// Class İçerisin bir View döndürmesi için kullanılır.
        /// LookUp Sayfasına Yönlendirir
        /// </summary>
        public ActionResult LookUp()
        {
            return View();
        }
        #endregion

        #region Overrides

        public override string PageTitle
        {
            get
            {
                return "İlaçlar";
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            // Url is available only after base Initialize has run, so this call has to stay first.
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search");
            // Must stay equal to the path returned by GetControllerName.
            ViewBag.Controller = "../SafetyAndHealth/AllMedicines";
            // LookUpGridName is virtual, so a subclass can rename the grid the view binds to.
            ViewBag.LookUpGridName = LookUpGridName;
        }

        protected virtual string GetControllerName()
        {
            return "../SafetyAndHealth/AllMedicines";
        }

        protected virtual string LookUpGridName
        {
            get
            {
                return "ListAllMedicines";
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Class İçerisinde Arama yapar.
        /// </summary>
        /// <param name="text">Class Entity Name / Class Entity Code Arar</param>
        /// <returns>Sayfaya JSON Olarak Döndürür</returns>
        public ActionResult GetAllMedicines(string text)
        {
            using (var bsn = new AllMedicinesBusiness())
            {
                var list = bsn.GetPageOfAllMedicines(text, null);

                // Only these property names are requested, so any further field the lookup reads
                // must be listed here.
                return NJson(list, new List<string> { "Id", "Code", "Name", "Description" });
            }
        }

        #endregion

        #region Actions

        /// <summary>
        /// Paging and sorting happen in the business call. The grid shows the returned rows as they
        /// are.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAllMedicineList(string keyword, GridCommand command)
        {
            using (var bsn = new AllMedicinesBusiness())
            {
                IList<SortDescriptor> orderList = null;
                // A missing or empty client sort falls back to Name ascending, so the first page
                // is never in an undefined order.
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    orderList = command.SortDescriptors;
                }
                else
                {
                    orderList = new List<SortDescriptor>
                     {
                         new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending }
                     };
                }

                FilterDTO filter = null;
                PageOf<EPrescriptionAllMedicinesDTO> listAllMedicines = null;

                // Without a keyword, only the grid's own filters are applied.
                if (keyword.Assigned())
                {
                    // Or-composite, so a keyword matching either Code or Name is enough for a row
                    // to qualify.
                    var cfd = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };
                    cfd.FilterDescriptors.Add(new FilterDescriptor("Code", FilterOperator.Contains, keyword));
                    cfd.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.Contains, keyword));
                    // Added to the command's own filter collection, which is then transformed as a
                    // whole below.
                    command.FilterDescriptors.Add(cfd);
                }
                filter = new FilterDTO
                {
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<EPrescriptionAllMedicinesDTO>().ToNCriteria(),
                    OrderList = orderList.TransformEnumSortDescriptors<EPrescriptionAllMedicinesDTO>().ToNOrderList()
                };

                listAllMedicines = bsn.GetAllMedicineList(filter);
                return GridViewModel(new NGridData<EPrescriptionAllMedicinesDTO>("ListAllMedicines", listAllMedicines));
            }
        }

        /// <summary>
        /// Json here uses the default that refuses GET requests, so this action is reachable only
        /// by POST.
        /// </summary>
        [HttpPost]
        public JsonResult GetMedicineInfo(string medicineId)
        {
            // The id arrives as a string and is converted before the lookup.
            EPrescriptionAllMedicinesEntity medicine = BaseDAO.Get<EPrescriptionAllMedicinesEntity>(medicineId.ToInt());

            return Json(new
            {
                MedicineName = medicine.Name,
                Barcode = medicine.Barcode,
                Code = medicine.Code
            });
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetFrequentUsedMedicineList(string keyword, GridCommand command)
        {
            using (var bsn = new AllMedicinesBusiness())
            {
                IList<SortDescriptor> orderList = null;
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    orderList = command.SortDescriptors;
                }
                else
                {
                    // UsedCount descending puts the most used medicines first. Name breaks ties so
                    // equal counts have a stable order.
                    orderList = new List<SortDescriptor>
                     {
                         new SortDescriptor { Member = "UsedCount", SortDirection = ListSortDirection.Descending },
                         new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending }
                     };
                }

                FilterDTO filter = null;
                PageOf<EPrescriptionFrequentUsedMedicinesDTO> listAllMedicines = null;

                if (keyword.Assigned())
                {
                    var cfd = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };
                    cfd.FilterDescriptors.Add(new FilterDescriptor("Code", FilterOperator.Contains, keyword));
                    cfd.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.Contains, keyword));
                    command.FilterDescriptors.Add(cfd);
                }
                filter = new FilterDTO
                {
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<EPrescriptionFrequentUsedMedicinesDTO>().ToNCriteria(),
                    OrderList = orderList.TransformEnumSortDescriptors<EPrescriptionFrequentUsedMedicinesDTO>().ToNOrderList()
                };

                listAllMedicines = bsn.GetFrequentUsedMedicineList(filter);
                // Shares the grid name used by the all-medicines list.
                return GridViewModel(new NGridData<EPrescriptionFrequentUsedMedicinesDTO>("ListAllMedicines", listAllMedicines));
            }


        }
        #endregion
    }
}
