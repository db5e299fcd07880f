using Dorlevel.Framework.Core;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Organization;
using Dorlevel.HR.DataAccess.HeadCountPlanning;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.HeadCountPlanning;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Organization.ScenarioDetails;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Dorlevel.HR.Business.HeadCountPlanning
{
    /// <summary>
    /// Compares a scenario's organization items with the figures of a head count period, matching
    /// them by Code for each organization level.
    /// </summary>
    public class HeadCountAnalyzeBusiness : HrBaseBusiness
    {
        private IEnumerable<ScenarioOrgItemSummaryDTO> GetOrganizationItems(int scenarioId, ObjectTypeEnum type)
        {
            using (var business = new Organization.ScenarioAnalyzeBusiness())
            {
                var scenario = business.GetScenarioById(scenarioId);
                // Active is nullable, and .Value throws InvalidOperationException when the
                // scenario has no Active value.
                var items = business.GetHierarchieAnalyze(scenarioId, scenario.Active.Value, type);
                return items;
            }
        }

        private IEnumerable<ScenarioOrgItemSummaryDTO> GetHeadCountHierarchieAnalyzedItems(int headCountPeriodId, ObjectTypeEnum type)
        {
            switch (type)
            {
                case ObjectTypeEnum.Position:
                    return HeadCountAnalyzeDAO.GetHeadCountPositions(headCountPeriodId);
                case ObjectTypeEnum.MainRegion:
                    return HeadCountAnalyzeDAO.GetHeadCountMainRegions(headCountPeriodId);
                case ObjectTypeEnum.SubRegion:
                    return HeadCountAnalyzeDAO.GetHeadCountSubRegions(headCountPeriodId);
                case ObjectTypeEnum.Section:
                    return HeadCountAnalyzeDAO.GetHeadCountSections(headCountPeriodId);
                case ObjectTypeEnum.Department:
                    return HeadCountAnalyzeDAO.GetHeadCountDepartments(headCountPeriodId);
                case ObjectTypeEnum.Unit:
                    return HeadCountAnalyzeDAO.GetHeadCountUnits(headCountPeriodId);
                case ObjectTypeEnum.Grade:
                    return HeadCountAnalyzeDAO.GetHeadCountGrades(headCountPeriodId);
                // Types without a DAO query get an empty list rather than an exception, so any
                // analysis of them comes back empty.
                default:
                    return new List<ScenarioOrgItemSummaryDTO>();
            }
        }

        private List<HeadCountAnalyzeGridViewDTO> GetHeadCountAnalyzedList(int headCountPeriod, int scenarioId, ObjectTypeEnum type)
        {
            var organizationItems = GetOrganizationItems(scenarioId, type);

            var hierarchieAnalyzedItems = GetHeadCountHierarchieAnalyzedItems(headCountPeriod, type);

            // Inner join on Code, so an item present only in the scenario or only in the head
            // count period is dropped here; GetPositionsWithoutHeadCount and
            // GetPositionsWithoutScenario list the unmatched positions. A code repeated on either
            // side yields one row per matching pair.
            var returnValue = (from scenario in organizationItems
                               join headCount in hierarchieAnalyzedItems on scenario.Code equals headCount.Code
                               select new HeadCountAnalyzeGridViewDTO
                               {
                                   Code = scenario.Code,
                                   Name = scenario.Name,
                                   FullCount = scenario.FullCount,
                                   TotalPercentage = scenario.TotalPercentage,
                                   StaffCount = headCount.TotalCount,
                                   TotalCount = scenario.TotalCount,
                                   TotalDiffCount = scenario.TotalCount - headCount.TotalCount
                               }).ToList().OrderByDescending(o => Math.Abs(o.TotalDiffCount)).ToList();

            return returnValue;
        }

        private List<HeadCountPositionDetailDTO> GetHeadCountPositions(int headCountId)
        {
            using (var business = new HeadCountPositionBusiness())
            {
                return business.GetHeadCountPositionDetailList(headCountId);
            }
        }

        private List<HeadCountPositionDetailDTO> GetHeadCountPositionsWithPeriod(int headCountPeriodId)
        {
            using (var business = new HeadCountPositionBusiness())
            {
                return business.GetHeadCountPositionDetailListWithPeriodId(headCountPeriodId);
            }
        }

        public List<ScenarioOrgItemSummaryDTO> GetPositionsWithoutHeadCount(int headCountPeriodId, int scenarioId)
        {
            var organizationItems = GetOrganizationItems(scenarioId, ObjectTypeEnum.Position);

            var hierarchieAnalyzedItems = GetHeadCountHierarchieAnalyzedItems(headCountPeriodId, ObjectTypeEnum.Position);

            // Left join plus the null filter keeps only scenario positions with no head count row
            // of the same Code, largest scenario TotalCount first.
            var query = from scenario in organizationItems
                        join headCount in hierarchieAnalyzedItems on scenario.Code equals headCount.Code into temp
                        from headCountdto in temp.DefaultIfEmpty()
                        where headCountdto == null
                        orderby scenario.TotalCount descending
                        select scenario;

            return query.ToList();
        }

        public List<ScenarioOrgItemSummaryDTO> GetPositionsWithoutScenario(int headCountPeriodId, int scenarioId)
        {
            var organizationItems = GetOrganizationItems(scenarioId, ObjectTypeEnum.Position);

            var hierarchieAnalyzedItems = GetHeadCountHierarchieAnalyzedItems(headCountPeriodId, ObjectTypeEnum.Position);

            // Mirror of GetPositionsWithoutHeadCount: head count positions whose Code has no
            // scenario item, largest head count TotalCount first.
            var query = from headCount in hierarchieAnalyzedItems
                        join scenario in organizationItems on headCount.Code equals scenario.Code into temp
                        from scenariodto in temp.DefaultIfEmpty()
                        where scenariodto == null
                        orderby headCount.TotalCount descending
                        select headCount;

            return query.ToList();
        }

        public List<HeadCountAnalyzeGridViewDTO> GetMainRegions(int headCountPeriodId, int scenarioId)
        {
            return GetHeadCountAnalyzedList(headCountPeriodId, scenarioId, ObjectTypeEnum.MainRegion);
        }

        public List<HeadCountAnalyzeGridViewDTO> GetSubRegions(int headCountPeriodId, int scenarioId)
        {
            return GetHeadCountAnalyzedList(headCountPeriodId, scenarioId, ObjectTypeEnum.SubRegion);
        }

        public List<HeadCountAnalyzeGridViewDTO> GetSections(int headCountPeriodId, int scenarioId)
        {
            return GetHeadCountAnalyzedList(headCountPeriodId, scenarioId, ObjectTypeEnum.Section);
        }

        public List<HeadCountAnalyzeGridViewDTO> GetDepartments(int headCountPeriodId, int scenarioId)
        {
            return GetHeadCountAnalyzedList(headCountPeriodId, scenarioId, ObjectTypeEnum.Department);
        }

        public List<HeadCountAnalyzeGridViewDTO> GetUnits(int headCountPeriodId, int scenarioId)
        {
            return GetHeadCountAnalyzedList(headCountPeriodId, scenarioId, ObjectTypeEnum.Unit);
        }

        public List<HeadCountAnalyzeGridViewDTO> GetPositions(int headCountPeriodId, int scenarioId)
        {
            return GetHeadCountAnalyzedList(headCountPeriodId, scenarioId, ObjectTypeEnum.Position);
        }

        public List<HeadCountAnalyzeGridViewDTO> GetGrades(int headCountPeriodId, int scenarioId)
        {
            return GetHeadCountAnalyzedList(headCountPeriodId, scenarioId, ObjectTypeEnum.Grade);
        }

        /// <summary>
        /// Accepts any ObjectTypeEnum; a type with no case in GetHeadCountHierarchieAnalyzedItems
        /// returns an empty list.
        /// </summary>
        public List<HeadCountAnalyzeGridViewDTO> GetOrgItems(int headCountPeriodId, int scenarioId, ObjectTypeEnum type)
        {
            return GetHeadCountAnalyzedList(headCountPeriodId, scenarioId, type);
        }
    }
}
