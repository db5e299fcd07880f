/*
 * Serves the screens for maintaining location records: a lookup grid, an interview variant of that
 * grid, and add, edit and delete forms. The grid actions build sort and filter descriptors from
 * the grid command, keyword and parent value, then fetch a page of locations. They pass it with a
 * type number (1 or 2) to LocationDAO.GetLocationByType, which returns the page the grid shows.
 * The add and edit posts normalize the currency and empty firm, town and city references, check
 * the type selection, then save or update. Each then calls SetLocationTypes, which deletes the
 * location's existing type links before writing one link per selected type.
 */
namespace Dorlevel.HR.Common.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using Dorlevel.Framework.Constant;
    using Dorlevel.Framework.Core.DataAccess;
    using Dorlevel.Framework.Core.DataAccess.Result;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web.Behaviors;
    using Dorlevel.Framework.Web.DAO;
    using Dorlevel.Framework.Web.Models;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.Security.Authorization;
    using Dorlevel.HR.Business.Payroll;
    using Dorlevel.HR.DataAccess.Education;
    using Dorlevel.HR.Entity;
    using Dorlevel.HR.Entity.Common;
    using Dorlevel.HR.Entity.Education;
    using Dorlevel.HR.Lib;
    using Dorlevel.HR.Resource;
    using Dorlevel.HR.Web.Configuration;
    using Telerik.Web.Mvc;

    /// <summary>
    /// Konumların tutulduğu tablo LOCATION içeriğininin 
    /// ekleme, güncelleme, silme ve görüntüleme işlemlerini gerçekleştirmektedir.
    /// </summary>
    /// <para>
    /// Task : 
    /// - CRUD İŞLEMLERİ
    /// </para> 
    public class LocationController : CodeNameBaseController<LocationEntity>
    {
        #region Properties

        /// <summary>
        /// Bütün actionlar için sayfa başlığını değiştirmek için gerekli property 
        /// </summary>
        /// <value>Sayfa Başlığı</value>
        public override string PageTitle
        {
            get
            {
                // The title is translated from the resource key on each read, so it follows the
                // current language.
                return NLanguageResource.Translate(LangEducation.TitleLocation);
            }
        }

        #endregion Properties

        #region Methods

        #region Override

        /// <summary>
        /// Controller adını getirir
        /// </summary>
        /// <returns>Controller adı</returns>
        protected override string GetControllerName()
        {
            // The value is a relative path, not a bare controller name.
            return "../HRCommon/Location";
        }

        /// <summary>
        /// LookUp için grid varsayılan adı
        /// </summary>
        protected override string LookUpGridName
        {
            get
            {
                // The same grid name is returned by both grid data actions and passed to
                // TransactionCompleted after a save, so the add and edit forms refresh the grid
                // under this name.
                return "LocationGridLookUp";
            }
        }

        #endregion Override

        #region Methods

        /// <summary>
        /// Lokasyonları listeler.
        /// </summary>
        /// <returns>Lokasyon Lookup sayfası döner</returns>
        [NActionAuthorize((short)TypeCode.Education, (short)EducationMenuNo.Location,
           Framework.Core.Security.Authorization.OperationType.List)]
        public override ActionResult List()
        {
            // List shows the lookup screen itself, under the same List permission.
            return this.LookUp();
        }

        /// <summary>
        /// Lokasyon lookup sayfasını açar.
        /// </summary>
        /// <returns>Lokasyon Lookup sayfası döner</returns>
        [NActionAuthorize((short)TypeCode.Education, (short)EducationMenuNo.Location,
           Framework.Core.Security.Authorization.OperationType.List)]
        public override ActionResult LookUp()
        {
            // Returns only the view; the grid rows are loaded separately by a grid data action.
            return View();
        }

        /// <summary>
        /// Habere istinaden yer listesi getiriliyor.
        /// </summary>
        /// <returns></returns>
        [NActionAuthorize((short)TypeCode.Education, (short)EducationMenuNo.Location,
           Framework.Core.Security.Authorization.OperationType.List)]
        public virtual ActionResult LookUpForInterview()
        {
            // Returns only the view with no model; the interview rows are served by a separate
            // grid action.
            return View();
        }

        /// <summary>
        /// Lokasyonları getirir.
        /// </summary>
        /// <param name="keyword">Text Box içine girilen değerdir.</param>
        /// <param name="parentValue">Combo Box seçilince gelen parent öz niteliğidir.</param>
        /// <param name="command">Grid groupin, sort işlemlerinin tutulduğu yapıdır.</param>
        /// <returns>Grid boş olmayan kayıtları ile ActionResult döner.</returns>
        [GridAction(EnableCustomBinding = true)]
        public override ActionResult _GetLookUp(string keyword, string parentValue, GridCommand command)
        {
            // Client sorts are used when any are sent. Otherwise the page is sorted ascending on
            // SortColumn, so an unsorted first request still returns a stable order.
            IList<SortDescriptor> sortDes = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Any())
            {
                sortDes = command.SortDescriptors;
            }
            else
            {
                sortDes = new List<SortDescriptor> { new SortDescriptor { Member = SortColumn, SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            // The keyword conditions go into one OR group, so a row matches if any of the
            // conditions added by AddFilterDescriptor match. The group is appended to the grid's
            // existing filters, which are combined with it.
            if (keyword.Assigned())
            {
                var compositeFilter = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };
                this.AddFilterDescriptor(compositeFilter.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(compositeFilter);
            }

            // The parent filter is skipped when no parent field is defined or the parent value is
            // blank. It is also skipped when the trimmed value is "0", so " 0 " adds no filter,
            // while "12" adds ParentFieldName equal to "12".
            if (ParentFieldName.Assigned() && parentValue.Assigned() && parentValue.Trim() != "0") 
            {
                command.FilterDescriptors.Add(new FilterDescriptor(ParentFieldName, FilterOperator.IsEqualTo, parentValue));
            }

            // Fetches one page of matching locations using the grid's page number and page size
            // and the sort chosen above.
            PageOf<LocationEntity> list = CommonDAO.GetEntitiesByFilterAlias<LocationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDes);

            PageOf<LocationEntity> filteredlist = CommonDAO.GetEntitiesByFilterAlias<LocationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDes);

            // Type number 1 selects the plain lookup; the interview action passes 2 to the same
            // DAO method with the same two pages.
            PageOf<LocationEntity> pageOf = LocationDAO.GetLocationByType(1, list, filteredlist);

            // The page is wrapped under LookUpGridName so the client binds it to the lookup grid.
            return GridViewModel(new NGridData<LocationEntity>(LookUpGridName, pageOf));
        }

        //Habere istinaday yer lookup
        /// <summary>
        /// Habere istinaden lokasyonları getirir.
        /// </summary>
        /// <param name="keyword">Text Box içine girilen değerdir.</param>
        /// <param name="parentValue">Combo Box seçilince gelen parent öz niteliğidir.</param>
        /// <param name="command">Grid groupin, sort işlemlerinin tutulduğu yapıdır.</param>
        /// <returns>Grid boş olmayan kayıtları ile ActionResult döner.</returns>
        [GridAction(EnableCustomBinding = true)]
        public virtual ActionResult _GetLookUpForInterview(string keyword, string parentValue, GridCommand command)
        {
            // Same sort, keyword and parent handling as _GetLookUp; only the type number passed to
            // GetLocationByType differs.
            IList<SortDescriptor> sortDes = null;
            if (command.SortDescriptors.Assigned() && command.SortDescriptors.Any())
            {
                sortDes = command.SortDescriptors;
            }
            else
            {
                sortDes = new List<SortDescriptor> { new SortDescriptor { Member = SortColumn, SortDirection = System.ComponentModel.ListSortDirection.Ascending } };
            }

            if (keyword.Assigned())
            {
                var compositeFilter = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };
                this.AddFilterDescriptor(compositeFilter.FilterDescriptors, keyword);
                command.FilterDescriptors.Add(compositeFilter);
            }

            if (ParentFieldName.Assigned() && parentValue.Assigned() && parentValue.Trim() != "0")
            {
                command.FilterDescriptors.Add(new FilterDescriptor(ParentFieldName, FilterOperator.IsEqualTo, parentValue));
            }

            PageOf<LocationEntity> list = CommonDAO.GetEntitiesByFilterAlias<LocationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDes);

            PageOf<LocationEntity> filteredlist = CommonDAO.GetEntitiesByFilterAlias<LocationEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDes);
            // Type number 2 selects the interview variant. The response below still uses
            // LookUpGridName, so both grids share one name on the client.
            PageOf<LocationEntity> pageOf = LocationDAO.GetLocationByType(2, list, filteredlist);

            return GridViewModel(new NGridData<LocationEntity>(LookUpGridName, pageOf));
        }
       
        /// <summary>
        /// Yeni konum ekleme ekranını açar.
        /// </summary>
        /// <param name="code">CodeNameEntity tipindeki Code parametresidir.</param>
        /// <returns>Konum ekleme sayfası döner</returns>
        [NActionAuthorize((short)TypeCode.Education, (short)EducationMenuNo.Location,
           Framework.Core.Security.Authorization.OperationType.Add)]
        public override ActionResult Add(string code)
        {
            // An empty entity gives the add form blank fields.
            var entity = new LocationEntity();

            // The currency list is provided only when payroll is on; otherwise the view gets no
            // CurrencyTypes.
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }

            // All location types are offered for selection.
            IList<LocationTypeEntity> list = BaseDAO.GetAll<LocationTypeEntity>();
            ViewBag.LocationTypeList = list;

            // A new location has no type links yet, so the chosen list starts empty.
            ViewBag.LocationTypeChoosenList = new List<LocationDefinitionTypeEntity>();
            return View(entity);
        }

        /// <summary>
        /// yeni konumları sisteme kaydeder.
        /// </summary>
        /// <param name="entity">Lokasyon modelini içerir.</param>
        /// <returns>Grid Yenileme olayı yapıldıktan sonra sayfayı kapatır.</returns>
        [NActionAuthorize((short)TypeCode.Education, (short)EducationMenuNo.Location,
            Framework.Core.Security.Authorization.OperationType.Add)]
        public override ActionResult Add(LocationEntity entity)
        {
            // ViewBag lists are filled before validation, because every invalid path returns
            // View(entity) and the form needs them to render again.
            ViewBag.LocationTypeChoosenList = new List<LocationDefinitionTypeEntity>();

            ViewBag.LocationTypeList = BaseDAO.GetAll<LocationTypeEntity>();

            // With payroll off there is no currency list, so the id is taken from CurrencyEnum
            // cast to byte.
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            else
            {
                entity.CurrencyTypeId = (byte)entity.CurrencyEnum;
            }
            // A missing currency id is stored as 0 instead of null.
            if (!entity.CurrencyTypeId.HasValue)
            {
                entity.CurrencyTypeId = 0;
            }
            
            // A firm with a null code counts as not selected, so both the key and the related
            // object are cleared and no firm reference is saved.
            if (entity.Firm.Code == null)
            {
                entity.FirmCode = null;
                entity.Firm = null;
            }
            // Town codes are numeric, so 0 stands for no town here, unlike firm and city, which
            // use null.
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

            // Exactly two entries in LocationTypeCodes adds the MandatoryType error on that field.
            // This runs before the validity check, so it blocks saving.
            if (entity.LocationTypeCodes.Count() == 2)
            {
                ModelState.AddModelError("LocationTypeCodes", NLanguageResource.Translate(LangHRCommon.MandatoryType));
            }

            // An invalid form is returned with the posted values and the lists filled above.
            if (!ModelState.IsValid)
            {
                return View(entity);
            }
            
            // A general location is stored with EntityId -1, and NoAutoEntityId is set so that id
            // is kept. Edit maps -1 back to AsGeneral Yes. When AsGeneral is No, Add keeps the
            // bound EntityId.
            if (entity.AsGeneral == YesNoEnum.Yes)
            {
                entity.EntityId = -1;
                entity.NoAutoEntityId = true;
            }

            if (ModelState.IsValid)
            {                
                // Codes must be unique. For a posted code "IST" that already exists, the old Code
                // state is removed and an error naming "IST" is added. The code is then blanked so
                // the form shows an empty field.
                if (BaseDAO.Count<LocationEntity>(t => t.Code == entity.Code) > 0)
                {
                    ModelState.Remove("Code");
                    ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangEducation.CodeExitsError), entity.Code));
                    entity.Code = string.Empty;
                    return View(entity);
                }

                // The location is saved before its type links, because the links are written
                // against its code.
                BaseDAO.Save(entity);

                // Type links are replaced after the save.
                SetLocationTypes(entity);

                this.AddSuccessNotification();
                // On success, returns script that calls TransactionCompleted with the grid name
                // instead of a view.
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }

            return View("Add", entity);
        }

        /// <summary>
        /// Var olan konumları ViewBag aracılığıyla Combo ya aktarıyor ve DropDown içerisinde tip göstererek
        /// güncellenein işlemi görüntülenmesi sağlanıyor.
        /// </summary>
        /// <param name="code">CodeNameEntity tipindeki Code parametresidir.</param>
        /// <returns>Düzenleme ekranını döner.</returns>
        [NActionAuthorize((short)TypeCode.Education, (short)EducationMenuNo.Location,
            Framework.Core.Security.Authorization.OperationType.Update)]
        public override ActionResult Edit(string code)
        {
            // The type list and, with payroll on, the currency list are loaded before the entity
            // so the form can render them.
            ViewBag.LocationTypeList = BaseDAO.GetAll<LocationTypeEntity>();

            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }

            // Loads the location by its code.
            var entity = BaseDAO.Get<LocationEntity>(code);
            // EntityId -1 marks a general location, so the form's AsGeneral shows Yes. Any other
            // id shows No.
            if (entity.EntityId == -1)
            {
                entity.AsGeneral = YesNoEnum.Yes;
            }
            else
            {
                entity.AsGeneral = YesNoEnum.No;
            }

            // The location's current type links are read so the form can show them as selected.
            ViewBag.LocationTypeChoosenList = BaseDAO.GetByExpression<LocationDefinitionTypeEntity>(i => i.LocationCode == entity.Code);

            return View(entity);
        }

        /// <summary>
        /// Düzenlenen konumu kaydeder ve konum tiplerini günceller.
        /// </summary>
        /// <param name="code">Düzenlenen kaydın kodudur.</param>
        /// <param name="entity">LocationEntity Model tipindedir.</param>
        /// <returns>Grid Yenileme olayı yapıldıktan sonra sayfayı kapatır.</returns>
        [NActionAuthorize((short)TypeCode.Education, (short)EducationMenuNo.Location,
            Framework.Core.Security.Authorization.OperationType.Update)]
        public override ActionResult Edit(string code, LocationEntity entity)
        {
            // The route code is kept in ViewBag for the form, separately from the posted entity.
            ViewBag.Code = code;
            ViewBag.LocationTypeList = BaseDAO.GetAll<LocationTypeEntity>();

            // The selected types are read using the posted entity's code, not the route code.
            ViewBag.LocationTypeChoosenList = BaseDAO.GetByExpression<LocationDefinitionTypeEntity>(i => i.LocationCode == entity.Code);

            // Currency handling matches Add: the list when payroll is on, otherwise the id comes
            // from CurrencyEnum, and a missing id becomes 0.
            if (HRWebConfiguration.IsPayrollOn)
            {
                ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(HRWebConfiguration.WorkArea);
            }
            else
            {
                entity.CurrencyTypeId = (byte)entity.CurrencyEnum;
            }
            if (!entity.CurrencyTypeId.HasValue)
            {
                entity.CurrencyTypeId = 0;
            }

            // Same empty-reference clearing as Add: null firm or city code, or town code 0, clears
            // the key and the related object.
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

            // Same rule as Add: exactly two type entries adds the mandatory-type error.
            if (entity.LocationTypeCodes.Count() == 2)
            {
                ModelState.AddModelError("LocationTypeCodes", NLanguageResource.Translate(LangHRCommon.MandatoryType));
            }

            // Unlike Add, both cases set EntityId: -1 for general, otherwise the current logon's
            // company id. NoAutoEntityId is not set here.
            if (entity.AsGeneral == YesNoEnum.Yes)
            {
                entity.EntityId = -1;
            }
            else
            {
                entity.EntityId = LogonDetail.Current.CompanyId;
            }

            // Update does not check for duplicate codes.
            if (ModelState.IsValid)
            {
                // The location is updated before its type links are rewritten.
                BaseDAO.Update(entity);

                SetLocationTypes(entity);

                this.AddSuccessNotification();
                return this.JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
            }

            return View(entity);
        }
        
        /// <summary>
        /// Seçilen satırı silmek için Delete ekranını döner.
        /// </summary>
        /// <param name="code">Seçilen satırın kodudur.</param>
        /// <returns>Delete Action Result dönüyor.</returns>
        [NActionAuthorize(
            (short)TypeCode.Education, (short)EducationMenuNo.Location,
            Framework.Core.Security.Authorization.OperationType.Delete)]
        public override ActionResult Delete(string code)
        {
            // Defers to the base delete screen; this override adds the Delete permission check for
            // the location menu.
            return base.Delete(code);
        }

        /// <summary>
        /// Seçilen kaydı siler.
        /// </summary>
        /// <param name="code">Silinecek kaydın kodudur.</param>
        /// <param name="collection">Form bilgilerini topluyor.</param>
        /// <returns>Action Result Gride refresh-update olayı ile dönüyor</returns>
        [NActionAuthorize(
            (short)TypeCode.Education, (short)EducationMenuNo.Location,
            Framework.Core.Security.Authorization.OperationType.Delete),
        HttpPost]
        public override ActionResult Delete(string code, FormCollection collection)
        {
            // The base class performs the delete; this override adds the permission check.
            return base.Delete(code, collection);
        }

        /// <summary>
        /// Replaces a location's type links: it deletes every link for the code, then saves one
        /// link per selected type. For entries ["3", "false", "5"], links to types 3 and 5 remain
        /// afterwards.
        /// </summary>
        private static void SetLocationTypes(LocationEntity model)
        {
            // A blank code skips the deletion, since no links can be matched to it.
            if (!string.IsNullOrWhiteSpace(model.Code))
            {
                var list = BaseDAO.GetByExpression<LocationDefinitionTypeEntity>(i => i.LocationCode == model.Code);
                foreach (var item in list)
                {
                    BaseDAO.Delete(item);
                }
            }

            // A null type list leaves the location with no links after the deletion above.
            if (model.LocationTypeCodes != null)
            {
                foreach (string locationType in model.LocationTypeCodes)
                {
                    // Entries equal to "false", in any case and with surrounding spaces, are
                    // skipped. Any other entry must be a whole number, or Convert.ToInt32 throws.
                    if (locationType.Trim().ToLowerInvariant() != "false")
                    {
                        var locationDefinition = new LocationDefinitionTypeEntity
                            {
                                LocationTypeId = Convert.ToInt32(locationType.Trim()), 
                                LocationCode = model.Code
                            };
                        BaseDAO.Save(locationDefinition);
                    }
                }
            }
        }

        #endregion #Methods

        #endregion Methods
    }
}
