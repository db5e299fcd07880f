#region Using Decleration
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using System.Web.Mvc;

using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.JsonConverters;
using Dorlevel.HR.Business;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.DTO.School;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Resource.Manager;
using Dorlevel.Framework.Common.DataAccess;
using Dorlevel.Framework.Web.Mvc.Result;
using Dorlevel.HR.Web.Areas.Workspace.Controllers;
using Dorlevel.HR.Web.Areas.B2E.Controllers;
using System.Web.Security;
using System.Web;
using Dorlevel.HR.Web.Controllers;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Common.Exceptions;
using Dorlevel.HR.Resource.Getter;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Security;
using Dorlevel.HR.Entity;
using Dorlevel.Framework.Entity.Security.Constants;
using Dorlevel.Reporting.Engine.DataAccess;
using Dorlevel.Reporting.Engine.Entity;
using Dorlevel.Framework.Record.Finder;
#endregion
namespace Dorlevel.HR.Common.Controllers
{
    /// <summary>
    /// Ana controller sınıfıdır.
    /// </summary>
    public class HomeController : NHrController
    {
        #region Full Text Search
        /// <summary>
        /// Şehir arar
        /// </summary>
        /// <param name="text">Aranan metin</param>
        /// <returns>Bulunan sonuçlar</returns>
        public ActionResult GetCity(string text)
        {
            var cities = BaseDAO.GetPageOfEntitiesByKeyword<CitiesEntity>(text);
            return NJson(cities); 
        }

        public ActionResult GetCitiesByCountry(string text, string parentValue)
        {
            Expression<Func<CitiesEntity, bool>> ex = null;
            int id = 0;
            if (Int32.TryParse(parentValue, out id))
            {
                ex = c => c.CountryCode == id;
            }

            var cities = BaseDAO.GetPageOfEntitiesByKeyword<CitiesEntity>(text,
                new string[] { ReflectionFinder.GetPropertyName<CitiesEntity>(p => p.Code), ReflectionFinder.GetPropertyName<CitiesEntity>(p => p.Name) }, searchColumns: null, customFilter: ex);
            return NJson(cities);
        }

        /// <summary>
        /// Ülke arar
        /// </summary>
        /// <param name="text">Aranan metin</param>
        /// <returns>Bulunan sonuçlar</returns>
        public ActionResult GetCountry(string text)
        {
            var countries = BaseDAO.GetPageOfEntitiesByKeyword<CountriesEntity>(text);
            return NJson(countries);
        }

        /// <summary>
        /// İlçe arar
        /// </summary>
        /// <param name="text">Aranan metin</param>
        /// <returns>Bulunan sonuçlar</returns>
        public ActionResult GetTown(string text)
        {
            var countries = BaseDAO.GetPageOfEntitiesByKeyword<TownEntity>(text);
            return NJson(countries);
        }

        public ActionResult GetTownByCity(string text, string parentValue="")
        {
            Expression<Func<TownEntity, bool>> ex = null;
            if (!string.IsNullOrEmpty(parentValue))
            {
                ex = c => c.CityCode == parentValue;
            }

            var towns = BaseDAO.GetPageOfEntitiesByKeyword<TownEntity>(text,
                new string[] { ReflectionFinder.GetPropertyName<TownEntity>(p => p.Code), ReflectionFinder.GetPropertyName<TownEntity>(p => p.Name) }, searchColumns: null, customFilter: ex);
            return NJson(towns);
        }

        /// <summary>
        /// Mahallalarda arar
        /// </summary>
        /// <param name="text">Aranan metin</param>
        /// <returns>Sonuçlar</returns>
        public ActionResult GetLocality(string text)
        {
            var countries = BaseDAO.GetPageOfEntitiesByKeyword<LocalityEntity>(text);
            return NJson(countries);
        }

        public ActionResult GetLocalityByTown(string text, string parentValue) {

            Expression<Func<LocalityEntity, bool>> ex = null;
            if(!string.IsNullOrEmpty(parentValue)) {
                ex = c => c.TownCode == Convert.ToInt32(parentValue);
            }

            var localities = BaseDAO.GetPageOfEntitiesByKeyword<LocalityEntity>(text, new string[] { ReflectionFinder.GetPropertyName<LocalityEntity>(p => p.Code), ReflectionFinder.GetPropertyName<LocalityEntity>(p => p.Name) }, searchColumns: null, customFilter: ex);
            return NJson(localities);
        }

        /// <summary>
        /// Sektör arar
        /// </summary>
        /// <param name="text">Aranan metin</param>
        /// <returns>Bulunan sonuçlar</returns>
        public ActionResult GetSector(string text)
        {
            var sectors = BaseDAO.GetPageOfEntitiesByKeyword<SectorEntity>(text);
            return NJson(sectors);
        }

        public ActionResult GetOperationalArea(string text)
        {
            var operationArea = BaseDAO.GetPageOfEntitiesByKeyword<OperationalAreaEntity>(text);
            return NJson(operationArea);
        }
        /// <summary>
        /// Banka arar
        /// </summary>
        /// <param name="text">Aranan metin</param>
        /// <returns>Bulunan sonuçlar</returns>
        public ActionResult GetBank(string text)
        {
            var banks = BaseDAO.GetPageOfEntitiesByKeyword<BanksEntity>(text);
            return NJson(banks);
        }

        /// <summary>
        /// Yabancı Dil arar
        /// </summary>
        /// <param name="text">Aranan metin</param>
        /// <returns>Bulunan sonuçlar</returns>
        public ActionResult GetLanguage(string text)
        {
            var languages = BaseDAO.GetPageOfEntitiesByKeyword<LanguageEntity>(text);
            return NJson(languages);
        }
        public ActionResult GetLanguageDTO(string text)
        {
            List<LanguageDTO> dtoList = new List<LanguageDTO>();
            PageOf<LanguageEntity> languages = BaseDAO.GetPageOfEntitiesByKeyword<LanguageEntity>(text,
                new string[] { ReflectionFinder.GetPropertyName<LanguageEntity>(p => p.Code), ReflectionFinder.GetPropertyName<LanguageEntity>(p => p.Name) }, searchColumns: null, customFilter: null);
            foreach (var item in languages.PageOfResults)
            {
                dtoList.Add(GenericMapper<LanguageEntity, LanguageDTO>.GetDto(item));
            }
            PageOf<LanguageDTO> lanDTO = new PageOf<LanguageDTO> { PageNumber = languages.PageNumber, PageSize = languages.PageSize, PageOfResults = dtoList, Total = languages.Total };
            return NJson(lanDTO);

        }
        public ActionResult GetLanguageLevelDTO(string text)
        {
            List<LanguageLevelDTO> dtoList = new List<LanguageLevelDTO>();
            PageOf<ForeignLanguageLevelEntity> langLevel = BaseDAO.GetPageOfEntitiesByKeyword<ForeignLanguageLevelEntity>(text,
                            new string[] { ReflectionFinder.GetPropertyName<ForeignLanguageLevelEntity>(p => p.Code), ReflectionFinder.GetPropertyName<ForeignLanguageLevelEntity>(p => p.Name) }, searchColumns: null, customFilter: null);
            foreach (ForeignLanguageLevelEntity item in langLevel.PageOfResults)
            {
                dtoList.Add(GenericMapper<ForeignLanguageLevelEntity, LanguageLevelDTO>.GetDto(item));
            }
            PageOf<LanguageLevelDTO> lanDTO = new PageOf<LanguageLevelDTO> { PageNumber = langLevel.PageNumber, PageSize = langLevel.PageSize, PageOfResults = dtoList, Total = langLevel.Total };
            return NJson(lanDTO);

        }
        public ActionResult GetMainRegion(string text, string parentValue)
        {

            Expression<Func<MainRegionEntity, bool>> ex = null;
            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
            {
                ex = c => c.EntityId == -1;
            }

            var mainRegion = BaseDAO.GetPageOfEntitiesByKeyword<MainRegionEntity>(text,
                               new string[]{ ReflectionFinder.GetPropertyName<MainRegionEntity>(p => p.Code),
                                             ReflectionFinder.GetPropertyName<MainRegionEntity>(p => p.Name) },
                searchColumns: null, customFilter: ex);
            return NJson(mainRegion);

        }

        public ActionResult GetSubRegion(string text)
        {
            var subRegion = BaseDAO.GetPageOfEntitiesByKeyword<SubRegionEntity>(text);
            return NJson(subRegion);
        }

        public ActionResult GetMainRegionByGeneral(string text, string parentValue)
        {

            Expression<Func<MainRegionEntity, bool>> ex = null;
            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
            {
                ex = c => c.EntityId == -1;
            }

            var mainRegion = BaseDAO.GetPageOfEntitiesByKeyword<MainRegionEntity>(text,
                               new string[]{ ReflectionFinder.GetPropertyName<MainRegionEntity>(p => p.Code),
                                             ReflectionFinder.GetPropertyName<MainRegionEntity>(p => p.Name) },
                searchColumns: null, customFilter: ex);
            return NJson(mainRegion);

        }

        public ActionResult GetSubRegionByGeneral(string text, string parentValue)
        {

            Expression<Func<SubRegionEntity, bool>> ex = null;
            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
            {
                ex = c => c.EntityId == -1;
            }

            var subRegion = BaseDAO.GetPageOfEntitiesByKeyword<SubRegionEntity>(text,
                               new string[]{ ReflectionFinder.GetPropertyName<SubRegionEntity>(p => p.Code),
                                             ReflectionFinder.GetPropertyName<SubRegionEntity>(p => p.Name) },
                searchColumns: null, customFilter: ex);
            return NJson(subRegion);

        }

        public ActionResult GetSubRegionsByMainRegion(string text, string parentValue)
        {
            Expression<Func<SubRegionEntity, bool>> ex = null;
            if (!string.IsNullOrEmpty(parentValue))
            {
                ex = c => c.MainRegionCode == parentValue;
            }

            var subRegion = BaseDAO.GetPageOfEntitiesByKeyword<SubRegionEntity>(text,
                new string[] { ReflectionFinder.GetPropertyName<SubRegionEntity>(p => p.Code), ReflectionFinder.GetPropertyName<SubRegionEntity>(p => p.Name) }, searchColumns: null, customFilter: ex);
            return NJson(subRegion);

        }

        public ActionResult GetOrganizationalSection(string text)
        {
            var organizationalsSection = BaseDAO.GetPageOfEntitiesByKeyword<OrganizationalSectionEntity>(text);
            return NJson(organizationalsSection);

        }

        public ActionResult GetOrganizationalSectionByGeneral(string text, string parentValue)
        {
            Expression<Func<OrganizationalSectionEntity, bool>> ex = c => c.Status == (int)Status.Aktif;
            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
            {
                ex = c => c.EntityId == -1 && c.Status == (int)Status.Aktif;
            }

            var organizationalSection = BaseDAO.GetPageOfEntitiesByKeyword<OrganizationalSectionEntity>(text,
                               new string[]{ ReflectionFinder.GetPropertyName<OrganizationalSectionEntity>(p => p.Code),
                                             ReflectionFinder.GetPropertyName<OrganizationalSectionEntity>(p => p.Name) },
                searchColumns: null, customFilter: ex);
            return NJson(organizationalSection);

        }

        public ActionResult GetOrganizationalSectionBySubRegion(string text, string parentValue)
        {
            Expression<Func<OrganizationalSectionEntity, bool>> ex = c => c.Status == (int)Status.Aktif;
            if (!string.IsNullOrEmpty(parentValue))
            {
                ex = c => c.SubRegionCode == parentValue && c.Status == (int)Status.Aktif;
            }

            var organizationalSection = BaseDAO.GetPageOfEntitiesByKeyword<OrganizationalSectionEntity>(text,
                new string[] { ReflectionFinder.GetPropertyName<OrganizationalSectionEntity>(p => p.Code), ReflectionFinder.GetPropertyName<OrganizationalSectionEntity>(p => p.Name) }, searchColumns: null, customFilter: ex);
            return NJson(organizationalSection);
        }

        public ActionResult GetUnit(string text, string parentValue)
        {
            var units = BaseDAO.GetPageOfEntitiesByKeyword<UnitEntity>(text);
            return NJson(units);

        }
        public ActionResult GetUnitByGeneral(string text, string parentValue)
        {
            Expression<Func<UnitEntity, bool>> ex = c => c.Status == (int)Status.Aktif;
            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
            {
                ex = c => c.EntityId == -1 && c.Status == (int)Status.Aktif;
            }

            var unit = BaseDAO.GetPageOfEntitiesByKeyword<UnitEntity>(text,
                               new string[]{ ReflectionFinder.GetPropertyName<UnitEntity>(p => p.Code),
                                             ReflectionFinder.GetPropertyName<UnitEntity>(p => p.Name) },
                searchColumns: null, customFilter: ex);
            return NJson(unit);

        }

        public ActionResult GetUnitByDept(string text, string parentValue)
        {
            Expression<Func<UnitEntity, bool>> ex = c => c.Status == (int)Status.Aktif;
            if (!string.IsNullOrEmpty(parentValue))
            {
                ex = c => c.DepartmentCode == parentValue && c.Status == (int)Status.Aktif;
            }

            var unit = BaseDAO.GetPageOfEntitiesByKeyword<UnitEntity>(text,
                new string[] { ReflectionFinder.GetPropertyName<UnitEntity>(p => p.Code), ReflectionFinder.GetPropertyName<UnitEntity>(p => p.Name) }, searchColumns: null, customFilter: ex);
            return NJson(unit);
        }

        public ActionResult GetDepartment(string text)
        {
            Expression<Func<DepartmentEntity, bool>> where = c => c.Status == (int)Status.Aktif;
            var departments = BaseDAO.GetPageOfEntitiesByKeyword<DepartmentEntity>(text, customFilter: where);
            return NJson(departments);

        }
        public ActionResult GetDepartmentByGeneral(string text, string parentValue)
        {
            Expression<Func<DepartmentEntity, bool>> ex = c => c.Status == (int)Status.Aktif;
            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
            {
                ex = c => c.EntityId == -1 && c.Status == (int)Status.Aktif;
            }

            var department = BaseDAO.GetPageOfEntitiesByKeyword<DepartmentEntity>(text,
                               new string[]{ ReflectionFinder.GetPropertyName<DepartmentEntity>(p => p.Code),
                                             ReflectionFinder.GetPropertyName<DepartmentEntity>(p => p.Name) },
                searchColumns: null, customFilter: ex);
            return NJson(department);

        }

        public ActionResult GetDepartmentByOrgSection(string text,string parentValue)
        {
            Expression<Func<DepartmentEntity, bool>> ex = c => c.Status == (int)Status.Aktif;
            if (!string.IsNullOrEmpty(parentValue))
            {
                ex = c => c.OrganizationalSectionCode == parentValue && c.Status == (int)Status.Aktif;
            }

            var department = BaseDAO.GetPageOfEntitiesByKeyword<DepartmentEntity>(text,
               new string[]{ ReflectionFinder.GetPropertyName<DepartmentEntity>(p=>p.Code)
                    ,ReflectionFinder.GetPropertyName<DepartmentEntity>(p=>p.Name) },
                        searchColumns: null, customFilter: ex);
            return NJson(department);

        }

        public ActionResult GetGrade(string text, string parentValue)
        {
            Expression<Func<GradeEntity, bool>> ex = null;
            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
            {
                ex = c => c.EntityId == -1;
            }

            var grade = BaseDAO.GetPageOfEntitiesByKeyword<GradeEntity>(text,
                               new string[]{ ReflectionFinder.GetPropertyName<GradeEntity>(p => p.Code),
                                             ReflectionFinder.GetPropertyName<GradeEntity>(p => p.Name) },
                searchColumns: null, customFilter: ex);
            return NJson(grade);

        }

        public ActionResult GetPosition(string text, string parentValue)
        {
            Expression<Func<PositionEntity, bool>> ex = null;
            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
            {
                ex = c => c.EntityId == -1;
            }

            var position = BaseDAO.GetPageOfEntitiesByKeyword<PositionEntity>(text,
                               new string[]{ ReflectionFinder.GetPropertyName<PositionEntity>(p => p.Code),
                                             ReflectionFinder.GetPropertyName<PositionEntity>(p => p.Name) },
                searchColumns: null, customFilter: ex);
            return NJson(position);

        }

        public ActionResult GetPositionByUnit(string text, string parentValue)
        {
            Expression<Func<PositionEntity, bool>> ex = null;
            if (!string.IsNullOrEmpty(parentValue))
            {
                ex = c => c.UnitCode == parentValue;
            }

            var position = BaseDAO.GetPageOfEntitiesByKeyword<PositionEntity>(text,
                new string[] { ReflectionFinder.GetPropertyName<PositionEntity>(p => p.Code), ReflectionFinder.GetPropertyName<PositionEntity>(p => p.Name) }, searchColumns: null, customFilter: ex);
            return NJson(position);

        }

        public ActionResult GetPositionByGeneral(string text, string parentValue)
        {
            Expression<Func<PositionEntity, bool>> ex = null;
            if (!string.IsNullOrEmpty(parentValue) && parentValue.Equals("1"))
            {
                ex = c => c.EntityId == -1;
            }

            var position = BaseDAO.GetPageOfEntitiesByKeyword<PositionEntity>(text,
                               new string[]{ ReflectionFinder.GetPropertyName<PositionEntity>(p => p.Code),
                                             ReflectionFinder.GetPropertyName<PositionEntity>(p => p.Name) },
                searchColumns: null, customFilter: ex);
            return NJson(position);

        }
        /// <summary>
        /// Belge Grubu arar
        /// </summary>
        /// <param name="text">Aranan Metin</param>
        /// <returns>Bulunan Sonuçlar</returns>
        public ActionResult GetDocumentGroup(string text)
        {
            var documentGroups = BaseDAO.GetPageOfEntitiesByKeyword<DocumentGroupEntity>(text);
            return NJson(documentGroups);
        }

        /// <summary>
        /// Meslek arar
        /// </summary>
        /// <param name="text">Aranan Metin</param>
        /// <returns>Bulunan Sonuçlar</returns>
        public ActionResult GetProfession(string text)
        {
            var profession = BaseDAO.GetPageOfEntitiesByKeyword<ProfessionEntity>(text);
            return NJson(profession);
        }

        #endregion

        /// <summary>
        /// Javascript lang dosyasını döndürür.
        /// </summary>
        /// <returns>Javascript lang dosyasının döndürüldüğü sonuç</returns>
        public ActionResult LangJs()
        {
            return new NJavaScriptFileResult(sourceFileType: 0, isDeveloperMode:true);
        }
        /// <summary>
        /// Servis Routing Tablosunda Arama yapar
        /// </summary>
        /// <param name="text">Aranan metin</param>
        /// <returns>Servis Routing Sonuçlar</returns>
        public ActionResult GetServiceRouting(string text)
        {   var serviceRouting = BaseDAO.GetPageOfEntitiesByKeyword<ServiceRoutingEntity>(text);
            return NJson(serviceRouting);
        }
        public ActionResult PlayNotificationSound()
        {
            return View();
        }

        public ActionResult AutoTimeOut()
        {
            #region Anasayfa
            return Redirect(Url.Action("SignOut", "../B2E/Home", new { autotimeout = true }));
            #endregion
        }

        [HttpPost]
        public ActionResult AutoTimeOut(FormCollection form)
        {
            #region Anasayfa
            return Redirect(Url.Action("SignOut", "../B2E/Home"));
            #endregion
        }
    }
}
