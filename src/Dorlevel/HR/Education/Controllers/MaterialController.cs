namespace Dorlevel.HR.Education.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ComponentModel;
    using System.Web.Mvc;
    using System.Linq.Expressions;
    using Telerik.Web.Mvc;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.EntityBase;
    using Dorlevel.Framework.Core.Security.Authorization;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.Framework.Utils.Cache;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.DAO;
    using Dorlevel.Framework.Web.Security.Authorization;
    using Dorlevel.Framework.Web.UI;
    using Dorlevel.HR.Business.Payroll;
    using Dorlevel.HR.Entity;
    using Dorlevel.HR.Entity.Employee;
    using Dorlevel.HR.Entity.Education;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Web.Configuration;
    using Dorlevel.HR.DataAccess.Education;
    using Dorlevel.HR.Lib;

    public class MaterialController : NHrController
    {
        #region Constructors
        public override string PageTitle
        {
            get { return NLanguageResource.Translate(LangEducation.MATERIALLISTTITLE); }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            this.ViewBag.SearchUrl = base.Url.Action("Search", "../Education/Material");
            this.MenuItemId = Convert.ToInt32(402.ToString() + 7.ToString());
        }
        #endregion

        #region Action Methods

        /// <summary>
        /// MATERYAL KAYDI YENİ EKLEME SAYFASINI AÇAR
        /// </summary>
        /// <returns>VIEW</returns>
        public ActionResult Add()
        {
            MaterialEntity Entity = new MaterialEntity();

            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }

            return View(Entity);
        }

        /// <summary>
        /// MATERYAL KAYDI YENİ EKLEME YAPAR
        /// </summary>
        /// <param name="model">MATERYAL NESNESİ</param>
        /// <returns>VIEW</returns>
        [HttpPost]
        [NActionAuthorize(402, 7, OperationType.Insert)]
        public ActionResult Add(MaterialEntity model)
        {
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            else
            {
                if (model.CurrencyEnum != null)
                {
                    model.CurrencyTypeId = (byte)model.CurrencyEnum.Value;
                }
                else
                {
                    model.CurrencyTypeId = 0;
                }
            }

            if (model.CurrencyTypeId == null)
            {
                model.CurrencyTypeId = 0;
            }

            if (model.Firm.Code == null)
            {
                model.Firm = null;
                model.FirmCode = null;
            }

            model.Employee = null;

            if (model.MaterialCategory.Code == null)
            {
                model.CategoryCode = null;
                model.MaterialCategory = null;
            }
            else
            {
                model.CategoryCode = model.MaterialCategory.Code;
            }

            if (!ModelState.IsValid)
            {
                return View(model);
            }

            if (BaseDAO.Get<MaterialEntity>(model.Code) != null)
            {
                ModelState.Remove("Code");
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangEducation.MATERIALEDUCATIONCODESAMEMESSAGE));
                model.Code = string.Empty;
                return View(model);
            }

            if (model.AsGeneral == YesNoEnum.Yes)
            {
                model.EntityId = -1;
                model.NoAutoEntityId = true;
            }

            BaseDAO.Save(model);
            AddSuccessNotification();
            return Redirect(Url.Action("Edit", "../Education/Material", new { code = model.Code }));
        }

        /// <summary>
        /// MATERYAL KAYDI YENİ DÜZENLEME SAYFASINI AÇAR
        /// </summary>
        /// <param name="code">KODU</param>
        /// <returns>VIEW</returns>
        public ActionResult Edit(String code)
        {
            ViewBag.Code = code;

            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }

            if (!string.IsNullOrEmpty(code))
            {
                MaterialEntity Entity = BaseDAO.Get<MaterialEntity>(code);
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    if (Entity.CurrencyTypeId != null)
                    {
                        int currecnyType = Entity.CurrencyTypeId.Value;
                        string currency = Enum.GetName(typeof(CurrencyTypeEnum), currecnyType);
                        Entity.CurrencyEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currency);
                    }
                    else
                    {
                        Entity.CurrencyEnum = (CurrencyTypeEnum)0;
                    }
                }

                if (Entity.EntityId == -1)
                {
                    Entity.AsGeneral = YesNoEnum.Yes;
                    Entity.NoAutoEntityId = true;
                }
                else
                {
                    Entity.AsGeneral = YesNoEnum.No;
                }
                return View(Entity);
            }
            return Redirect(Url.Action("Add", "../Education/Material"));
        }

        /// <summary>
        /// MALZEME KAYDINI GÜNCELLER
        /// </summary>
        /// <param name="code">KODU</param>
        /// <param name="entity">MATERYAL NESNESİ</param>
        /// <returns></returns>
        [HttpPost]
        [NActionAuthorize(402, 7, OperationType.Update)]

        public ActionResult Edit(String code, MaterialEntity entity, FormCollection forcollection)
        {
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            else
            {
                if (entity.CurrencyEnum != null)
                {
                    entity.CurrencyTypeId = (byte)entity.CurrencyEnum.Value;
                }
                else
                {
                    entity.CurrencyTypeId = 0;
                }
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

            if (ModelState.IsValid)
            {
                if (entity.AsGeneral == YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                }
                else
                {
                    entity.EntityId = LogonDetail.Current.CompanyId;
                }

                BaseDAO.Update(entity);
                AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../Education/Material", new { code = entity.Code }));
            }
            return View(entity);
        }

        /// <summary>
        /// EĞİTİM MALZEMESİ EĞİTİM MALZEMELERİ LİSTELEMESİNDE ARAMA YAPAR
        /// </summary>
        /// <param name="keyword">Aranan Değer</param>
        /// <param name="command">Search Nesnesi</param>
        /// <returns>View</returns>
        public ActionResult Search(string keyword, SearchCommand command)
        {
            PageOf<MaterialEntity> materialResult = MaterialDAO.Search(keyword, command.Page, command.PageSize);
            return View(materialResult);
        }

        /// <summary>
        /// BELİRTİLMİŞ TABLODA BELİRTİLMİŞ FİELDTAKİ EN BÜYÜK KODU BULUR
        /// </summary>
        /// <param name="start">BELİRTİLEN DEĞER</param>
        /// <returns>STRING OLARAK EN BÜYÜK KOD</returns>
        public ActionResult GetMaxCodeStartingWith(string start)
        {
            return Json(BaseDAO.GetMaxThatStartsWith<MaterialEntity>(m => m.Code, start, null), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// ARANAN MALZEME KODUNUN VAR OLUP OLMADIĞINI KONTROL EDER
        /// </summary>
        /// <param name="code">BELİRTİLEN KOD</param>
        /// <returns>BOOL</returns>
        public ActionResult MaterialExists(string code)
        {
            bool result = BaseDAO.Count<MaterialEntity>(m => m.Code == code) > 0;
            return Json(result, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// EĞİTİM MALZEMELERİNİ GETİRİR
        /// </summary>
        /// <returns>VIEW</returns>
        [NActionAuthorize(402, 7, OperationType.List)]
        public ActionResult ListMaterials()
        {
            return View();
        }

        /// <summary>
        /// METHOD GRID VE FİLTRELERİ KULLANARAK EĞİTİM MALZEMELERİNİ GRİD İÇERİSİNE DOLDURUR
        /// </summary>
        /// <param name="command">NGRID ENTITYSİ(FİLTRELER VE GRİD)</param>
        /// <returns>EĞİTİM MALZEMELERİNİ LİSTELEYEN GRİD DOLU OLARAK GELİR</returns>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetMaterialList(GridCommand command)
        {
            IList<SortDescriptor> sort = null;

            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
            {
                List<SortDescriptor> newSorter = new List<SortDescriptor>();
                foreach (SortDescriptor sorter in command.SortDescriptors)
                {
                    if (sorter.Member == "CostWithCurrency")
                    {
                        sorter.Member = "Cost";
                    }
                    newSorter.Add(sorter);
                }
                sort = newSorter;
            }
            else
            {
                sort = new List<SortDescriptor>
                {
                    new SortDescriptor() {Member = "Name", SortDirection = ListSortDirection.Descending}
                };
            }

            var pageofresult = CommonDAO.GetEntitiesByFilterAlias<MaterialEntity>(command.FilterDescriptors, command.Page, command.PageSize, sort);

            foreach (MaterialEntity material in pageofresult.PageOfResults)
            {
                if (material.CurrencyTypeId == null)
                {
                    material.CurrencyTypeId = (byte)0;
                }

                //COST VARSA SON HALINI SAĞLAMAK İÇİN
                if (material.Cost == null)
                {
                    material.Cost = 0.0;
                }
                string tempCost = material.Cost.ToString();

                if (!HRWebConfiguration.IsPayrollOn)
                {
                    int currencyTypeId = material.CurrencyTypeId.Value;
                    string currency = Enum.GetName(typeof(CurrencyTypeEnum), currencyTypeId);

                    tempCost = tempCost + " " + currency;
                }
                else
                {
                    string currency = new EmployeeDebtAdvanceBusiness().GetCurrencyName(HRWebConfiguration.PayrollIntegrationMode, material.CurrencyTypeId.Value);

                    tempCost = tempCost + " " + currency;
                }

                tempCost = tempCost + " - " + NLanguageResource.Translate((Enum)material.CostDuration);

                material.CostWithCurrency = tempCost;
            }

            return GridViewModel(new NGridData<MaterialEntity>("MaterialList", pageofresult));
        }

        /// <summary>
        /// EĞİTİM MALZEMESİNİ SİLER
        /// </summary>
        /// <param name="code">Silinecek Eğitim Kaydının Kodunu Alır</param>
        /// <returns></returns>
        public ActionResult Delete(String code)
        {
            MaterialEntity Entity = BaseDAO.Get<MaterialEntity>(code);
            return View(Entity);
        }

        /// <summary>
        /// EĞİTİM MALZEMELERİ SİLER
        /// </summary>
        /// <param name="code">SİLİNECEK EĞİTİMİN KODU</param>
        /// <param name="collection">NONE</param>
        /// <returns></returns>
        [NActionAuthorize(402, 7, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(String code, FormCollection collection)
        {
            MaterialEntity material = BaseDAO.Get<MaterialEntity>(code);
            try
            {
                BaseDAO.Delete(material);
            }
            catch (Exception ex)
            {
                string errorMessage = ex.InnerException != null && ex.InnerException.InnerException != null
                    ? ex.InnerException.InnerException.Message
                    : ex.Message;
                ModelState.AddModelError("", NLanguageResource.Translate(LangEducation.MATERIALDELETEMESSAGE) + ": <br />" + errorMessage);
                return View(material);
            }

            AddSuccessNotification();
            return JavaScript(string.Format("TransactionCompleted('{0}');", "MaterialList"));
        }
        #endregion
    }
}
