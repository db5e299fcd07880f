/*
 * Reads and writes payroll periods and their templates through BaseDAO, and maps entities to DTOs
 * with GenericMapper. Lookups find the single period that covers a date, the first or last period
 * of a year, or the periods lying inside a date range. Paged queries wrap results in PageOf with a
 * total derived from the page alone. CreatePeriod, CheckIntersectPeriodDates and
 * GetPeriodCreationApprovalMessage each split a template's month range into equal blocks with the
 * same arithmetic, so a change to one must be mirrored in the others. The first loads its template
 * by TemplateId and the other two by dto.Template.Code, so those two need dto.Template set
 * beforehand.
 */
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.Entity.NewPayroll;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Dorlevel.HR.Business.Payroll
{
    public class PeriodBusiness: Base.HrBaseBusiness
    {
        public PeriodDTO GetFirstPeriodOfYear(DateTime date)
        {
            return GetFirstPeriodOfYear(date.Year);
        }

        /// <summary>
        /// Resolves through the period that covers 1 January, so it throws just as
        /// GetCorrespendingPeriod does when no period, or more than one, covers that day.
        /// </summary>
        public PeriodDTO GetFirstPeriodOfYear(int year)
        {
            DateTime date = new DateTime(year, 1, 1);
            return GetCorrespendingPeriod(date);
        }

        public PeriodDTO GetLastPeriodOfYear(DateTime date)
        {
            return GetLastPeriodOfYear(date.Year);
        }

        /// <summary>
        /// Same lookup for 31 December; a year whose stored periods stop before year end makes this
        /// throw.
        /// </summary>
        public PeriodDTO GetLastPeriodOfYear(int year)
        {
            DateTime date = new DateTime(year, 12, 31);
            return GetCorrespendingPeriod(date);

        }

        public PeriodDTO GetCorrespendingPeriod(DateTime date)
        {
            FilterDTO filter = new FilterDTO();
            // Both bounds are inclusive: a period from day S to day E matches when S <= date <= E.
            // A date on a boundary shared by two periods therefore yields two rows and the
            // duplicate error below.
            filter.Criteria = new NCriteria("StartDate", NCrType.LessEqual, date) &
                              new NCriteria("EndDate", NCrType.GreaterEqual, date);

            var periodList = Get<PeriodEntity, PeriodDTO>(filter);

            // Exactly one match is required. Zero matches and multiple matches each raise a plain
            // Exception with a Turkish message instead of returning null.
            if (periodList.Count == 1)
                return periodList[0];
            else if (periodList.Count == 0)
                throw new Exception($"{date:dd/MM/yyyy} tarihi için dönem kaydı bulunmamaktadır.");
            else
                throw new Exception("Aynı tarih için birden fazla dönem tanımlaması bulunmaktadır.");
        }

        public PageOf<PeriodTemplateDTO> GetPeriodTemplate(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<PeriodTemplateEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(pageOf, page, pageSize);
        }
        private PageOf<PeriodTemplateDTO> setPageOfEntity(List<PeriodTemplateEntity> pageOf, int page, int pageSize)
        {
            var resultList = new List<PeriodTemplateDTO>();

            foreach (var entity in pageOf)
            {
                resultList.Add(GenericMapper<PeriodTemplateEntity, PeriodTemplateDTO>.GetDto(entity));
            }

            // A short page is taken as the last one, so Total is exact: page 3 of size 10 holding
            // 4 rows gives 20 + 4 = 24. A full page gives page * pageSize + 1, for example 31 for
            // page 3, which is always one more than the rows counted through this page.
            PageOf<PeriodTemplateDTO> result = new PageOf<PeriodTemplateDTO>
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = resultList,
                PageSize = pageSize
            };

            return result;
        }

        public PageOf<PeriodTemplateDTO> GetPeriodTemplateList(string text)
        {
            // Keyword search over Code and Name, fixed to the first page of 10 rows.
            var data = BaseDAO.GetPageOfEntitiesByKeyword<PeriodTemplateEntity>(text, new[] { "Code", "Name" }, null, 1, 10, null, 1);
            var resultList = new List<PeriodTemplateDTO>();

            foreach (var item in data.PageOfResults)
            {
                resultList.Add(GenericMapper<PeriodTemplateEntity, PeriodTemplateDTO >.GetDto(item));
            }

            // Total is only the number of rows returned here, at most 10, not the count of all
            // matching templates.
            var result = new PageOf<PeriodTemplateDTO>
            {
                PageNumber = 1,
                PageSize = 10,
                PageOfResults = resultList,
                Total = resultList.Count
            };
            return result;
        }

        public PageOf<PeriodDTO> GetPeriodList(string text)
        {
            // Same keyword search and fixed first page as GetPeriodTemplateList, applied to
            // periods.
            var data = BaseDAO.GetPageOfEntitiesByKeyword<PeriodEntity>(text, new[] { "Code", "Name" }, null, 1, 10, null, 1);
            var resultList = new List<PeriodDTO>();
            foreach (var item in data.PageOfResults)
            {
                resultList.Add(GenericMapper<PeriodEntity,PeriodDTO >.GetDto(item));
            }

            var result = new PageOf<PeriodDTO>
            {
                PageNumber = 1,
                PageSize = 10,
                PageOfResults = resultList,
                Total = resultList.Count
            };
            return result;
        }

        public void AddPeriodTemplate(PeriodTemplateDTO dto)
        {
            var entity = GenericMapper<PeriodTemplateEntity, PeriodTemplateDTO >.GetEntity(dto);
            BaseDAO.Save(entity);
        }

        public PeriodTemplateDTO GetPeriodTemplate(int id)
        {
            var data = BaseDAO.Get<PeriodTemplateEntity>(id);
            return GenericMapper<PeriodTemplateEntity, PeriodTemplateDTO >.GetDto(data);
        }

        public void DeletePeriodTemplate(int id)
        {
            var data = BaseDAO.Get<PeriodTemplateEntity>(id);
            BaseDAO.Delete(data);
        }

        public void EditPeriodTemplate(PeriodTemplateDTO dto)
        {
            var entity = GenericMapper<PeriodTemplateEntity, PeriodTemplateDTO >.GetEntity(dto);
            BaseDAO.Update(entity);
        }

        /// <summary>
        /// Same body as GetPeriodTemplate(int id); CreatePeriod and the two checking methods below
        /// call this one.
        /// </summary>
        public PeriodTemplateDTO GetPeriodTemplateById(int id)
        {
            var data = BaseDAO.Get<PeriodTemplateEntity>(id);
            return GenericMapper<PeriodTemplateEntity, PeriodTemplateDTO >.GetDto(data);
        }

        public PageOf<PeriodDTO> GetPeriods(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            var pageOf = BaseDAO.GetEntitiesByFilterAlias<PeriodEntity>(nCriteria, page, pageSize, list);
            return setPeriodPageOfEntity(pageOf, page, pageSize);
        }
        /// <summary>
        /// Same mapping and Total rule as setPageOfEntity, for periods.
        /// </summary>
        private PageOf<PeriodDTO> setPeriodPageOfEntity(List<PeriodEntity> pageOf, int page, int pageSize)
        {
            var resultList = new List<PeriodDTO>();

            foreach (var entity in pageOf)
            {
                resultList.Add(GenericMapper<PeriodEntity,PeriodDTO >.GetDto(entity));
            }

            PageOf<PeriodDTO> result = new PageOf<PeriodDTO>
            {
                Total = pageOf.Count < pageSize ? ((page - 1) * pageSize) + pageOf.Count : (page * pageSize) + 1,
                PageNumber = page,
                PageOfResults = resultList,
                PageSize = pageSize
            };

            return result;
        }
        
        public PeriodDTO GetPeriodById(int id)
        {
            var data = BaseDAO.Get<PeriodEntity>(id);
            return GenericMapper<PeriodEntity,PeriodDTO >.GetDto(data);
        }
        
        /// <summary>
        /// Loads the template named by TemplateId, replacing any dto.Template. It then saves one
        /// period for each block of PeriodTypeId months between StartMonth and EndMonth.
        /// </summary>
        public void CreatePeriod(PeriodCreationDTO dto)
        {
            dto.Template = GetPeriodTemplateById(dto.TemplateId);

            var firstDay = dto.Template.StartMonth.Value;
            var startDay = dto.Template.StartDay.Value;
            var lastDay = dto.Template.EndMonth.Value;
            var endDay = dto.Template.EndDay.Value;
            var periodType = dto.Template.PeriodTypeId.Value;
            // Integer division drops leftover months. StartMonth 1, EndMonth 12 and PeriodTypeId 3
            // give 4 blocks; with EndMonth 11 there are 3 blocks, and months 10 and 11 get no
            // period. A PeriodTypeId of 0 throws DivideByZeroException.
            var periodCount = (lastDay - firstDay + 1) / periodType;

            PeriodDTO period = new PeriodDTO();

            for (int i = 0; i < periodCount; i++)
            {
                // For the first block above, lastDay = 1 + 3 - 1 = 3. The period runs from
                // StartDay of month 1 to the last calendar day of month 3; DaysInMonth makes
                // February end on the 29th in a leap year.
                lastDay = firstDay + periodType - 1;
                // The DateTime constructor throws ArgumentOutOfRangeException when StartDay does
                // not exist in the block's first month.
                period.StartDate = new DateTime(dto.Year, firstDay, startDay);
                period.EndDate = new DateTime(dto.Year, lastDay, DateTime.DaysInMonth(dto.Year, lastDay));
                
                var periodMonth = firstDay;
                string name = string.Empty;

                // Builds the name from the block's month numbers, such as "1 / 2 / 3". When the
                // loop ends, PeriodOrder holds the block's last month, 3 here.
                for (; periodMonth <= lastDay; periodMonth++)
                {
                    name += periodMonth;
                    period.PeriodOrder = periodMonth;

                    if (periodMonth != lastDay)
                    {
                        name += " / ";
                    }
                }
                period.Name = dto.Year + " - " + name + " dönemi";
                // The same PeriodDTO instance is refilled on every pass, and each AddPeriod call
                // maps whatever values it holds at that moment.
                AddPeriod(period);
                // Moves to the next block's first month: 1, 4, 7 and then 10 in the example.
                firstDay += periodType;
            }
        }

        public void AddPeriod(PeriodDTO dto)
        {
            var entity = GenericMapper<PeriodEntity, PeriodDTO >.GetEntity(dto);
            BaseDAO.Save(entity);
        }

        /// <summary>
        /// Returns true as soon as any block the template would generate for dto.Year overlaps any
        /// stored period. Nothing is created.
        /// </summary>
        public bool CheckIntersectPeriodDates(PeriodCreationDTO dto)
        {
            dto.Template = GetPeriodTemplateById(dto.Template.Code);

            var firstDay = dto.Template.StartMonth.Value;
            var startDay = dto.Template.StartDay.Value;
            var lastDay = dto.Template.EndMonth.Value;
            var endDay = dto.Template.EndDay.Value;
            var periodType = dto.Template.PeriodTypeId.Value;
            var periodCount = (lastDay - firstDay + 1) / periodType;

            // All stored periods are loaded once and then scanned for every block, so the work
            // grows with the number of blocks times the number of stored periods.
            var periodList = GetAllPeriods();

            for (int i = 0; i < periodCount; i++)
            {

                // The dates mirror CreatePeriod, but the end month is computed inline rather than
                // by updating lastDay.
                var startDate = new DateTime(dto.Year, firstDay, startDay);
                var endDate = new DateTime(dto.Year, firstDay + periodType - 1, DateTime.DaysInMonth(dto.Year, firstDay + periodType - 1));

                foreach (var p in periodList)
                {
                    // The overlap test is inclusive, so blocks that share even one day count. A
                    // block ending on day D against a period starting on D returns true; a period
                    // starting the day after D does not.
                    if (startDate <= p.EndDate && endDate >= p.StartDate)
                        return true;
                }

                firstDay += periodType;
            }
            return false;
        }

        /// <summary>
        /// Maps every stored period into a DTO list; only CheckIntersectPeriodDates calls it.
        /// </summary>
        private List<PeriodDTO> GetAllPeriods()
        {
            var AllPeriods = BaseDAO.GetAll<PeriodEntity>();
            List<PeriodDTO> PeriodList = new List<PeriodDTO>();

            foreach (var period in AllPeriods)
            {
                PeriodList.Add(GenericMapper<PeriodEntity, PeriodDTO>.GetDto(period));
            }
            return PeriodList;
        }

        /// <summary>
        /// Builds a text preview of the periods CreatePeriod would generate for the same template,
        /// one entry per block with its name, start date and end date.
        /// </summary>
        public string GetPeriodCreationApprovalMessage(PeriodCreationDTO dto)
        {
            string message = string.Empty;
            dto.Template = GetPeriodTemplateById(dto.Template.Code);
            
            var firstDay = dto.Template.StartMonth.Value;
            var startDay = dto.Template.StartDay.Value;
            var lastDay = dto.Template.EndMonth.Value;
            var endDay = dto.Template.EndDay.Value;
            var periodType = dto.Template.PeriodTypeId.Value;
            var periodCount = (lastDay - firstDay + 1) / periodType;

            for (int i = 0; i < periodCount; i++)
            {
                lastDay = firstDay + periodType - 1;

                var periodMonth = firstDay;
                string name = string.Empty;

                for (; periodMonth <= lastDay; periodMonth++)
                {
                    name += periodMonth;

                    if (periodMonth != lastDay)
                    {
                        name += " / ";
                    }
                }
                // Each entry reads the name, " :", the short start date, " - " and the short end
                // date. ToShortDateString follows the current culture's date format.
                message = message + dto.Year + " - " + name + " dönemi" + " :";
                message = message + new DateTime(dto.Year, firstDay, startDay).ToShortDateString() + " - ";
                // The verbatim string @" \r\n " holds a literal backslash-r and backslash-n, not
                // line-break characters. Entries are therefore separated by that visible text.
                message += new DateTime(dto.Year, lastDay, DateTime.DaysInMonth(dto.Year, lastDay)).ToShortDateString() + @" \r\n ";
                firstDay += periodType;
            }
            return message;
        }

        public void DeletePeriod(int id)
        {
            DeleteById<PeriodEntity>(id);
        }
        
        /// <summary>
        /// Returns only periods lying wholly inside the range, in ascending StartDate order. A
        /// period that starts before afterDate or ends after beforeDate is excluded even when it
        /// overlaps the range.
        /// </summary>
        public IList<PeriodDTO> GetPeriodBetweenDates(DateTime afterDate, DateTime beforeDate)
        {
            FilterDTO filter = new FilterDTO();
            filter.Criteria = new NCriteria("StartDate", NCrType.GreaterEqual, afterDate) &
                                new NCriteria("EndDate", NCrType.LessEqual, beforeDate);
            filter.OrderList = new List<NOrder>();
            filter.OrderList.Add(new NOrder { MemberName = "StartDate", SortDir = NOrderDir.ASC });
            List<PeriodDTO> period = Get<PeriodEntity, PeriodDTO>(filter);
            return period;
        }
    }
}
