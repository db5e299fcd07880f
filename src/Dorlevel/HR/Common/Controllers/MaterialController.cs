using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.General;
using Dorlevel.HR.Lib;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Configuration;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc;
using System;

namespace Dorlevel.HR.Common.Controllers
{
    public class MaterialController : CodeNameBaseController<MaterialEntity>
    {
        #region Properties

        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEducation.Materials); }
        }

        protected override string GetControllerName()
        {
            return "../HRCommon/Material";
        }

        protected override string LookUpGridName
        {
            get { return "MaterialGridLookUp"; }
        }

        #endregion

        #region Initializations

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);
            this.MenuItemId = Convert.ToInt32(400.ToString() + 46.ToString());
        }

        #endregion

        #region Action Methods

        /// <summary>
        /// Listeleme View'ını döndürür.
        /// </summary>
        [NActionAuthorize((short)402, 7, OperationType.View)]
        public override ActionResult List()
        {
            return LookUp();
        }

        /// <summary>
        /// Seçim View'ını döndürür.
        /// </summary>
        [NActionAuthorize((short)402, 7, OperationType.View)]
        public override ActionResult LookUp()
        {
            return View();
        }

        /// <summary>
        /// Ekleme View'ını döndürür.
        /// </summary>
        [NActionAuthorize((short)402, 7, OperationType.Add)]
        public override ActionResult Add(string code)
        {
            var entity = new MaterialEntity();

            if (HRWebConfiguration.IsPayrollOn)
            {

                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }

            return View(entity);
        }

        /// <summary>
        /// Ekleme işlemini yapar.
        /// </summary>
        [NActionAuthorize((short)402, 7, OperationType.Add)]
        public override ActionResult Add(MaterialEntity entity)
        {
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            else
            {
                if (entity.CurrencyEnum != null)
                    entity.CurrencyTypeId = (byte)entity.CurrencyEnum;
                else
                    entity.CurrencyTypeId = 0;
            }

            if (entity.CurrencyTypeId == null)
            {
                entity.CurrencyTypeId = 0;
            }

            if (entity.Firm.Code == null)
            {
                entity.Firm = null;
                entity.FirmCode = null;
            }
            entity.Employee = null;

            if (entity.MaterialCategory.Code == null)
            {
                entity.CategoryCode = null;
                entity.MaterialCategory = null;
            }
            else
            {
                entity.CategoryCode = entity.MaterialCategory.Code;
            }

            if (!ModelState.IsValid)
                return View(entity);

            if (entity.AsGeneral == YesNoEnum.Yes)
            {
                entity.EntityId = -1;
                entity.NoAutoEntityId = true;
            }
            
            if (ModelState.IsValid)
            {
                if (BaseDAO.Count<MaterialEntity>(t => t.Code == entity.Code) > 0)
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangEducation.CodeValueIsAlreadyExist),
                                                                    entity.Code));
                    entity.Code = string.Empty;
                    return View(entity);
                }

                BaseDAO.Save(entity);
                AddSuccessNotification();

                return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }
            else
                return View("Add", entity);
        }

        /// <summary>
        /// Düzenleme View'ını döndürür.
        /// </summary>
        [NActionAuthorize((short)402, 7, OperationType.Edit)]
        public override ActionResult Edit(string code)
        {
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            MaterialEntity entity = BaseDAO.Get<MaterialEntity>(code);

            if (entity.EntityId == -1)
                entity.AsGeneral = YesNoEnum.Yes;
            else
                entity.AsGeneral = YesNoEnum.No;

            return View(entity);
        }

        /// <summary>
        /// Düzenleme işlemini yapar.
        /// </summary>
        [NActionAuthorize((short)402, 7, OperationType.Edit)]
        public override ActionResult Edit(string code, MaterialEntity entity)
        {
            ViewBag.Code = code;

            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            else
            {
                if (entity.CurrencyEnum != null)
                    entity.CurrencyTypeId = (byte)entity.CurrencyEnum;
                else
                    entity.CurrencyTypeId = 0;
            }

            if (entity.CurrencyTypeId == null)
            {
                entity.CurrencyTypeId = 0;
            }

            if (entity.Firm.Code != null)
            {
                entity.FirmCode = entity.Firm.Code;
            }
            else
            {
                entity.Firm = null;
                entity.FirmCode = null;
            }

            if (entity.MaterialCategory.Code != null)
            {
                entity.CategoryCode = entity.MaterialCategory.Code;
            }
            else
            {
                entity.MaterialCategory = null;
                entity.CategoryCode = null;
            }

            if (entity.AsGeneral == YesNoEnum.Yes)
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
                return View(entity);
        }

        /// <summary>
        /// Silme View'ını döndürür.
        /// </summary>
        [NActionAuthorize((short)402, 7, OperationType.Delete)]
        public override ActionResult Delete(string code)
        {
            return base.Delete(code);
        }

        /// <summary>
        /// Silme işlemini yapar.
        /// </summary>
        [HttpPost]
        [NActionAuthorize((short)402, 7, OperationType.Delete)]
        public override ActionResult Delete(string code, FormCollection collection)
        {
            return base.Delete(code, collection);
        }

        #endregion



    }
}
