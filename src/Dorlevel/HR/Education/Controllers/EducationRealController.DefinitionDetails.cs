using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DataAccess.User;
using Dorlevel.HR.DTO.Education;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Design;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.User;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using Dorlevel.HR.Education.Models;
using System.Web.Mvc;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Web.Controllers;

namespace Dorlevel.HR.Education.Controllers
{
    public partial class EducationRealController : NHrController
    {

        private void getDefinitionDetailsAndSave(EducationRealEntity model, List<EducationRealEducatorEntity> educatorList,
           List<EducationRealLocationEntity> locationList, List<EducationRealMaterialEntity> materialList)
        {
            #region Fill Realized Education Educators

            PageOf<EducationEducatorEntity> educatorsPage = EducationEducatorBaseController<EducationEducatorEntity>.getEducationEducator(model.Education.Code, new GridCommand { PageSize = int.MaxValue });

            foreach (EducationEducatorEntity item in educatorsPage.PageOfResults)
            {
                EducationRealEducatorEntity educatorEntity = new EducationRealEducatorEntity();
                educatorEntity.EducationCode = model.Code;
                setEducatorFields(item, educatorEntity);
                educatorList.Add(educatorEntity);
            }

            #endregion Fill Realized Education Educators

            #region Fill Realized Education Location

            PageOf<EducationLocationEntity> locationPage = EducationLocationBaseController<EducationLocationEntity>.getEducationLocation(model.Education.Code, new GridCommand { PageSize = int.MaxValue });

            foreach (EducationLocationEntity item in locationPage.PageOfResults)
            {
                EducationRealLocationEntity loc = new EducationRealLocationEntity();
                loc.EducationCode = model.Code;
                setLocationFields(item, loc);
                locationList.Add(loc);
            }

            #endregion Fill Realized Education Location

            #region Fill Realized Education Material

            PageOf<EducationMaterialEntity> materialPage = EducationMaterialBaseController<EducationMaterialEntity>.getEducationMaterial(model.Education.Code, new GridCommand { PageSize = int.MaxValue });

            foreach (EducationMaterialEntity item in materialPage.PageOfResults)
            {
                EducationRealMaterialEntity mat = new EducationRealMaterialEntity();
                mat.EducationCode = model.Code;
                setMaterialFields(item, mat);
                materialList.Add(mat);
            }

            #endregion Fill Realized Education Material
        }

        private static void setMaterialFields(EducationMaterialEntity item, EducationRealMaterialEntity entity)
        {
            entity.Cost = item.Cost;
            entity.MaterialCostUnit = item.MaterialCostUnit;
            entity.MaterialCurrencyTypeId = item.MaterialCurrencyTypeId;
            entity.Definition = item.Definition;
            entity.EducationMaterialId = item.EducationMaterialId;
            entity.Material = item.Material;
            entity.MaterialCode = item.MaterialCode;
            entity.Quantity = item.Quantity;
        }

        private static void setLocationFields(EducationLocationEntity item, EducationRealLocationEntity entity)
        {
            entity.Cost = item.Cost;
            entity.LocationCostUnit = item.LocationCostUnit;
            entity.LocationCurrencyTypeId = item.LocationCurrencyTypeId;
            entity.Definition = item.Definition;
            entity.EducationLocationId = item.EducationLocationId;
            entity.Location = item.Location;
            entity.LocationCode = item.LocationCode;
        }

        private static void setEducatorFields(EducationEducatorEntity item, EducationRealEducatorEntity entity)
        {
            entity.AccommodationCost = item.AccommodationCost;
            entity.AccommodationCostUnit = item.AccommodationCostUnit;
            entity.AccommodationCurrencyTypeId = item.AccommodationCurrencyTypeId;
            entity.Cost = item.Cost;
            entity.EducatorCostUnit = item.EducatorCostUnit;
            entity.EducatorCurrencyTypeId = item.EducatorCurrencyTypeId;
            entity.Definition = item.Definition;
            entity.EducationEducatorBaseId = item.EducationEducatorBaseId;
            entity.Educator = item.Educator;
            entity.EducatorCode = item.EducatorCode;
            entity.Firm = item.Firm;
            entity.FirmCode = item.FirmCode;
            entity.OfferingCost = item.OfferingCost;
            entity.OfferingCostUnit = item.OfferingCostUnit;
            entity.OfferingCurrencyTypeId = item.OfferingCurrencyTypeId;
            entity.TripCost = item.TripCost;
            entity.TripCostUnit = item.TripCostUnit;
            entity.TripCurrencyTypeId = item.TripCurrencyTypeId;
        }

        private static void setMaterialPlanFields(EducationPlanMaterialEntity item, EducationRealMaterialEntity entity)
        {
            entity.Cost = item.Cost;
            entity.MaterialCostUnit = item.MaterialCostUnit;
            entity.MaterialCurrencyTypeId = item.MaterialCurrencyTypeId;
            entity.Definition = item.Definition;
            entity.EducationMaterialId = item.EducationMaterialId;
            entity.Material = item.Material;
            entity.MaterialCode = item.MaterialCode;
            entity.Quantity = item.Quantity;
        }

        private static void setLocationPlanFields(EducationPlanLocationEntity item, EducationRealLocationEntity entity)
        {
            entity.Cost = item.Cost;
            entity.LocationCostUnit = item.LocationCostUnit;
            entity.LocationCurrencyTypeId = item.LocationCurrencyTypeId;
            entity.Definition = item.Definition;
            entity.EducationLocationId = item.EducationLocationId;
            entity.Location = item.Location;
            entity.LocationCode = item.LocationCode;
        }

        private static void setEducatorPlanFields(EducationPlanEducatorEntity item, EducationRealEducatorEntity entity)
        {
            entity.AccommodationCost = item.AccommodationCost;
            entity.AccommodationCostUnit = item.AccommodationCostUnit;
            entity.AccommodationCurrencyTypeId = item.AccommodationCurrencyTypeId;
            entity.Cost = item.Cost;
            entity.EducatorCostUnit = item.EducatorCostUnit;
            entity.EducatorCurrencyTypeId = item.EducatorCurrencyTypeId;
            entity.Definition = item.Definition;
            entity.EducationEducatorBaseId = item.EducationEducatorBaseId;
            entity.Educator = item.Educator;
            entity.EducatorCode = item.EducatorCode;
            entity.Firm = item.Firm;
            entity.FirmCode = item.FirmCode;
            entity.OfferingCost = item.OfferingCost;
            entity.OfferingCostUnit = item.OfferingCostUnit;
            entity.OfferingCurrencyTypeId = item.OfferingCurrencyTypeId;
            entity.TripCost = item.TripCost;
            entity.TripCostUnit = item.TripCostUnit;
            entity.TripCurrencyTypeId = item.TripCurrencyTypeId;
        }

        private void validateCostDuration(EducationRealEntity entity)
        {
            if (entity.DurationType == DayHourDurationTypeEnum.Hour && entity.CostUnit != EducationCostUnitEnum.PerHour)
            {
                ModelState.AddModelError("EducatorCostUnit", NLanguageResource.Translate(LangEducation.EducatorCostUnitShouldBeHour));
            }
        }

        public ActionResult Edit(string id, string modelStateError = null)
        {
            EducationRealEntity entity = BaseDAO.Get<EducationRealEntity>(id);

            if (Dorlevel.HR.Web.Configuration.HRWebConfiguration.IsPayrollOn)
            {
                base.ViewBag.CurrencyTypes = new EmployeeDebtAdvanceBusiness().GetCurrenciesAsSelectList(Dorlevel.HR.Web.Configuration.HRWebConfiguration.WorkArea);
            }
            else
            {
                if (entity.CurrencyTypeId.HasValue)
                {
                    string dt = System.Enum.GetName(typeof(CurrencyTypeEnum), (int)entity.CurrencyTypeId);
                    entity.CurrencyTypeEnum = (CurrencyTypeEnum)System.Enum.Parse(typeof(CurrencyTypeEnum), dt);
                }
                else
                {
                    entity.CurrencyTypeEnum = default(CurrencyTypeEnum);
                }
                if (entity.OfferingCurrencyTypeId.HasValue)
                {
                    string dt = System.Enum.GetName(typeof(CurrencyTypeEnum), (int)entity.OfferingCurrencyTypeId);
                    entity.OfferingCurrencyTypeEnum = (CurrencyTypeEnum)System.Enum.Parse(typeof(CurrencyTypeEnum), dt);
                }
                else
                {
                    entity.OfferingCurrencyTypeEnum = default(CurrencyTypeEnum);
                }
            }

            if((entity.CurrencyTypeId??0) > 0)
            {
                cEducationCurrencyTypeId = entity.CurrencyTypeId;
            }
            else
            {
                cEducationCurrencyTypeId = 0;
            }

            ccode = entity.Code;
            cduration = entity.Duration;
            cdurationType = entity.DurationType;
            ccost = entity.Cost;
            ccostUnit = entity.CostUnit;
            if (entity.DesignCode != null && entity.DesignCode != 0)
            {
                entity.Design = BaseDAO.Get<DesignEntity>(entity.DesignCode);
            }
            #region Fill Specific Properties in ViewBag

            if (entity.Education != null)
            {
                if (entity.Education.ParticipantRating == ParticipantsRatingEnum.Exam && entity.Education.ExamCode != null)
                {
                    base.ViewBag.HasExam = true;
                }
                else
                {
                    base.ViewBag.HasExam = false;
                }
            }
            #endregion

            if (modelStateError != null)
            {
                ModelState.AddModelError("", modelStateError);
            }

            return View(entity);
        }

    }
}
