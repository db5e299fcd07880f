/*
 * Manages head count periods, each of which ties a head count (HeadCountCode) to a start and an
 * end payroll period through their codes. Listing and lookup methods resolve the two codes into
 * period records for display. GetHeadCountsWithPeriods builds dropdown items for every period of
 * the head counts that share one EntityId. ValidateHeadCountPeriod checks the dates against today
 * and rejects a range that reuses a start or end period already taken by the same head count; it
 * only returns messages and saves nothing. AddHeadCountPeriodWithPositions saves a new period and
 * can clone all positions of an existing period into it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.DTO.HeadCountPlanning;
using Dorlevel.HR.Entity.HeadCountPlanning;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.Entity.NewPayroll;
using Dorlevel.HR.DTO.General;
using System.Web.Mvc;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Business.Payroll;

namespace Dorlevel.HR.Business.HeadCountPlanning
{
    public class HeadCountPeriodBusiness : HrBaseBusiness
    {
        public PageOf<HeadCountPeriodDTO> GetHeadCountPeriods(FilterDTO filterDto)
        {
            // Loads one page of entities using the filter's criteria, page number, page size and
            // ordering. It then makes two extra period lookups per row to fill PeriodStart and
            // PeriodEnd.
            IList<HeadCountPeriodEntity> listOfEntity = BaseDAO.GetEntitiesByFilterAlias<HeadCountPeriodEntity>(filterDto.Criteria, filterDto.PageNo, filterDto.PageSize, filterDto.OrderList);
            IList<HeadCountPeriodDTO> listOfElement = new List<HeadCountPeriodDTO>();

            foreach (HeadCountPeriodEntity row in listOfEntity)
            {
                HeadCountPeriodDTO dto = new HeadCountPeriodDTO
                {
                    Id = row.Id,
                    HeadCountCode = row.HeadCountCode,
                    PeriodStartCode = row.PeriodStartCode,
                    PeriodStart = GenericMapper<PeriodEntity, PeriodDTO>.GetDto(BaseDAO.Get<PeriodEntity>(row.PeriodStartCode)),
                    PeriodEndCode = row.PeriodEndCode,
                    PeriodEnd = GenericMapper<PeriodEntity, PeriodDTO>.GetDto(BaseDAO.Get<PeriodEntity>(row.PeriodEndCode)),
                };

                listOfElement.Add(dto);
            }

            // Total is derived without a count query. A short page is treated as the last one:
            // page 3 of size 10 with 4 rows gives 2*10+4 = 24. A full page gives
            // PageNo*PageSize+1: a full page 3 gives 31, which signals at least one more row.
            PageOf<HeadCountPeriodDTO> pagedResult = new PageOf<HeadCountPeriodDTO>
            {
                PageNumber = filterDto.PageNo,
                PageSize = filterDto.PageSize,
                PageOfResults = listOfElement,
                Total = listOfEntity.Count < filterDto.PageSize ? ((filterDto.PageNo - 1) * filterDto.PageSize) + listOfEntity.Count : (filterDto.PageNo * filterDto.PageSize) + 1,           
            };

            return pagedResult;
        }

        /// <summary>
        /// Takes a head count Id, not a period Id. Both branches select head counts whose EntityId
        /// equals the given head count's, so a general head count matches all general head counts.
        /// One item is emitted per period, valued by the period Id and labelled like "HC01 [
        /// startName / endName ]".
        /// </summary>
        public List<SelectListItem> GetHeadCountsWithPeriods(int id)
        {
            //WizardPeriod list için hazır kadroları getirir.
            List<SelectListItem> listOfItems = new List<SelectListItem>();

            HeadCountEntity headCount = BaseDAO.Get<HeadCountEntity>(id);

            IList<HeadCountEntity> listOfHeadCounts;

            if (headCount.EntityId == -1)//genel kadroysa...
            {
                listOfHeadCounts = BaseDAO.GetByExpression<HeadCountEntity>(i => i.EntityId == -1);
            }
            else//genel kadro dışındaysa...
            {
                listOfHeadCounts = BaseDAO.GetByExpression<HeadCountEntity>(i => i.EntityId == headCount.EntityId);
            }

            foreach (HeadCountEntity hc in listOfHeadCounts)
            {
                // Runs one query per head count plus two period lookups per period, so the cost
                // grows with the number of periods listed.
                IList<HeadCountPeriodEntity> listOfHeadCountPeriods = BaseDAO.GetByExpression<HeadCountPeriodEntity>(i => i.HeadCountCode == hc.Id);

                foreach (HeadCountPeriodEntity row in listOfHeadCountPeriods)
                {
                    listOfItems.Add(new SelectListItem
                    {
                        Value = row.Id.ToString(),
                        Text = hc.Code + " [ " + BaseDAO.Get<PeriodEntity>(row.PeriodStartCode).Name + " / " +
                                                 BaseDAO.Get<PeriodEntity>(row.PeriodEndCode).Name + " ]"
                    });
                }
            }

            return listOfItems;
        }

        /// <summary>
        /// Takes a head count period Id. It loads the period with its start and end resolved
        /// through GetHeadCountPeriod, then loads the owning head count.
        /// </summary>
        public HeadCountSummaryDTO GetHeadCountSummary(int headCountPeriodId)
        {
            HeadCountPeriodDTO headCountPeriodDTO = GetHeadCountPeriod(headCountPeriodId);

            HeadCountEntity headCountEntity = BaseDAO.Get<HeadCountEntity>(headCountPeriodDTO.HeadCountCode);

            HeadCountSummaryDTO dtoResult = new HeadCountSummaryDTO
            {
                Id = headCountEntity.Id,
                Code = headCountEntity.Code,
                Name = headCountEntity.Name,
                AsGeneral = (headCountEntity.EntityId == -1) ? LangEmployee.General.Translate() : LangEmployee.Active.Translate(),
                PeriodEnd = headCountPeriodDTO.PeriodEnd.Name,
                PeriodStart = headCountPeriodDTO.PeriodStart.Name
            };

            return dtoResult;
        }

        public void AddHeadCountPeriod(HeadCountPeriodDTO dto)
        {
            // Maps the DTO straight to an entity and saves it. Date and overlap checks live only
            // in ValidateHeadCountPeriod, which is not called here.
            HeadCountPeriodEntity headCountPeriod = GenericMapper<HeadCountPeriodEntity, HeadCountPeriodDTO>.GetEntity(dto);
            BaseDAO.Save(headCountPeriod);
        }

        /// <summary>
        /// Returns translated messages, and an empty list means the range passed. If either period
        /// code is 0, no check runs and the list is empty.
        /// </summary>
        public List<string> ValidateHeadCountPeriod(HeadCountPeriodDTO dto, bool isEdit = false)
        {
            List<string> errors = new List<string>();
            PeriodBusiness periodBusiness = new PeriodBusiness();

            // The PeriodBusiness is created per call and disposed in finally, so it is released
            // even when a lookup throws.
            try
            {
                if (dto.PeriodStartCode != 0 && dto.PeriodEndCode != 0)
                {
                    PeriodDTO periodStart = periodBusiness.GetPeriodById(dto.PeriodStartCode);
                    PeriodDTO periodEnd = periodBusiness.GetPeriodById(dto.PeriodEndCode);

                    // The range runs from the start period's StartDate to the end period's
                    // EndDate, both cut to dates, and is compared with today's date.
                    DateTime periodStartDate = periodStart.StartDate.Date;
                    DateTime periodEndDate = periodEnd.EndDate.Date;
                    DateTime nowDate = DateTime.Today;

                    #region Dönem Tarihleri Kontrolü
                    // The checks are independent, so several messages can come back together. For
                    // example, choosing the same period for start and end when that period began
                    // yesterday yields both the same-period and the start-date messages.
                    if (dto.PeriodStartCode == dto.PeriodEndCode) errors.Add(LangPayroll.SelectDateSamePeriod.Translate());
                    if (periodStartDate < nowDate) errors.Add(LangPayroll.SelectedPeriodStartDateMustGreaterThanNow.Translate());
                    if (periodEndDate < nowDate) errors.Add(LangPayroll.SelectedPeriodEndDateMustGreaterThanNow.Translate());
                    if (periodStartDate >= periodEndDate) errors.Add(LangPayroll.SelectedPeriodStartDateMustGreaterThanPeriodEndDate.Translate());
                    #endregion

                    #region Kontrol 1 ::: Aynı Tamamlanmış Kadro ve Periot'lara Mükerrer Kayıt Ekleme
                    //Seçilen Dönemler içerisinde;
                    //1. hazır kadroların dönemleri seçilmişse veya
                    //2. hazır kadroların dönemleri içerisinde(aynı tarih aralığında) başka bir dönem var ise ekleme yapılmasın;
                    //yapılarada aynı Kadro Code ve aynı dönemlere ait data varsa eklemesin

                    IList<HeadCountPeriodEntity> headCountPeriods = BaseDAO.GetByExpression<HeadCountPeriodEntity>(i => i.HeadCountCode == dto.HeadCountCode);//Aynı Kadro Code'a ait tüm dönemleri çeker
                    // The periods returned for the range are compared with the start and end codes
                    // of every other period of the same head count.
                    IList<PeriodDTO> periods = periodBusiness.GetPeriodBetweenDates(periodStartDate, periodEndDate);//Tarih aralığına ait dönemleri getirir

                    if (headCountPeriods.Any())
                    {
                        // When isEdit is true, the record being edited is skipped so it does not
                        // clash with its own stored periods. Only start and end codes are
                        // compared, not the periods between them. At most one PeriodsUsed message
                        // is added, because both loops stop at the first match.
                        foreach (HeadCountPeriodEntity hcPeriod in headCountPeriods)
                        {
                            //Update de hazır olan Kadronun role Id si eşleşir ise skip et...
                            if (isEdit && hcPeriod.Id == dto.Id)
                                continue;

                            bool isErrorMessageAdded = false;

                            foreach (PeriodDTO period in periods)
                            {
                                if (period.Code == hcPeriod.PeriodStartCode
                                    || period.Code == hcPeriod.PeriodEndCode)
                                {
                                    isErrorMessageAdded = true;
                                    errors.Add(LangPayroll.PeriodsUsed.Translate());
                                    break;
                                }
                            }

                            if (isErrorMessageAdded)
                                break;
                        }
                    } 
                    #endregion
                }

                return errors;
            }
            finally
            {
                periodBusiness.Dispose(); //sadece bu business'da başka hiçbir yerde değişkeni kullanılmayacaksa Dispose etmelisin.
            }
        }

        /// <summary>
        /// Saves the new period first so its Id can be stamped on the copied positions. When the
        /// copy flag is Yes, every position of the selected source period is rebuilt field by field
        /// under the new Id. All copies are then saved in one call, and the source positions are
        /// left in place.
        /// </summary>
        public void AddHeadCountPeriodWithPositions(HeadCountPeriodViewModelDTO dto)
        {
            HeadCountPeriodEntity headCountPeriodEntity = GenericMapper<HeadCountPeriodEntity, HeadCountPeriodViewModelDTO>.GetEntity(dto);

            BaseDAO.Save(headCountPeriodEntity);

            int id = headCountPeriodEntity.Id;

            #region Aktif Kadro Dönemi Kopyası
            if (dto.IsSelectedHeadCountPeriodPositionsCopy == YesNoEnum.Yes)
            {
                int headCountPeriodId = Convert.ToInt32(dto.SelectedHeadCountPeriodId);
                HeadCountPeriodEntity headCountPeriod = BaseDAO.Get<HeadCountPeriodEntity>(headCountPeriodId);

                // If the source period is not found, the copy is skipped but the new period stays
                // saved.
                if (headCountPeriod != null)
                {
                    IList<HeadCountPositionEntity> headCountPositions = BaseDAO.GetByExpression<HeadCountPositionEntity>(i => i.HeadCountPeriodId == headCountPeriod.Id);
                    List<HeadCountPositionEntity> HeadCountPositionsToInsert = new List<HeadCountPositionEntity>();

                    foreach (HeadCountPositionEntity item in headCountPositions)
                    {
                        HeadCountPositionEntity _headCountPosition = new HeadCountPositionEntity()
                        {
                            HeadCountPeriodId = id,
                            StaffCount = item.StaffCount,
                            MainRegionCode = item.MainRegionCode,
                            SubRegionCode = item.SubRegionCode,
                            DepartmentCode = item.DepartmentCode,
                            SectionCode = item.SectionCode,
                            PositionCode = item.PositionCode,
                            UnitCode = item.UnitCode,
                            GradeCode = item.GradeCode,
                            EntityId = item.EntityId
                        };

                        HeadCountPositionsToInsert.Add(_headCountPosition);
                    }

                    //HeadCountPositionEntity pozisyon listesini buraya ekle...
                    BaseDAO.Save(HeadCountPositionsToInsert.ToArray());
                }
            } 
            #endregion
        }

        /// <summary>
        /// Makes three lookups: the period itself, then its start and end PeriodDTOs by their
        /// codes.
        /// </summary>
        public HeadCountPeriodDTO GetHeadCountPeriod(int id)
        {
            HeadCountPeriodDTO dto = GetById<HeadCountPeriodEntity, HeadCountPeriodDTO>(id);
            dto.PeriodStart = GetById<PeriodEntity, PeriodDTO>(dto.PeriodStartCode);
            dto.PeriodEnd = GetById<PeriodEntity, PeriodDTO>(dto.PeriodEndCode);

            return dto;
        }

        /// <summary>
        /// Builds a new entity from the DTO instead of loading the stored row, then updates it with
        /// those values.
        /// </summary>
        public void EditHeadCountPeriod(HeadCountPeriodDTO dto)
        {
            HeadCountPeriodEntity headCountPeriod = GenericMapper<HeadCountPeriodEntity, HeadCountPeriodDTO>.GetEntity(dto);

            BaseDAO.Update(headCountPeriod);
        }

        public void DeleteHeadCountPeriod(int id)
        {
            DeleteById<HeadCountPeriodEntity>(id);
        }
    }
}
