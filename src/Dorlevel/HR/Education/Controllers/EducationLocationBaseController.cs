/*
 * A generic MVC controller base that creates, edits, deletes and lists location records attached
 * to an education, for any entity type derived from EducationLocationBaseEntity. The Add and Edit
 * POST actions first turn the posted currency into LocationCurrencyTypeId: from a select list when
 * payroll is on, from an enum otherwise. They then reject a location code already used within the
 * same education, and a currency that differs from the first stored location of that education,
 * before writing through BaseDAO. A successful write returns a TransactionCompleted script call
 * naming the grid, and a failed check re-renders the form with model errors. Grid rows come from
 * getEducationLocation, which pages records filtered by education code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Dorlevel.Framework.Web.Mvc;
using Telerik.Web.Mvc;
using NHibernate;
using System.Web.Mvc;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Business.Payroll;

namespace Dorlevel.HR.Education.Controllers
{
	/// <summary>
	/// Add and Delete build T through Activator.CreateInstance, so T needs a public parameterless
	/// constructor.
	/// </summary>
	public abstract class EducationLocationBaseController<T>: NHrController where T : EducationLocationBaseEntity
	{
		#region Add Methods

		public ActionResult Add(string id)
		{
			// Clears entries left by binding the id parameter, so the new form renders without
			// validation messages.
			ModelState.Clear();

			if (HRWebConfiguration.IsPayrollOn)
			{
				ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
			}

			// The new location is tied to its education only through EducationCode, taken from the
			// route id.
			EducationLocationBaseEntity entity = (EducationLocationBaseEntity)Activator.CreateInstance(typeof(T));

			entity.EducationCode = id;

			return View(entity);
		}

		[HttpPost]
		public ActionResult Add(T entity)
		{
			//LocationCurrencyTypeId dolu gonderilsin diye.
			if (HRWebConfiguration.IsPayrollOn)
			{
				// The select list is rebuilt on POST because every early return below re-renders
				// the form, which needs it.
				ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);

				// A missing currency becomes 0, so the comparison against stored ids below
				// compares two values instead of a null.
				if (entity.LocationCurrencyTypeId == null)
					entity.LocationCurrencyTypeId = 0;
			}
			else
			{
				// Without payroll, the enum value is the id: a member whose value is 2 stores 2,
				// and no selection stores 0.
				if (entity.LocationCurrencyTypeEnum != null)
					entity.LocationCurrencyTypeId = (byte)entity.LocationCurrencyTypeEnum;
				else
					entity.LocationCurrencyTypeId = 0;
			}

			if (ModelState.IsValid)
			{
				#region Exists Control

				// Location codes are unique only within one education, so the same code under
				// another EducationCode passes.
				var eds = BaseDAO.Count<T>(t => t.LocationCode == entity.LocationCode && t.EducationCode == entity.EducationCode);

				if (eds > 0)
				{
					// Removing the entry first leaves this message as the field's only error, and
					// blanking the code makes the user enter it again.
					ModelState.Remove("LocationCode");
					ModelState.AddModelError("LocationCode", string.Format(NLanguageResource.Translate(LangHRCommon.ThisLocationCodeExists), entity.LocationCode));
					entity.LocationCode = string.Empty;
					return View(entity);
				}

				#endregion

				#region Payroll Parameter Control

				// Loads the locations already stored for this education; the first one acts as the
				// reference currency, and a null there is treated as 0 in memory.
				var eCheck = BaseDAO.GetByExpression<T>(i => i.EducationCode == entity.EducationCode, 0);

				if (eCheck.Count > 0)
				{
					if (eCheck[0].LocationCurrencyTypeId == null)
						eCheck[0].LocationCurrencyTypeId = 0;
				}

				#endregion

				#region Same Currency Type Control

				if (eCheck.Count > 0)
				{
					// Every location of one education must share a currency. For example, stored
					// id 1 and posted id 2 gives an error, and the posted value is reset to 1.
					if (eCheck[0].LocationCurrencyTypeId != entity.LocationCurrencyTypeId)
					{
						if (!HRWebConfiguration.IsPayrollOn)
						{
							ModelState.Remove("LocationCurrencyTypeEnum");

							// The stored id is turned into its enum name and parsed back, so the
							// form's enum field shows the required currency.
							var currencyEnumName = Enum.GetName(typeof(CurrencyTypeEnum), eCheck[0].LocationCurrencyTypeId);

							entity.LocationCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currencyEnumName);

							// The message is the translated text with the currency name appended
							// before formatting.
							ModelState.AddModelError("LocationCurrencyTypeEnum", string.Format(NLanguageResource.Translate(LangEducation.CurrencyTypeParameterFromEducationError) + entity.LocationCurrencyTypeEnum.ToString(), entity.LocationCurrencyTypeEnum));

							entity.LocationCurrencyTypeId = eCheck[0].LocationCurrencyTypeId;

							return View(entity);
						}
						else
						{
							ModelState.Remove("LocationCurrencyTypeId");

							// In payroll mode the display name comes from the payroll integration
							// mode and the stored id instead of the enum.
							var currencyName = new EmployeeDebtAdvanceBusiness().GetCurrencyName(HRWebConfiguration.PayrollIntegrationMode, eCheck[0].LocationCurrencyTypeId.Value);

							ModelState.AddModelError("LocationCurrencyTypeId", string.Format(NLanguageResource.Translate(LangEducation.CurrencyTypeParameterFromEducationError) + currencyName, entity.LocationCurrencyTypeId));

							entity.LocationCurrencyTypeId = eCheck[0].LocationCurrencyTypeId;

							return View(entity);
						}

					}
				}

				#endregion

				#region Save

				// Reached only after the uniqueness and currency checks pass.
				BaseDAO.Save(entity);

				AddSuccessNotification();

				// The client receives a script that calls TransactionCompleted with the grid name,
				// instead of a view.
				return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationLocationTransaction"));

				#endregion
			}

			return View("Add", entity);

		}

		#endregion

		#region Edit Methods

		public ActionResult Edit(int id)
		{
			var model = BaseDAO.Get<T>(id);

			if (HRWebConfiguration.IsPayrollOn)
			{
				ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
			}
			else
			{
				// Without payroll, the stored byte id is mapped to CurrencyTypeEnum for the form,
				// and a null maps to the zero value.
				if (model.LocationCurrencyTypeId != null)
				{
					var intCurrency = (int)model.LocationCurrencyTypeId;
					var name = Enum.GetName(typeof(CurrencyTypeEnum), intCurrency);

					model.LocationCurrencyTypeEnum = (CurrencyTypeEnum)(Enum.Parse(typeof(CurrencyTypeEnum), name));
				}
				else
				{
					model.LocationCurrencyTypeEnum = 0;
				}


			}

			return View(model);
		}

		[HttpPost]
		public ActionResult Edit(Int32 id, T model)
		{
			//LocationCurrencyTypeId dolu gonderilsin diye.
			if (HRWebConfiguration.IsPayrollOn)
			{
				ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);

				if (model.LocationCurrencyTypeId == null)
					model.LocationCurrencyTypeId = 0;
			}
			else
			{
				if (model.LocationCurrencyTypeEnum != null)
					model.LocationCurrencyTypeId = (byte)model.LocationCurrencyTypeEnum;
				else
					model.LocationCurrencyTypeId = 0;
			}

			if (ModelState.IsValid)
			{
				#region Exists Control 

				// Uniqueness is checked only when the code changes, so saving a record with its
				// own unchanged code does not count itself.
				var oldModel = BaseDAO.Get<T>(id);

				if (oldModel.LocationCode != model.LocationCode)
				{
					var eds = BaseDAO.Count<T>(t => t.LocationCode == model.LocationCode && t.EducationCode == model.EducationCode);
					//Baska Locationlarda ayni Location Kodu kontrol ediliyor
					if (eds > 0)
					{
						ModelState.Remove("LocationCode");
						ModelState.AddModelError("LocationCode", string.Format(NLanguageResource.Translate(LangEducation.ThisLocationCodeExists), model.LocationCode));
						model.LocationCode = string.Empty;
						return View(model);
					}
				}

				#endregion

				#region Payroll Parameter Control

				var eCheck = BaseDAO.GetByExpression<T>(i => i.EducationCode == model.EducationCode, 0);

				if (eCheck[0].LocationCurrencyTypeId == null)
					eCheck[0].LocationCurrencyTypeId = 0;

				#endregion

				#region Same Currency Type Control

				// Edit compares currencies only when more than one location exists, so a sole
				// location may change its currency.
				if (eCheck.Count > 1)
				{
					if (eCheck[0].LocationCurrencyTypeId != model.LocationCurrencyTypeId)
					{
						if (!HRWebConfiguration.IsPayrollOn)
						{
							ModelState.Remove("LocationCurrencyTypeEnum");

							var currencyEnumName = Enum.GetName(typeof(CurrencyTypeEnum), eCheck[0].LocationCurrencyTypeId);

							model.LocationCurrencyTypeEnum = (CurrencyTypeEnum)Enum.Parse(typeof(CurrencyTypeEnum), currencyEnumName);

							ModelState.AddModelError("LocationCurrencyTypeEnum", string.Format(NLanguageResource.Translate(LangEducation.CurrencyTypeParameterFromEducationError) + model.LocationCurrencyTypeEnum.ToString(), model.LocationCurrencyTypeEnum));
							model.LocationCurrencyTypeId = eCheck[0].LocationCurrencyTypeId;

							return View(model);
						}
						else
						{
							ModelState.Remove("LocationCurrencyTypeId");

							var currencyName = new EmployeeDebtAdvanceBusiness().GetCurrencyName(HRWebConfiguration.PayrollIntegrationMode, eCheck[0].LocationCurrencyTypeId.Value);

							ModelState.AddModelError("LocationCurrencyTypeId", string.Format(NLanguageResource.Translate(LangEducation.CurrencyTypeParameterFromEducationError) + currencyName, model.LocationCurrencyTypeId));

							model.LocationCurrencyTypeId = eCheck[0].LocationCurrencyTypeId;

							return View(model);
						}

					}
				}

				#endregion

				#region Update

				// Writes the posted model over the stored record with this id.
				BaseDAO.Update(model);

				AddSuccessNotification();

				return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationLocationTransaction"));

				#endregion
			}

			return View(model);
		}

		#endregion

		#region Delete Methods

		public ActionResult Delete(int id)
		{
			// Builds an empty placeholder carrying only the id, for the confirmation view.
			var model = Activator.CreateInstance(typeof(T));

			(model as EducationLocationBaseEntity).EducationLocationId = id;

			return View(model);
		}

		[HttpPost]
		public ActionResult Delete(int id, FormCollection collection)
		{

			// The record is loaded by id first, because BaseDAO.Delete takes an entity.
			var eLocation = BaseDAO.Get<T>(id);

			BaseDAO.Delete(eLocation);

			AddSuccessNotification();

			return JavaScript(string.Format("TransactionCompleted('{0}');", "EducationLocationTransaction"));

		}

		#endregion

		#region List Location Methods

		public ActionResult ListEducationLocations(String EducationCode, String mode)
		{

			ViewBag.EducationCode = EducationCode;

			// Only the "Real" mode looks up the education; ViewBag.Finished is true when its
			// active flag is No. Other modes leave Finished unset.
			if (mode == "Real")
			{
				var realEducation = BaseDAO.Get<EducationRealEntity>(EducationCode);

				if (realEducation.active == YesNoEnum.No)
				{
					ViewBag.Finished = true;
				}
				else
				{
					ViewBag.Finished = false;
				}
			}

			return View();
		}

		[HttpPost]
		public JsonResult GetLocationInfos(String LocationCode)
		{
			// Without payroll, CurrencyEnum is filled from CurrencyTypeId so the client gets an
			// enum value, with 0 when the id is null.
			var loc = BaseDAO.Get<LocationEntity>(LocationCode);

			if (!HRWebConfiguration.IsPayrollOn)
			{
				//Check null
				if (loc.CurrencyTypeId != null)
				{
					var intCurrency = (int)loc.CurrencyTypeId;
					var name = Enum.GetName(typeof(CurrencyTypeEnum), intCurrency);

					loc.CurrencyEnum = (CurrencyTypeEnum)(Enum.Parse(typeof(CurrencyTypeEnum), name));
				}
				else
				{
					loc.CurrencyEnum = 0;
				}
			}

			return Json(loc, JsonRequestBehavior.AllowGet);
		}

		#endregion

		#region EducationLocationTransactions

		[GridAction(EnableCustomBinding = true)]
		public ActionResult _GetEducationLocationTransactions(String EducationCode, GridCommand command)
		{
			// Custom binding means paging and filtering happen in getEducationLocation, not on the
			// whole list in memory.
			var pageOf = getEducationLocation(EducationCode, command);

			return GridViewModel(new NGridData<T>("EducationLocationTransaction", (IPageOf)pageOf));
		}

		public static PageOf<T> getEducationLocation(String EducationCode, GridCommand command)
		{
			// Appends an equality filter to the grid's own filters, so user filters still apply
			// but only within this education; the command passed in is changed.
			command.FilterDescriptors.Add(new FilterDescriptor("EducationCode", FilterOperator.IsEqualTo, EducationCode));

			// Sorting is fixed to ascending EducationLocationId, and any sort the grid sends in
			// the command is not passed on.
			List<SortDescriptor> aliasDescriptors = new List<SortDescriptor>() { new SortDescriptor { Member = "EducationLocationId", SortDirection = System.ComponentModel.ListSortDirection.Ascending } };

			var eLocations = CommonDAO.GetEntitiesByFilterAlias<T>(command.FilterDescriptors, command.Page, command.PageSize, aliasDescriptors);

			return eLocations;
		}

		#endregion

	}
}
