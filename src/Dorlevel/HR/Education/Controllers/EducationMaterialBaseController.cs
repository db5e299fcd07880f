/*
 * Serves the add, edit, delete, list and grid-data actions for material transactions attached to
 * an education, generic over the concrete material entity type T. Each save first normalizes the
 * currency: with payroll integration on, the id comes from a currency select list in
 * ViewBag.CurrencyTypes, otherwise from the CurrencyTypeEnum field, and a missing value falls back
 * to TL. Saves then reject a material code already used in the same education, and a currency that
 * differs from the first material stored for it. Successful writes return a script calling
 * TransactionCompleted, and the grid pages through getEducationMaterial.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.Framework.Resource;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.HR.Business.Payroll;

namespace Dorlevel.HR.Education.Controllers
{
    /// <summary>
    /// Controller for education material transactions
    /// </summary>
    public abstract class EducationMaterialBaseController<T> : NHrController
        where T : EducationMaterialBaseEntity
    {
        /// <summary>
        /// Adds education material transaction.
        /// </summary>
        /// <param name="id">Education code</param>
        public ActionResult Add(string id)
        {
            // Clears anything model binding recorded for the id parameter, so the new form renders
            // only from the fresh entity below.
            ModelState.Clear();

            // The currency select list is only needed in payroll mode; without payroll the form
            // works from the CurrencyTypeEnum field instead.
            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);

            // The generic constraint has no new(), so a T without a public parameterless
            // constructor fails here at runtime rather than at compile time.
            object ins = System.Activator.CreateInstance(typeof(T));
            (ins as EducationMaterialBaseEntity).EducationCode = id;
            return View(ins);
        }

        /// <summary>
        /// Creates education material transaction.
        /// </summary>
        /// <param name="entity">Education material transaction</param>
        [HttpPost]
        public ActionResult Add(T entity)
        {
            // Settles MaterialCurrencyTypeId before any comparison below. For example, with
            // payroll off and the enum posted as TL, the id becomes (byte)CurrencyTypeEnum.TL;
            // with payroll on and no id posted, the id also defaults to TL.
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
                if (entity.MaterialCurrencyTypeId == null)
                    entity.MaterialCurrencyTypeId = (byte)CurrencyTypeEnum.TL;
            }
            else
            {
                if (entity.MaterialCurrencyTypeEnum != null)
                    entity.MaterialCurrencyTypeId = (byte)entity.MaterialCurrencyTypeEnum;
                else
                    entity.MaterialCurrencyTypeId = (byte)CurrencyTypeEnum.TL;
            }

            // Setting the currency above does not touch ModelState, so binding or validation
            // errors on the currency fields still fail this check.
            if (ModelState.IsValid)
            {
                // Material codes only need to be unique within one education; the same code may
                // appear under other education codes.
                if (BaseDAO.Count<T>(t => t.MaterialCode == entity.MaterialCode && t.EducationCode == entity.EducationCode) > 0)
                {
                    // Removing the ModelState entry also drops the posted value, so the view
                    // renders the emptied MaterialCode from the model rather than the user's
                    // input.
                    ModelState.Remove("MaterialCode");
                    ModelState.AddModelError("MaterialCode", string.Format(Dorlevel.Framework.Resource.NLanguageResource.Translate(LangHRCommon.DuplicateData), entity.MaterialCode));
                    entity.MaterialCode = string.Empty;
                    return View(entity);
                }

                // The first material returned for the education serves as the reference currency
                // for the whole education.
                IList<T> materials = BaseDAO.GetByExpression<T>(i => i.EducationCode == entity.EducationCode, 0);
                if (materials.Count > 0)
                {
                    // A stored material with no currency is treated as TL in memory, so it
                    // compares equal to a new TL entry.
                    if (materials[0].MaterialCurrencyTypeId == null)
                        materials[0].MaterialCurrencyTypeId = (byte)CurrencyTypeEnum.TL;
                }
                // Only applies when the education already has materials; the first material of an
                // education may use any currency.
                if (materials.Count > 0 && materials[0].MaterialCurrencyTypeId != entity.MaterialCurrencyTypeId)
                {
                    if (!HRWebConfiguration.IsPayrollOn) //Payroll is not integrated
                    {
                        // Converts the stored byte id to the enum through its name and puts it
                        // back on the entity. With its ModelState entry removed, the form
                        // redisplays the education's existing currency, and the message names that
                        // currency.
                        ModelState.Remove("MaterialCurrencyTypeEnum");
                        int currencyType = materials[0].MaterialCurrencyTypeId.Value;
                        string currencyTypeString2 = Enum.GetName(typeof(CurrencyTypeEnum), currencyType);
                        entity.MaterialCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currencyTypeString2);
                        // The translated text gets the currency name appended, and the same enum
                        // value is also supplied as format argument {0}.
                        ModelState.AddModelError("MaterialCurrencyTypeEnum", string.Format(NLanguageResource.Translate(LangEducation.EducationCurrencyTypeIsDifferent) + entity.MaterialCurrencyTypeEnum.ToString(), entity.MaterialCurrencyTypeEnum));
                        entity.MaterialCurrencyTypeId = materials[0].MaterialCurrencyTypeId;
                        return View(entity);
                    }
                    else
                    {
                        // In payroll mode the currency name comes from the payroll business layer,
                        // because payroll currency ids are shown from its select list rather than
                        // from the enum.
                        ModelState.Remove("MaterialCurrencyTypeId");
                        string materialTypeName = new EmployeeDebtAdvanceBusiness().GetCurrencyName(HRWebConfiguration.PayrollIntegrationMode, materials[0].MaterialCurrencyTypeId.Value);
                        ModelState.AddModelError("MaterialCurrencyTypeId", string.Format(NLanguageResource.Translate(LangEducation.EducationCurrencyTypeIsDifferent) + materialTypeName, entity.MaterialCurrencyTypeId));
                        entity.MaterialCurrencyTypeId = materials[0].MaterialCurrencyTypeId;
                        int currencyType = materials[0].MaterialCurrencyTypeId.Value;
                        string currencyTypeString2 = Enum.GetName(typeof(CurrencyTypeEnum), currencyType);
                        // A payroll currency id may have no matching CurrencyTypeEnum member;
                        // GetName then returns null and the enum is left as posted.
                        if (currencyTypeString2 != null)
                            entity.MaterialCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currencyTypeString2);
                        entity.MaterialCurrencyTypeId = materials[0].MaterialCurrencyTypeId;
                        return View(entity);
                    }
                }

                BaseDAO.Save(entity);
                AddSuccessNotification();
                // On success a script is returned instead of a view; the argument matches the grid
                // name given to NGridData in _GetEducationMaterialTransactions.
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationMaterialTransaction"));
            }
            // Invalid posts redisplay the Add view with the posted entity and its binding errors.
            return View("Add", entity);
        }

        /// <summary>
        /// Updates education material transaction.
        /// </summary>
        /// <param name="code">Education material transaction id</param>
        public ActionResult Edit(int code)
        {
            // Without payroll, the stored byte id is turned into the enum below so the enum-based
            // currency field shows the saved value, with TL when none is stored.
            T entity = BaseDAO.Get<T>(code);

            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            else
            {
                if (entity.MaterialCurrencyTypeId != null)
                {
                    int currencyType = entity.MaterialCurrencyTypeId.Value;
                    string currencyTypeString = Enum.GetName(typeof(CurrencyTypeEnum), currencyType);
                    entity.MaterialCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currencyTypeString);
                }
                else
                    entity.MaterialCurrencyTypeEnum = CurrencyTypeEnum.TL;
            }
            return View(entity);
        }

        /// <summary>
        /// Updates education material transaction.
        /// </summary>
        /// <param name="id">Education material transaction id</param>
        /// <param name="model">Education material entity to save to database</param>
        [HttpPost]
        public ActionResult Edit(string id, T model)
        {
            // Same currency normalization as the POST Add, applied before the stored record is
            // compared.
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
                if (model.MaterialCurrencyTypeId == null)
                    model.MaterialCurrencyTypeId = (byte)CurrencyTypeEnum.TL;
            }
            else
            {
                if (model.MaterialCurrencyTypeEnum != null)
                    model.MaterialCurrencyTypeId = (byte)model.MaterialCurrencyTypeEnum;
                else
                    model.MaterialCurrencyTypeId = (byte)CurrencyTypeEnum.TL;
            }


            if (ModelState.IsValid)
            {
                // The id arrives as a string; Convert.ToInt32 turns a null id into 0 and throws
                // FormatException for non-numeric text.
                T eduMaterial = BaseDAO.Get<T>(Convert.ToInt32(id));

                // The duplicate check runs only when the code changed, so saving a material under
                // its own unchanged code never counts itself.
                if (eduMaterial.MaterialCode != model.MaterialCode)
                {
                    if (BaseDAO.Count<T>(t => t.MaterialCode == model.MaterialCode && t.EducationCode == model.EducationCode) > 0)
                    {
                        ModelState.Remove("MaterialCode");
                        ModelState.AddModelError("MaterialCode", string.Format(NLanguageResource.Translate(LangEducation.DuplicateMaterialCode), model.MaterialCode));
                        model.MaterialCode = string.Empty;
                        return View(model);
                    }
                }

                IList<T> materials = BaseDAO.GetByExpression<T>(i => i.EducationCode == model.EducationCode, 0);
                T te = materials[0];
                if (te.MaterialCurrencyTypeId == null)
                    materials[0].MaterialCurrencyTypeId = (byte)CurrencyTypeEnum.TL;
                // Unlike Add, the currency check needs more than one material in the education, so
                // an education's only material can change its currency freely.
                if (materials.Count > 1 && materials[0].MaterialCurrencyTypeId != model.MaterialCurrencyTypeId)
                {
                    if (!HRWebConfiguration.IsPayrollOn) //Payroll is not integrated
                    {
                        ModelState.Remove("MaterialCurrencyTypeEnum");
                        int currencyType = materials[0].MaterialCurrencyTypeId.Value;
                        string currencyTypeString = Enum.GetName(typeof(CurrencyTypeEnum), currencyType);
                        model.MaterialCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currencyTypeString);
                        ModelState.AddModelError("MaterialCurrencyTypeEnum", string.Format(NLanguageResource.Translate(LangEducation.EducationCurrencyTypeIsDifferent) + model.MaterialCurrencyTypeEnum.ToString(), model.MaterialCurrencyTypeEnum));
                        // Puts the education's currency back on the model, so the redisplayed form
                        // shows it and a resubmit passes this check.
                        model.MaterialCurrencyTypeId = materials[0].MaterialCurrencyTypeId;
                        return View(model);
                    }
                    else
                    {
                        ModelState.Remove("MaterialCurrencyTypeId");
                        string materialTypeName = new EmployeeDebtAdvanceBusiness().GetCurrencyName(HRWebConfiguration.PayrollIntegrationMode, materials[0].MaterialCurrencyTypeId.Value);
                        ModelState.AddModelError("MaterialCurrencyTypeId", string.Format(NLanguageResource.Translate(LangEducation.EducationCurrencyTypeIsDifferent) + materialTypeName, model.MaterialCurrencyTypeId));
                        model.MaterialCurrencyTypeId = materials[0].MaterialCurrencyTypeId;
                        int currencyType = materials[0].MaterialCurrencyTypeId.Value;
                        string currencyTypeString = Enum.GetName(typeof(CurrencyTypeEnum), currencyType);
                        if (currencyTypeString != null)
                            model.MaterialCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currencyTypeString);
                        return View(model);
                    }
                }

                // Only reached when the code is unique and the currency agrees; the posted model,
                // not the loaded eduMaterial, is written.
                BaseDAO.Update(model);
                AddSuccessNotification();
                return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationMaterialTransaction"));
            }
            return View(model);
        }

        /// <summary>
        /// Gets material infos.
        /// </summary>
        /// <param name="MaterialCode">Material code</param>
        [HttpPost]
        public JsonResult GetMaterialInfos(string MaterialCode)
        {
            // Looked up by its string code. Without payroll, CurrencyEnum is filled from
            // CurrencyTypeId, with TL when none is stored, so the client receives the enum form of
            // the currency.
            MaterialEntity material = BaseDAO.Get<MaterialEntity>(MaterialCode);

            if (!HRWebConfiguration.IsPayrollOn) //Payroll is not integrated
            {
                if (material.CurrencyTypeId != null)
                {
                    int currencyType = material.CurrencyTypeId.Value;
                    string currencyTypeString = Enum.GetName(typeof(CurrencyTypeEnum), currencyType);
                    material.CurrencyEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currencyTypeString);
                }
                else
                    material.CurrencyEnum = CurrencyTypeEnum.TL;
            }

            // AllowGet permits JSON for GET requests, though the HttpPost attribute already limits
            // this action to POST.
            return Json(material, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Deletes education material transaction.
        /// </summary>
        /// <param name="code">Education material transaction id</param>
        public ActionResult Delete(int code)
        {
            // The confirmation view receives a blank entity carrying only the id; nothing is read
            // from the database here.
            object instance = System.Activator.CreateInstance(typeof(T));
            (instance as EducationMaterialBaseEntity).EducationMaterialId = code;
            return View(instance);
        }

        /// <summary>
        /// Deletes education material transaction.
        /// </summary>
        /// <param name="code">Education material transaction id</param>
        [HttpPost]
        public ActionResult Delete(int code, FormCollection collection)
        {
            T entity = BaseDAO.Get<T>(code);
            BaseDAO.Delete(entity);
            AddSuccessNotification();

            return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationMaterialTransaction"));
        }

        /// <summary>
        /// Opens transaction list view.
        /// </summary>
        /// <param name="EducationCode">Education code</param>
        /// <param name="mode">Education mode</param>
        public ActionResult ListEducationMaterials(string EducationCode, string mode)
        {
            ViewBag.EducationCode = EducationCode;

            // Only the Real mode sets ViewBag.Finished; it is true when that education's active
            // flag is No, and for any other mode it stays unset.
            if (mode == "Real")
            {
                var modeEntity = BaseDAO.Get<EducationRealEntity>(EducationCode);

                if (modeEntity.active == YesNoEnum.No)
                    this.ViewBag.Finished = true;
                else
                    this.ViewBag.Finished = false;
            }

            return View();
        }

        /// <summary>
        /// Datasource for education material transaction grid.
        /// </summary>
        /// <param name="EducationCode">Education code</param>
        /// <param name="command">Incoming filtering informations from grid</param>
        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetEducationMaterialTransactions(string EducationCode, GridCommand command)
        {
            // Delegates filtering, sorting and paging to the static helper, then wraps the page
            // for the grid under the name EducationMaterialTransaction.
            PageOf<T> datas = getEducationMaterial(EducationCode, command);
            return GridViewModel(new NGridData<T>("EducationMaterialTransaction", datas));
        }

        /// <summary>
        /// Gets a page of education material transactions of an education.
        /// </summary>
        /// <param name="EducationCode">Education code</param>
        /// <param name="command">Incoming filtering informations from grid</param>
        public static PageOf<T> getEducationMaterial(string EducationCode, GridCommand command)
        {
            // Setting filters and default sorting type of the grid
            command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));

            // The grid's own sort is used when it has at least one descriptor; otherwise rows come
            // in ascending EducationMaterialId order, so page boundaries are deterministic.
            IList<SortDescriptor> sortDescriptors = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count > 0)
                sortDescriptors = command.SortDescriptors;
            else
                sortDescriptors = new List<SortDescriptor> { new SortDescriptor { Member = "EducationMaterialId", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };

            // The EducationCode filter is appended to the grid's own filters on the passed
            // command, so each page holds only that education's materials that also match any user
            // filters; page number and size come straight from the grid.
            PageOf<T> transactions = CommonDAO.GetEntitiesByFilterAlias<T>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            return transactions;
        }
    }
}
