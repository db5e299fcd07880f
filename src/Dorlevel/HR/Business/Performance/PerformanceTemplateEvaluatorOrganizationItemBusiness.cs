/*
 * Finds the ids of the employees selected by an evaluator group's org-item settings.
 * GetEmpOrgHistory fills a per-thread cache with one employee's org history. GetAssigneeList then
 * loads the group's org-item DTO and builds code lists for main region, sub region, section,
 * department and unit. It passes these lists, together with the position code, to
 * OrganizationChartDAO. For each level, a UseEmp flag makes the list come from the cached history
 * instead of from the item's own fixed value. Those flags only select something if
 * GetEmpOrgHistory was called earlier on the same thread; otherwise their lists stay empty.
 */
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.DataAccess.Performance;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Business.Employee;

namespace Dorlevel.HR.Business.Performance
{
    public class PerformanceTemplateEvaluatorOrganizationItemBusiness : HrBaseBusiness
    {
        /// <summary>
        /// ThreadStatic gives each thread its own copy, so history loaded on one thread is
        /// invisible to the others. It stays set until the next GetEmpOrgHistory call on that
        /// thread replaces it.
        /// </summary>
        [System.ThreadStatic]
        private static List<OrgHistoryDTO> _empOrgHistory;
        /// <summary>
        /// Overwrites the thread's cached history with the given employee's history. The
        /// EmployeeBusiness instance is disposed as soon as the list is fetched.
        /// </summary>
        public static void GetEmpOrgHistory(int employeeId)
        {
            using (var empBusiness = new EmployeeBusiness())
            {
                _empOrgHistory = empBusiness.GetEmpOrgHistory(employeeId);
            }
        }
        /// <summary>
        /// With UseEmpMainRegion set, takes the main-region code of each cached history entry that
        /// has one. Two entries in different main regions give two codes, and repeated codes are
        /// kept. Without the flag, the item's own code is added only when it is not blank, so the
        /// result is empty or holds one code.
        /// </summary>
        private static List<string> GetOrgItemMainRegions(PerformanceTemplateEvaluatorOrgItemDTO orgItem)
        {
            var mainRegions = new List<string>();
            if (orgItem.UseEmpMainRegion)
            {
                if (_empOrgHistory != null && _empOrgHistory.Count > 0)
                {
                    foreach (var item in _empOrgHistory)
                    {
                        if (item.MainRegion != null)
                            mainRegions.Add(item.MainRegion.Code);
                    }
                }
            }
            else // firma genelinde      
            {
                if (orgItem.MainRegion != null && !string.IsNullOrWhiteSpace(orgItem.MainRegion.Code)
                && orgItem.MainRegion != null)
                    mainRegions.Add(orgItem.MainRegion.Code);
            }
            return mainRegions;
        }
        /// <summary>
        /// Same rule as for main regions, driven by UseEmpSubRegion and the SubRegion of each
        /// history entry or of the item.
        /// </summary>
        private static List<string> GetOrgItemSubRegions(PerformanceTemplateEvaluatorOrgItemDTO orgItem)
        {
            var subRegions = new List<string>();
            if (orgItem.UseEmpSubRegion)
            {
                if (_empOrgHistory != null && _empOrgHistory.Count > 0)
                {
                    foreach (var item in _empOrgHistory)
                    {
                        if (item.SubRegion != null)
                            subRegions.Add(item.SubRegion.Code);
                    }
                }
            }
            else // firma genelinde      
            {
                if (orgItem.SubRegion != null && !string.IsNullOrWhiteSpace(orgItem.SubRegion.Code)
                    && orgItem.SubRegion != null)
                    subRegions.Add(orgItem.SubRegion.Code);
            }
            return subRegions;
        }
        /// <summary>
        /// Same rule, driven by UseEmpSection and OrgSection.
        /// </summary>
        private static List<string> GetOrgItemSections(PerformanceTemplateEvaluatorOrgItemDTO orgItem)
        {
            var sections = new List<string>();
            if (orgItem.UseEmpSection)
            {
                if (_empOrgHistory != null && _empOrgHistory.Count > 0)
                {
                    foreach (var item in _empOrgHistory)
                    {
                        if (item.OrgSection != null)
                            sections.Add(item.OrgSection.Code);
                    }
                }
            }
            else // firma genelinde      
            {
                if (orgItem.OrgSection != null && !string.IsNullOrWhiteSpace(orgItem.OrgSection.Code)
                && orgItem.OrgSection != null)
                    sections.Add(orgItem.OrgSection.Code);
            }

            return sections;
        }
        /// <summary>
        /// Same rule, driven by UseEmpDepartment and OrgDepartment.
        /// </summary>
        private static List<string> GetOrgItemDepartments(PerformanceTemplateEvaluatorOrgItemDTO orgItem)
        {
            var departments = new List<string>();

            if (orgItem.UseEmpDepartment)
            {
                if (_empOrgHistory != null && _empOrgHistory.Count > 0)
                {
                    foreach (var item in _empOrgHistory)
                    {
                        if (item.OrgDepartment != null)
                            departments.Add(item.OrgDepartment.Code);
                    }
                }
            }
            else // firma genelinde      
            {
                if (orgItem.OrgDepartment != null && !string.IsNullOrWhiteSpace(orgItem.OrgDepartment.Code)
                    && orgItem.OrgDepartment != null)
                    departments.Add(orgItem.OrgDepartment.Code);
            }

            return departments;
        }

        /// <summary>
        /// Same rule, driven by UseEmpUnit and OrgUnit.
        /// </summary>
        private static List<string> GetOrgItemUnits(PerformanceTemplateEvaluatorOrgItemDTO orgItem)
        {
            var units = new List<string>();

            if (orgItem.UseEmpUnit)
            {
                if (_empOrgHistory != null && _empOrgHistory.Count > 0)
                {
                    foreach (var item in _empOrgHistory)
                    {
                        if (item.OrgUnit != null)
                            units.Add(item.OrgUnit.Code);
                    }
                }
            }
            else // firma genelinde      
            {
                if (orgItem.OrgUnit != null && !string.IsNullOrWhiteSpace(orgItem.OrgUnit.Code)
                    && orgItem.OrgUnit != null)
                    units.Add(orgItem.OrgUnit.Code);
            }

            return units;
        }

        /// <summary>
        /// Gathers one id per returned history row that has an EmployeeId. No de-duplication is
        /// done, so an employee matched by several rows is listed several times.
        /// </summary>
        public static List<int> GetAssigneeList(int evaluatorGroupId)
        {
            var employees = new List<int>();
            using (var persister = new NPersister())
            {
                // If the group has no org-item row, this is a DTO carrying only the group id, so
                // every flag and item is left at its default.
                var orgItem = GetPerformanceTemplateEvaluatorOrgItem(evaluatorGroupId);
                var mainRegions = GetOrgItemMainRegions(orgItem);
                var subRegions = GetOrgItemSubRegions(orgItem);
                var sections = GetOrgItemSections(orgItem);
                var departments = GetOrgItemDepartments(orgItem);
                var units = GetOrgItemUnits(orgItem);
                // degerleyenler icin görev 
                var orgHistory = OrganizationChartDAO.GetOrgHistoryByOrgItems(orgItem.Position.Code,
                    mainRegions,
                    subRegions,
                    sections,
                    departments,
                    units);
                // Rows without an EmployeeId are skipped and are not passed to Evict.
                foreach (var item in orgHistory)
                {
                    if (item.EmployeeId.HasValue)
                    {
                        employees.Add(item.EmployeeId.Value);
                        persister.Evict(item);
                    }
                }
            }
            // The list is returned after the persister has been disposed; it holds only ints, so
            // nothing depends on the session.
            return employees;
        }
        /// <summary>
        /// When several rows share the group id, only the first one returned is mapped.
        /// </summary>
        public static PerformanceTemplateEvaluatorOrgItemDTO GetPerformanceTemplateEvaluatorOrgItem(
            int evaluatorGroupId)
        {
            var efTemplateEntities = BaseDAO.GetByExpression<PerformanceTemplateEvaluatorOrgItemEntity>(i => i.EvaluatorGroupId == evaluatorGroupId);
            if (efTemplateEntities.Count > 0)
            {
                return PerformanceTemplateEvaluatorOrgItemMapper.GetDto(efTemplateEntities.First());
            }
            else
            {
                var dto = new PerformanceTemplateEvaluatorOrgItemDTO()
                {
                    EvaluatorGroupId = evaluatorGroupId,
                };
                return dto;
            }
        }
    }
}
