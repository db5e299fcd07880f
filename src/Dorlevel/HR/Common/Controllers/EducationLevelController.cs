using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web;
using Dorlevel.HR.Web.Attribute;
using Dorlevel.HR.Web.Configuration;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Lookup and maintenance of education levels, sorted by code in the lookup grid.
    /// </summary>
    public class EducationLevelController : IdNameBaseController<EducationLevelEntity>
    {
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangHRCommon.MNU_EDUCATION_LEVEL); }
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/EducationLevel";
        }

        protected override CodeNameSortingColumn CodeNameSortingColumn
        {
            get { return CodeNameSortingColumn.Code; }
        }

        protected override string LookUpGridName
        {
            get { return "EducationLevelGridLookUp"; }
        }

        [HttpPost]
        [HrActionAuthorizeAttribute(400, 91, OperationType.BUSINESS_DELETE)]
        public override ActionResult Delete(int code, FormCollection collection)
        {
            EducationLevelEntity selected = BaseDAO.Get<EducationLevelEntity>(code);
            // Static items are protected only in Dorlevel payroll integration mode. In any other
            // mode they can be deleted like any other row.
            if (!(selected.Static == 1 && HRWebConfiguration.PayrollIntegrationMode == DTO.Enums.PayrollModeEnum.Dorlevel))
            {
                // Any delete failure is reported as a foreign-key reference message, and the view
                // is returned with the selected item.
                try
                {
                    BaseDAO.Delete(selected);
                }
                catch (System.Exception)
                {

                    ModelState.AddModelError("", NLanguageResource.Translate(LangEmployee.MSG_REL_FOREIGN_ID));
                    return View(selected);
                }

                AddSuccessNotification();
                return
                    JavaScript(string.Format("TransactionCompleted('{0}');",
                                             LookUpGridName));
            }
            // Reached only for static items in Dorlevel payroll mode.
            ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangHRCommon.MSG_STATIC_ITEM_FROM_PAYROLL));
            return View(selected);
        }

        [HttpPost]
        [HrActionAuthorizeAttribute(400, 91, OperationType.BUSINESS_UPDATE)]
        public override ActionResult Edit(int code, EducationLevelEntity model)
        {
            ViewBag.Code = code;
            // An update needs a valid model and must not be a static item under Dorlevel payroll
            // mode. Otherwise the view is returned with the static-item message.
            if (ModelState.IsValid && (!(model.Static == 1 && HRWebConfiguration.PayrollIntegrationMode == DTO.Enums.PayrollModeEnum.Dorlevel)))
            {
                BaseDAO.Update(model);
                AddSuccessNotification();


                return
                    JavaScript(string.Format("TransactionCompleted('{0}');",
                                             LookUpGridName));
            }
            ModelState.AddModelError(string.Empty, NLanguageResource.Translate(LangHRCommon.MSG_STATIC_ITEM_FROM_PAYROLL_CANNOT_BE_MODIFIED));
            return View(model);
        }
    }
}
