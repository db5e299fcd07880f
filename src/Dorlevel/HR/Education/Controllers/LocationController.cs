using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.Security.Authorization;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.UI;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DataAccess.Education;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Web.Security.Authorization;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.Web.Configuration;

namespace Dorlevel.HR.Education.Controllers
{
    public class LocationController : Framework.Web.Mvc.NHrController
    {
        public override string PageTitle
        {
            get
            {
                return NLanguageResource.Translate(LangEducation.Locations);
            }
        }

        protected override void Initialize(System.Web.Routing.RequestContext requestContext)
        {
            base.Initialize(requestContext);

            ViewBag.SearchUrl = Url.Action("Search", "../Education/Location");
            // Concatenates the decimal digits of the menu group and the item rather than adding
            // them. For example, group 2 and item 45 give "2" + "45" = 245.
            MenuItemId = Convert.ToInt32(((short)Configuration.NMenu.Education).ToString() + ((int)NMenu.E30100).ToString());
        }

        public ActionResult Add()
        {
            // Clears any state carried into the empty form.
            ModelState.Clear();
            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            IList<LocationTypeEntity> DefinitionTypeList = BaseDAO.GetAll<LocationTypeEntity>();
            ViewBag.LocationTypeList = DefinitionTypeList;
            ViewBag.LocationTypeChoosenList = new List<LocationDefinitionTypeEntity>();
            LocationEntity model = new LocationEntity();

            return View(model);
        }

        [HttpPost]
        [NActionAuthorize((short)Configuration.NMenu.Education, (int)NMenu.E30100, OperationType.Add)]
        public ActionResult Add(LocationEntity model)
        {
            ViewBag.LocationTypeChoosenList = new List<LocationDefinitionTypeEntity>();
            ViewBag.LocationTypeList = BaseDAO.GetAll<LocationTypeEntity>();
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            else
            {
                // Without payroll, the currency comes from the enum. The byte cast wraps silently
                // in an unchecked context, so 256 would become 0.
                int tmp = (int)model.CurrencyEnum;
                model.CurrencyTypeId = (byte)tmp;
            }
            // A missing currency is stored as 0, not null.
            if (model.CurrencyTypeId == null) model.CurrencyTypeId = 0;
            // An empty lookup is cleared on both the code and the reference so no link with an
            // empty key is saved. Town treats 0 as empty; Firm and City treat null as empty.
            if (model.Firm.Code == null)
            {
                model.FirmCode = null;
                model.Firm = null;
            }
            if (model.Town.Code == 0)
            {
                model.TownCode = null;
                model.Town = null;
            }
            if (model.City.Code == null)
            {
                model.CityCode = null;
                model.City = null;
            }

            // Exactly two posted entries is rejected as a uniqueness error. Every other count
            // passes this check.
            if (model.LocationTypeCodes.Count() == 2)
            {
                ModelState.AddModelError("LocationTypeCodes", NLanguageResource.Translate(LangHRCommon.LocationTypeUniqueness));
            }

            if (!ModelState.IsValid)
            {
                // The posted type codes are dropped before re-rendering the form.
                model.LocationTypeCodes = null;
                return View(model);
            }

            // The duplicate-code check runs only after all other validation has passed.
            if (BaseDAO.Get<LocationEntity>(model.Code) != null)
            {
                // Removing the entry also drops the posted value. That lets the view show the
                // blanked Code instead of the rejected one.
                ModelState.Remove("Code");
                ModelState.AddModelError("Code", NLanguageResource.Translate(LangEducation.MsgLocationExists));
                model.Code = string.Empty;
                model.LocationTypeCodes = null;
                return View(model);
            }

            // EntityId -1 marks a general location. Edit maps -1 back to AsGeneral = Yes, so the
            // value must round-trip.
            if (model.AsGeneral == YesNoEnum.Yes)
            {
                model.EntityId = -1;
                model.NoAutoEntityId = true;
            }
            LocationDAO.SaveLocation(model);
            SetLocationTypes(model);

            AddSuccessNotification();
            return Redirect(Url.Action("Edit", "../Education/Location", new { code = model.Code }));
        }

        public ActionResult Edit(string code)
        {
            ViewBag.Code = code;

            ViewBag.LocationTypeList = BaseDAO.GetAll<LocationTypeEntity>();

            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            if (!string.IsNullOrEmpty(code))
            {
                var model = BaseDAO.Get<LocationEntity>(code);
                ViewBag.LocationTypeChoosenList = BaseDAO.GetByExpression<LocationDefinitionTypeEntity>(i => i.LocationCode == model.Code);
                if (!HRWebConfiguration.IsPayrollOn)
                {
                    if (model.CurrencyTypeId != null)
                    {
                        // An id with no CurrencyTypeEnum member makes GetName return null, and
                        // Enum.Parse then throws.
                        model.CurrencyEnum = (CurrencyTypeEnum)(Enum.Parse(typeof(CurrencyTypeEnum), Enum.GetName(typeof(CurrencyTypeEnum), model.CurrencyTypeId.Value)));
                    }
                    else
                        model.CurrencyEnum = 0;
                }
                if (model.CurrencyTypeId == null) model.CurrencyTypeId = 0;
                // -1 is the general-location marker written by the Add and Edit posts.
                if (model.EntityId == -1)
                {
                    model.AsGeneral = YesNoEnum.Yes;

                    model.NoAutoEntityId = true;
                }
                else
                    model.AsGeneral = YesNoEnum.No;

                return View(model);
            }

            ViewBag.LocationTypeChoosenList = new List<LocationDefinitionTypeEntity>();
            return Redirect(Url.Action("Add", "../Education/Location"));
        }

        [NActionAuthorize((short)Configuration.NMenu.Education, (int)NMenu.E30100, OperationType.Edit)]
        [HttpPost]
        public ActionResult Edit(LocationEntity entity, FormCollection input)
        {
            ViewBag.LocationTypeList = BaseDAO.GetAll<LocationTypeEntity>();
            ViewBag.LocationTypeChoosenList = BaseDAO.GetByExpression<LocationDefinitionTypeEntity>(i => i.LocationCode == entity.Code);
            if (HRWebConfiguration.IsPayrollOn)
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            else
            {
                int tmp = (int)entity.CurrencyEnum;
                entity.CurrencyTypeId = (byte)tmp;
            }

            // An empty lookup is cleared on both the code and the reference so no link with an
            // empty key is saved. Town treats 0 as empty; Firm and City treat null as empty.
            if (entity.Firm.Code == null)
            {
                entity.FirmCode = null;
                entity.Firm = null;
            }
            if (entity.Town.Code == 0)
            {
                entity.TownCode = null;
                entity.Town = null;
            }
            if (entity.City.Code == null)
            {
                entity.CityCode = null;
                entity.City = null;
            }

            // Exactly two posted entries is rejected as a uniqueness error. Every other count
            // passes this check.
            if (entity.LocationTypeCodes.Count() == 2)
            {
                ModelState.AddModelError("LocationTypeCodes", NLanguageResource.Translate(LangHRCommon.LocationTypeUniqueness));
            }
            if (ModelState.IsValid)
            {
                if (entity.AsGeneral == YesNoEnum.Yes)
                {
                    entity.EntityId = -1;
                }
                else
                {
                    // A non-general location is re-bound to the current user's company on every
                    // edit.
                    entity.EntityId = LogonDetail.Current.CompanyId;
                }
                    LocationDAO.UpdateLocation(entity);
                SetLocationTypes(entity);
                AddSuccessNotification();
                return Redirect(Url.Action("Edit", "../Education/Location", new { code = entity.Code }));
            }
            return View(entity);
        }

        public ActionResult Search(string keyword, SearchCommand command)
        {
            PageOf<LocationEntity> results = LocationDAO.Search(keyword, command.Page, command.PageSize);
            return View(results);
        }

        public ActionResult GetMaxCodeStartingWith(string start)
        {
            // Returns the largest existing Code with the given prefix, so the client can derive
            // the next code.
            return Json(BaseDAO.GetMaxThatStartsWith<LocationEntity>(m => m.Code, start), JsonRequestBehavior.AllowGet);
        }

        public ActionResult LocationExists(string code)
        {
            var exists = BaseDAO.Count<LocationEntity>(m => m.Code == code) > 0;
            return Json(exists, JsonRequestBehavior.AllowGet);
        }

        [NActionAuthorize((short)Configuration.NMenu.Education, (int)NMenu.E30100, OperationType.View)]
        public ActionResult ListLocations()
        {
            return View();
        }

        [GridAction(EnableCustomBinding = true)]
        public ActionResult _GetLocationList(GridCommand command)
        {
            IList<SortDescriptor> sortDescriptors = null;

            // When the grid sends no sort, it falls back to Name descending.
            if (command.SortDescriptors.Count > 0)
            {
                sortDescriptors = command.SortDescriptors;
            }
            else
            {
                sortDescriptors = new List<SortDescriptor>
                {
                    new SortDescriptor{Member = "Name", SortDirection = System.ComponentModel.ListSortDirection.Descending}
                };
            }

            PageOf<LocationEntity> results = Framework.Web.DAO.CommonDAO.GetEntitiesByFilterAlias<LocationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);
            return GridViewModel(new NGridData<LocationEntity>("LocationList", results));
        }

        public ActionResult Delete(string code)
        {
            LocationEntity location = BaseDAO.Get<LocationEntity>(code);
            return View(location);
        }

        [NActionAuthorize((short)Configuration.NMenu.Education, (int)NMenu.E30100, OperationType.Delete)]
        [HttpPost]
        public ActionResult Delete(string code, FormCollection collection)
        {
            LocationEntity location = BaseDAO.Get<LocationEntity>(code);
            IList<LocationDynEntity> dynEntry = BaseDAO.GetByExpression<LocationDynEntity>(i => i.LocationId == code);
            LocationDynFields dynFields = BaseDAO.Get<LocationDynFields>(code);
            try
            {
                // Dependent dynamic rows and fields are deleted before the location itself.
                foreach (LocationDynEntity item in dynEntry)
                    BaseDAO.Delete(item);
                if (dynFields != null)
                    BaseDAO.Delete(dynFields);
                BaseDAO.Delete(location);
            }
            catch (Exception e)
            {
                // Prefers the exception two levels down, and otherwise uses the base exception, so
                // the message shown is the underlying cause.
                Exception cause = e.InnerException != null && e.InnerException.InnerException != null ? e.InnerException.InnerException : e.GetBaseException();
                ModelState.AddModelError("", NLanguageResource.Translate(LangEducation.DeleteFailed) + ": <br />" + cause.Message);
                return View(location);
            }

            AddSuccessNotification();
            // The grid name must match the one used in _GetLocationList.
            return JavaScript(string.Format("TransactionCompleted('{0}');", "LocationList"));
        }

        /// <summary>
        /// Replaces the stored type links wholesale. Existing links are deleted first so that
        /// saving the posted set does not duplicate rows. A blank Code skips the delete.
        /// </summary>
        private static void SetLocationTypes(LocationEntity model)
        {
            if (!String.IsNullOrWhiteSpace(model.Code))
            {
                IList<LocationDefinitionTypeEntity> deleteList = BaseDAO.GetByExpression<LocationDefinitionTypeEntity>(i => i.LocationCode == model.Code);
                foreach (LocationDefinitionTypeEntity obj in deleteList)
                {
                    BaseDAO.Delete(obj);
                }
            }
            if (model.LocationTypeCodes != null)
            {
                foreach (string id in model.LocationTypeCodes)
                {
                    // Unchecked boxes post "false", which is skipped. Any other value must parse
                    // as an integer, or Convert.ToInt32 throws.
                    if (id.Trim().ToLowerInvariant() != "false")
                    {
                        var save = new LocationDefinitionTypeEntity()
                        {
                            LocationTypeId = Convert.ToInt32(id.Trim()),
                            LocationCode = model.Code
                        };
                        BaseDAO.Save(save);
                    }
                }
            }
        }

    }
}
