using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.Mvc;
using System.Web.Security;
using Dorlevel.Framework.Core.Security.Authentication;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Core.Security;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Utils;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.Entity.NewPayroll;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Web;
namespace Dorlevel.HR.NewPayroll.Controllers
{
    public class PeriodTemplateController : NHrController
    {

        public ActionResult Index()
        {
            return View();
        }

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangPayroll.PageTitle_PeriodTemplate); }
        }

        /// <summary>
        /// All actions share the pair (400, 74); only OperationType changes between view, add, edit
        /// and delete.
        /// </summary>
        [NActionAuthorizeAttribute((short)400, 74, OperationType.View)]
        public ActionResult ListPeriodTemplate()
        {
            return View();
        }

        [NActionAuthorizeAttribute((short)400, 74, OperationType.View)]
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetPeriodTemplate(GridCommand command)
        {
            using (var PeriodTemplateBusiness = new PeriodBusiness())
            {
                IList<SortDescriptor> SortDescriptors = null;

                // Assigned() guards against a null collection. With no client sort, rows fall back
                // to Code descending so every page comes from one fixed order.
                if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                {
                    SortDescriptors = command.SortDescriptors;
                }
                else
                {
                    SortDescriptors = new List<SortDescriptor>{
                        new SortDescriptor
                        {
                            Member = "Code",
                            SortDirection = ListSortDirection.Descending

                        }
                    };
                }
                // Grid filters and sorts are mapped onto PeriodTemplateEntity before becoming
                // criteria and an order list; Page and PageSize pass through unchanged.
                var dataList = PeriodTemplateBusiness.GetPeriodTemplate(command.FilterDescriptors.TransformEnumFilterDescriptors<PeriodTemplateEntity>().ToNCriteria(), command.Page, command.PageSize, SortDescriptors.TransformEnumSortDescriptors<PeriodTemplateEntity>().ToNOrderList());

                // The grid name here must match the one passed to TransactionCompleted after Add,
                // Edit and Delete.
                return GridViewModel(new NGridData<PeriodTemplateDTO>("ListPeriodTemplate", dataList));
            }
        }

        [NActionAuthorizeAttribute((short)400, 74, OperationType.Add)]
        public ActionResult Add()
        {
            return View(new PeriodTemplateDTO());
        }

        [NActionAuthorizeAttribute((short)400, 74, OperationType.Add)]
        [HttpPost]
        [NHrValidator(typeof(PeriodTemplateValidator))]
        public ActionResult Add(PeriodTemplateDTO dto, FormCollection collection)
        {
            // PeriodTemplateValidator, applied by the attribute, feeds ModelState; on failure the
            // posted dto is redisplayed so entered values are kept.
            if (ModelState.IsValid)
            {
                using (var PeriodTemplateBusiness = new PeriodBusiness())
                {
                    PeriodTemplateBusiness.AddPeriodTemplate(dto);
                }

                // Reached only after AddPeriodTemplate returns; an exception there skips both the
                // notification and the script.
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ListPeriodTemplate"));

            }
            else
                return View(dto);
        }

        [NActionAuthorizeAttribute((short)400, 74, OperationType.Edit)]
        public ActionResult Edit(int id)
        {
            using (var PeriodTemplateBusiness = new PeriodBusiness())
            {
                var dto = PeriodTemplateBusiness.GetPeriodTemplate(id);
                return View(dto);
            }
        }

        [NActionAuthorizeAttribute((short)400, 74, OperationType.Edit)]
        [NHrValidator(typeof(PeriodTemplateValidator))]
        [HttpPost]
        public ActionResult Edit(PeriodTemplateDTO dto, FormCollection collection)
        {
            if (ModelState.IsValid)
            {
                using (var periodTemplateBusiness = new PeriodBusiness())
                {
                    periodTemplateBusiness.EditPeriodTemplate(dto);
                }

                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "ListPeriodTemplate"));

            }
            else
                return View(dto);
        }

        [NActionAuthorizeAttribute((short)400, 74, OperationType.Delete)]
        public ActionResult Delete(int id)
        {
            using (var PeriodTemplateBusiness = new PeriodBusiness())
            {
                var dto = PeriodTemplateBusiness.GetPeriodTemplate(id);
                return View(dto);
            }
        }

        /// <summary>
        /// The unused FormCollection parameter keeps this signature distinct from the GET
        /// Delete(int id). No validator or ModelState check runs here.
        /// </summary>
        [NActionAuthorizeAttribute((short)400, 74, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(int id, FormCollection collection)
        {
            using (var PeriodTemplateBusiness = new PeriodBusiness())
            {
                PeriodTemplateBusiness.DeletePeriodTemplate(id);

            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "ListPeriodTemplate"));
        }

      
    }
}
