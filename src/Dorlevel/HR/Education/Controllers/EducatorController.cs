/*
 * Handles create, edit, delete, search and grid listing of educator records in an MVC controller,
 * plus a JSON lookup of one educator. GET actions load or create an EducatorEntity and, when
 * payroll is on, put a currency select list in ViewBag. POST actions first reshape the bound
 * entity: currency enum to byte id, empty firm or employee sub-objects to null, and the AsGeneral
 * choice to an EntityId. Validation errors from ValidatePhone and ValidateEducator are added to
 * ModelState before the IsValid check, so they block the save. Each successful save redirects to
 * the Edit GET action with the record's code.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.UI;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using System.ComponentModel;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.UI;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.Framework.Core.Security.Authorization;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.HR.Resource;
 
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Web.Models.Employee;
using Dorlevel.Framework.Web.Utility;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.DataAccess.Employee;
using System.Linq.Expressions;
using Dorlevel.HR.Lib.Helpers.Validation;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Utility;
using Dorlevel.HR.NRL;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Entity.Payroll;

namespace Dorlevel.HR.Education.Controllers
{
    public class EducatorController : NHrController
    {
        public override string PageTitle
        {
            get
            {
                return LangEducation.Educators.Translate();
            }
        }

        

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            
            base.Initialize(requestContext);

            ViewBag.SearchUrl = Url.Action("Search", "../Education/Educator");
            // The menu id joins the decimal digits of 402 and of the enum value as text rather
            // than adding them; an enum value of 5 would give "4025" and so 4025.
            MenuItemId = Convert.ToInt32(402.ToString() + ((int)ListMenuEnum.Egitimci).ToString());
        }

      
        public ActionResult Add()
        {
            // Clears model state so the new, empty entity is rendered without stale validation
            // messages or posted values.
            ModelState.Clear();
           
            // Only with payroll on does the view get a currency list; with it off, the currency is
            // carried by CurrencyEnum instead.
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            

            EducatorEntity entity = new EducatorEntity();
            return View(entity);
        }

        [NActionAuthorize((short)ListModuleEnum.Education, (int)ListMenuEnum.Egitimci, OperationType.Insert)]
        [HttpPost]
        public ActionResult Add(EducatorEntity model)
        {
            
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            else
            {
                // With payroll off, the enum's numeric value is stored as the byte CurrencyTypeId,
                // e.g. a member with value 2 gives CurrencyTypeId 2; no enum gives 0.
                if (model.CurrencyEnum != null)
                {
                    var value = (int)model.CurrencyEnum;
                    model.CurrencyTypeId = (byte)value;
                }
                else
                {
                    model.CurrencyTypeId = 0;
                }
            }


            ValidatePhone(model);
            #region Firma,Çalışan Validation
            // External educators are not tied to an employee, so binding errors on the Employee
            // fields are dropped and cannot make ModelState invalid.
            if (model.InternalExternal == InternalExternalEnum.External)
            {
                ModelState.Remove("Employee.Code");
                ModelState.Remove("Employee");
            }

            // A firm without a code is treated as no firm; otherwise its code is copied to the
            // flat FirmCode field.
            if (model.Firm.Code == null)
            {
                model.Firm = null;
            }
            else
            {
                model.FirmCode = model.Firm.Code;
            }

            // An employee code of zero or less means no employee was picked. Otherwise the code is
            // stored as a string and checked so one employee is registered as an educator only
            // once.
            if (model.Employee.Code <= 0)
            {
                model.Employee = null;
            }
            else
            {
                model.EmployeeCode = model.Employee.Code.ToString();
                int educatorCode = model.Employee.Code;
                ValidateEducator(educatorCode.ToString());
            }
            #endregion

            // A general record is marked with EntityId -1; with NoAutoEntityId set, that value is
            // kept on save. When AsGeneral is No, EntityId is left as bound.
            if (model.AsGeneral == YesNoEnum.Yes)
            {
                model.EntityId = -1;
                model.NoAutoEntityId = true;
            }

            // ModelState here holds binding errors plus those from ValidatePhone and
            // ValidateEducator; any of them sends the form back instead of saving.
            if (ModelState.IsValid)
            {
                
                    BaseDAO.Save(model);
                    AddSuccessNotification();
                    // The redirect passes model.Code to the Edit GET action.
                    return Redirect(Url.Action("Edit", "../Education/Educator", new { Code = model.Code}));
               
            }
            else
            {
                return View(model);
            }
        }

        public ActionResult Edit(string code)
        {
            ViewBag.Code = code;
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }


            // A missing or empty code has nothing to edit, so the user is sent to the Add form.
            if (!String.IsNullOrEmpty(code))
            {
                EducatorEntity entity = BaseDAO.Get<EducatorEntity>(code);
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    // Turns the stored byte id back into the enum for the payroll-off view: the
                    // id's member name is looked up and parsed, e.g. id 1 gives the member whose
                    // value is 1; no id gives the enum's zero value.
                    byte? currencyId = entity.CurrencyTypeId;
                    int? currencyCode = !currencyId.HasValue ? new int?() : (int)currencyId.GetValueOrDefault();

                    if (currencyCode!=null)
                    {
                        var currencyValue = entity.CurrencyTypeId.Value;
                        var currencyName = Enum.GetName(typeof(CurrencyTypeEnum), currencyValue);

                        entity.CurrencyEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currencyName);
                    }
                    else
                    {
                        entity.CurrencyEnum = (CurrencyTypeEnum)(0);
                    }
                }

                if (entity.EntityId == -1)//ANA FİRMA KAYDI İSE RENDERING SIRASINDA BÖYLE DE OLSA EĞİTİMCİYİ ANA FİRMADA SAVE EDİYOR. BE ALTTA FARK ETTİRMİYOR
                {
                    entity.AsGeneral = YesNoEnum.Yes;
                    entity.NoAutoEntityId = true;
                }
                else
                {
                    // AsGeneral is not read from storage; it is derived each time from EntityId,
                    // mirroring how the POST actions set EntityId.
                    entity.AsGeneral = YesNoEnum.No;
                }

                return View(entity);
            }
            else
            {
                return Redirect(Url.Action("Add", "../Education/Educator"));
            }
        }

        
        [HttpPost]
        [NActionAuthorize((short)ListModuleEnum.Education, (int)ListMenuEnum.Egitimci, OperationType.Update)]
        public ActionResult Edit(EducatorEntity entity, FormCollection x)
        {
            ValidatePhone(entity);//Telefon Numarası Kaydet vs yaparken Validate Etmesi İçin.
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            else
            {
                if (entity.CurrencyEnum != null)
                {
                    var value = (int)entity.CurrencyEnum;
                    entity.CurrencyTypeId = (byte)value;
                }
                else
                {
                    entity.CurrencyTypeId = 0;
                }

            }

            #region Firma,Çalışan Validation
            // Same firm and employee reshaping as in Add, but Edit does not run the
            // duplicate-employee check.
            if (entity.Firm.Code == null)
            {
                entity.Firm = null;
            }
            else
            {
                entity.FirmCode = entity.Firm.Code;
            }

            if (entity.Employee.Code <= 0)
            {
                entity.Employee = null;
            }
            else
            {
                entity.EmployeeCode = entity.Employee.Code.ToString();
            }



            // Runs after the mapping above, so these clears win: an internal educator loses its
            // name and firm, an external one loses its employee.
            if (entity.InternalExternal == InternalExternalEnum.External)
            {
                ModelState.Remove("Employee.Code");
                ModelState.Remove("Employee");
            }

            if (entity.InternalExternal == InternalExternalEnum.Internal)
            {
                entity.Name = null;
                entity.Firm = null;
                entity.FirmCode = null;
            }
            else if (entity.InternalExternal == InternalExternalEnum.External)
            {
                entity.Employee = null;
                entity.EmployeeCode = null;
            }
            #endregion

            // Unlike Add, a non-general record gets EntityId set to the current logged-on company.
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
                
                    // Update only runs when no binding or phone error is in ModelState.
                    BaseDAO.Update(entity);
                    AddSuccessNotification();
                    return Redirect(Url.Action("Edit", "../Education/Educator", new { Code = entity.Code }));
                
            }
            else
            {
                return View(entity);
            }
        }




        /// <summary>
        /// Phone Field Veri Tipi String Olduğundan Regular Expression da istediğimiz formatı kontrol ediyoruz.
        /// </summary>
        public void ValidatePhone(EducatorEntity entity)
        {
            // An empty or whitespace phone passes; only a filled phone is checked against the
            // phone regular expression. A failure adds an error under the "Phone" key, with the
            // message passed through ConvertJSMessage.
            bool result = true;
            if (!String.IsNullOrWhiteSpace(entity.Phone))
            {
                result = RegExHelper.CheckPhoneRegEx(entity.Phone);
            }
            if (!result)
            {
                ModelState.AddModelError("Phone", Lib.Utility.Utility.ConvertJSMessage((LangEmployee.WrongTelephone).Translate()));
            }
        }
        private void ValidateEducator(string code)
        {
            // Any stored educator whose EmployeeCode equals the given code counts as a duplicate;
            // a null or empty result means none, and a duplicate adds an error under the "Code"
            // key.
            IList<EducatorEntity> list = BaseDAO.GetByExpression<EducatorEntity>(
            i => i.EmployeeCode == code);
            if (list != null && list.Count > 0)
            {
                ModelState.AddModelError("Code", LangEducation.StaffAlreadyRegistered.Translate());
            }
        }

        public ActionResult Search(string keyword, SearchCommand command)
        {
            // Keyword search, paged by the page number and size from the search command.
            PageOf<EducatorEntity> result = EducatorDAO.Search(keyword, command.Page, command.PageSize);
            return View(result);
        }

        [NActionAuthorize((short)ListModuleEnum.Education, (int)ListMenuEnum.Egitimci, OperationType.List)]
        public ActionResult ListEducators()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducatorList(GridCommand command)
        {

            IList<SortDescriptor> srt = null;

            // When the grid sends no sort, the list is sorted by Name descending.
            if (command.SortDescriptors.Count > 0)
            {
                srt = command.SortDescriptors;
            }
            else
            {
                srt = new List<SortDescriptor>() { new SortDescriptor() { Member = "Name", SortDirection = ListSortDirection.Descending } };
            }
            // Filters, paging and sort from the grid command are passed through unchanged; the
            // grid data is named "EducatorList".
            PageOf<EducatorEntity> entities = CommonDAO.GetEntitiesByFilterAlias<EducatorEntity>(command.FilterDescriptors, command.Page, command.PageSize, srt);
            return GridViewModel(new NGridData<EducatorEntity>("EducatorList", entities));
        }
        public JsonResult GetCost(string educatorCode)
        {
            // Returns the whole educator entity as JSON, allowed for GET requests.
            EducatorEntity educator = BaseDAO.Get<EducatorEntity>(educatorCode);
            return Json(educator, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Shows the record to be deleted; the delete itself happens in the POST action.
        /// </summary>
        public ActionResult Delete(string code)
        {
            EducatorEntity entity = BaseDAO.Get<EducatorEntity>(code);
            return View(entity);
        }
        [NActionAuthorize((short)ListModuleEnum.Education, (int)ListMenuEnum.Egitimci, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(string code, FormCollection collection)
        {
            EducatorEntity entity = BaseDAO.Get<EducatorEntity>(code);
            try
            {
            
                BaseDAO.Delete(entity);
            }
            catch (Exception ex)
            {
                // A failed delete shows a message that the record is in use, followed by the
                // message of the exception's second-level inner exception, and redisplays the
                // record.
                ModelState.AddModelError("", LangEducation.CantRemovedCurrentlyUsedRecord.Translate() + ": <br />" + ex.InnerException.InnerException.Message);
                return View(entity);
            }
            AddSuccessNotification();
            // On success returns a script calling TransactionCompleted with "EducatorList", the
            // same grid name used in _GetEducatorList.
            return JavaScript(String.Format("TransactionCompleted('{0}');", "EducatorList"));
        }
    }
}
