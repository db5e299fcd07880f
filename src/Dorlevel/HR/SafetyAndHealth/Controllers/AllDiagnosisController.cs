using System.Collections.Generic;
using System.Linq;
using System;
using System.Web.Mvc;
using Dorlevel.Framework.DTO;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Web.Models.Common;
using Dorlevel.HR.Web.Models.SafetyAndHealth.ERecete;
using Dorlevel.HR.Business.SafetyAndHealth;
using System.ComponentModel;
using Dorlevel.HR.DTO.General;
using System.Linq.Expressions;
using Dorlevel.HR.DTO.SafetyAndHealth.ERecete;

namespace Dorlevel.HR.SafetyAndHealth.Controllers
{
    /// <summary>
    /// Controller for the diagnosis lookup page and its two server-paged grids, all-diagnosis and
    /// frequently used.
    /// </summary>
    public class AllDiagnosisController : NHrController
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
                return "Tanılar";
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            // Base Initialize must run first, because it is what creates the Url helper used on
            // the next line.
            base.Initialize(requestContext);
            ViewBag.SearchUrl = Url.Action("Search");
            // Holds the same path as GetControllerName; change both together.
            ViewBag.Controller = "../SafetyAndHealth/AllDiagnosis";
            // Read through a virtual property, so a derived controller's override of
            // LookUpGridName is what reaches the view.
            ViewBag.LookUpGridName = LookUpGridName;
        }

        protected virtual string GetControllerName()
        {
            return "../SafetyAndHealth/AllDiagnosis";
        }

        protected virtual string LookUpGridName
        {
            get
            {
                return "ListAllDiagnosis";
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Class İçerisinde Arama yapar.
        /// </summary>
        /// <param name="text">Class Entity Name / Class Entity Code Arar</param>
        /// <returns>Sayfaya JSON Olarak Döndürür</returns>
        public ActionResult GetAllDiagnosis(string text)
        {
            using (var bsn = new AllDiagnosisBusiness())
            {
                var list = bsn.GetPageOfAllDiagnosis(text, null);

                // Only the named properties are requested for serialization, so a field the lookup
                // needs must be added here.
                return NJson(list, new List<string> { "Id", "Code", "Name", "Description" });
            }
        }
        #endregion

        /// <summary>
        /// With custom binding the grid does not re-page or re-sort the returned rows, so the
        /// business call must return exactly the requested page in the requested order.
        /// </summary>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetAllMedicineList(string keyword, GridCommand command)
        {
            using (var bsn = new AllDiagnosisBusiness())
            {
                IList<SortDescriptor> orderList = null;
                // The client's sort is used only when it is present and non-empty. Otherwise the
                // list falls back to Name ascending.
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
                PageOf<EPrescriptionAllDiagnosisDTO> listAllDiagnosis = null;

                // With no keyword, only the grid's own column filters apply.
                if (keyword.Assigned())
                {
                    // A keyword matches on Code or Name, so "J45" returns a row whose Code or Name
                    // contains "J45".
                    var cfd = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };
                    cfd.FilterDescriptors.Add(new FilterDescriptor("Code", FilterOperator.Contains, keyword));
                    cfd.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.Contains, keyword));
                    // This is appended to the command's filters, so it is sent alongside any
                    // column filters the grid already carries.
                    command.FilterDescriptors.Add(cfd);
                }
                filter = new FilterDTO
                {
                    PageNo = command.Page,
                    PageSize = command.PageSize,
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<EPrescriptionAllDiagnosisDTO>().ToNCriteria(),
                    OrderList = orderList.TransformEnumSortDescriptors<EPrescriptionAllDiagnosisDTO>().ToNOrderList()
                };

                listAllDiagnosis = bsn.GetAllDiagnosisList(filter);
                return GridViewModel(new NGridData<EPrescriptionAllDiagnosisDTO>("ListAllDiagnosis", listAllDiagnosis));
            }


        }
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetFrequentUsedDiagnosisList(string keyword, GridCommand command)
        {
            using (var bsn = new AllDiagnosisBusiness())
            {
                IList<SortDescriptor> orderList = null;
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    orderList = command.SortDescriptors;
                }
                else
                {
                    // Most used first. Rows with equal UsedCount are then listed alphabetically by
                    // Name.
                    orderList = new List<SortDescriptor>
                     {
                         new SortDescriptor { Member = "UsedCount", SortDirection = ListSortDirection.Descending },
                         new SortDescriptor { Member = "Name", SortDirection = ListSortDirection.Ascending }
                     };
                }

                FilterDTO filter = null;
                PageOf<EPrescriptionFrequentUsedDiagnosisDTO> listAllDiagnosis = null;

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
                    Criteria = command.FilterDescriptors.TransformEnumFilterDescriptors<EPrescriptionFrequentUsedDiagnosisDTO>().ToNCriteria(),
                    OrderList = orderList.TransformEnumSortDescriptors<EPrescriptionFrequentUsedDiagnosisDTO>().ToNOrderList()
                };

                listAllDiagnosis = bsn.GetFrequentUsedDiagnosisList(filter);
                // Uses the same grid name as the all-diagnosis list.
                return GridViewModel(new NGridData<EPrescriptionFrequentUsedDiagnosisDTO>("ListAllDiagnosis", listAllDiagnosis));
            }


        }
    }
}
