using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.HR.Business.Education;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DataAccess.Abstract.Catalog;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.DependencyResolution;
using Dorlevel.Framework.Web.Helpers;
using Dorlevel.Framework.Web.Models;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.Web.Helpers.ControllerHelpers;
using Dorlevel.HR.Lib.Utility;

namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Educator records can link an employee, a firm or both. Each action rebuilds
    /// ViewBag.CurrencyTypes when payroll is on so that a re-rendered form still has its currency
    /// list.
    /// </summary>
    public class EducatorController : CodeNameBaseController<EducatorEntity>
    {
        #region -- Properties --


        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.EducatorTitle);
            }
        }

        #endregion

        #region -- Overrides --

        protected override string GetControllerName()
        {
            return "../HRCommon/Educator";
        }

        protected override CodeNameSortingColumn CodeNameSortingColumn
        {
            get
            {
                return CodeNameSortingColumn.Code;

            }
        }

        protected override string LookUpGridName
        {
            get
            {
                return "EducatorGridLookUp";
            }
        }

        /// <summary>
        /// A blank or whitespace phone passes. Only a non-blank value is checked against the phone
        /// regex, and a failure adds an error under the "Phone" key.
        /// </summary>
        public void ValidatePhone(EducatorEntity entity)
        {
            bool isVerified = true;
            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            if (!string.IsNullOrWhiteSpace(entity.Phone))
            {
                isVerified = RegExHelper.CheckPhoneRegEx(entity.Phone);
            }
            if (!isVerified)
                ModelState.AddModelError("Phone", Utility.ConvertJSMessage(NLanguageResource.Translate(LangEmployee.WrongPhoneFormat)));
        }
        /// <summary>
        /// Adds a "Code" error when any educator already stores this employee code, so the same
        /// employee cannot be saved as an educator twice.
        /// </summary>
        private void ValidateEducator(string code)
        {

            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);

            //Aynı Personeli eğitmen olarak kaydetmeye izin vermiyor.
            IList distinctValues = BaseDAO.GetDistinctValues("EducatorEntity", "EmployeeCode", code);
            // A null or empty result means no educator holds the code yet.
            if (distinctValues != null && distinctValues.Count > 0)
            {
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangEducation.EmployeeExistenceControl));
            }
        }

        [NActionAuthorize((short)MenuEnum.Educator, PageId.Staff, OperationType.List)]
        public override ActionResult List()
        {
            // The list and lookup pages share the lookup view.
            return LookUp();
        }

        [NActionAuthorize((short)MenuEnum.Educator, PageId.Staff, OperationType.List)]
        public override ActionResult LookUp()
        {
            return base.View();
        }

        [NActionAuthorize((short)MenuEnum.Educator, PageId.Staff, OperationType.Add)]
        public override ActionResult Add(string code)
        {
            EducatorEntity entity = new EducatorEntity();

            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);

            return View(entity);
        }

        [NActionAuthorize((short)MenuEnum.Educator, PageId.Staff, OperationType.Add)]
        public override ActionResult Add(EducatorEntity entity)
        {
            ValidatePhone(entity);

            // With payroll on, CurrencyTypeId comes bound from the select list. Otherwise it is
            // taken from CurrencyEnum, or set to 0 when no enum was chosen.
            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            else
                if (entity.CurrencyEnum != null)
                {
                    entity.CurrencyTypeId = (byte)entity.CurrencyEnum;
                }
                else
                {
                    entity.CurrencyTypeId = 0;
                }

            // 0 stands for no currency, so CurrencyTypeId is never saved as null.
            if (entity.CurrencyTypeId == null)
            {
                entity.CurrencyTypeId = 0;
            }

            // Internal educators carry no employee, so the employee binding errors are dropped
            // before ModelState.IsValid is read.
            if (entity.InternalExternal == InternalExternalEnum.Internal)
            {
                ModelState.Remove("Employee.Code");
                ModelState.Remove("Employee");
            }

            // A null Firm.Code means no firm was picked. The empty firm object is discarded, and
            // FirmCode is filled only from a real pick.
            if (entity.Firm.Code == null)
                entity.Firm = null;
            else entity.FirmCode = entity.Firm.Code;

            // An employee code of 0 or below means none was picked. The duplicate check runs only
            // when an employee is given, and it must run before IsValid is checked.
            if (entity.Employee.Code <= 0)
                entity.Employee = null;
            else
            {
                entity.EmployeeCode = entity.Employee.Code.ToString();
                ValidateEducator(entity.Employee.Code.ToString());
            }

            // On success the response is script that refreshes the grid named by LookUpGridName.
            // Otherwise the Add view is shown again with the entered values and errors.
            if (ModelState.IsValid)
            {
                BaseDAO.Save(entity);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }

            return View("Add", entity);
        }

        [NActionAuthorize((short)MenuEnum.Educator, PageId.Staff, OperationType.Edit)]
        public override ActionResult Edit(string code)
        {
            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);

            EducatorEntity entity = BaseDAO.Get<EducatorEntity>(code);

            // EntityId -1 marks a record shared by all companies, and AsGeneral mirrors that flag
            // for the form.
            if (entity.EntityId == -1)
            {
                entity.AsGeneral = YesNoEnum.Yes;
            }
            else
            {
                entity.AsGeneral = YesNoEnum.No;
            }

            return View(entity);
        }

        [NActionAuthorize((short)MenuEnum.Educator, PageId.Staff, OperationType.Edit)]
        public override ActionResult Edit(string code, EducatorEntity entity)
        {

            ValidatePhone(entity);
            // Keeps the route code available to the view if the form is shown again.
            ViewBag.Code = code;

            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            else
                if (entity.CurrencyEnum != null)
                {
                    entity.CurrencyTypeId = (byte)entity.CurrencyEnum;
                }
                else
                {
                    entity.CurrencyTypeId = 0;
                }

            if (entity.CurrencyTypeId == null || entity.CurrencyTypeId == 0)
            {
                entity.CurrencyTypeId = 0;
            }


            // The codes are copied before the branch below clears one side, so that side ends up
            // null.
            if (entity.Firm.Code != null)
                entity.FirmCode = entity.Firm.Code;

            if (entity.Employee.Code > 0)
                entity.EmployeeCode = entity.Employee.Code.ToString();


            if (entity.InternalExternal == InternalExternalEnum.Internal)
            {
                ModelState.Remove("Employee.Code");
            }

            // External keeps only the employee link. Internal keeps only name and firm.
            if (entity.InternalExternal == InternalExternalEnum.External)
            {
                entity.Name = null;
                entity.Firm = null;
                entity.FirmCode = null;
            }
            else
                if (entity.InternalExternal == InternalExternalEnum.Internal)
                {
                    entity.Employee = null;
                    entity.EmployeeCode = null;
                }

            // If AsGeneral is not Yes, the record is tied to the logged-on company, so saving it
            // this way takes a shared record out of the general scope.
            if (entity.AsGeneral != null && entity.AsGeneral == YesNoEnum.Yes)
            {
                entity.EntityId = -1;
            }
            else
            {
                entity.EntityId = LogonDetail.Current.CompanyId;
            }

            if (ModelState.IsValid)
            {
                BaseDAO.Update(entity);
                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            else
            {
                return View(entity);
            }

        }

        #endregion

        #region -- Delete Overrides --


        [NActionAuthorize((short)MenuEnum.Educator, PageId.Staff, OperationType.Delete)]
        public override ActionResult Delete(string code)
        {
            return base.Delete(code);

        }

        [NActionAuthorize((short)MenuEnum.Educator, PageId.Staff, OperationType.Delete)]
        [HttpPost]
        public override ActionResult Delete(string code, FormCollection collection)
        {
            return base.Delete(code, collection);
        }
        #endregion
    }
}
