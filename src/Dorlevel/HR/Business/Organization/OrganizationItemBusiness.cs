/*
 * Serves read queries over an organization hierarchy of main regions, sub regions, sections,
 * departments, units, positions and grades, plus chart-node lookups. The paging methods turn a
 * keyword and a parentValue into an optional LINQ predicate and hand it to the inherited generic
 * helpers GetPageOfByFilter or GetPageOfByKeyword. In the By<Parent> variants parentValue is a
 * parent level's code; in the ByGeneral variants it is the flag "1". The hierarchy methods read
 * chart rows through OrganizationChartDAO and resolve each level with the GetXByCode methods. The
 * profile and node-info methods find the open row for a node, either in OrganizationDetailEntity
 * (unsuffixed and Passive) or in PositionHistoryAllEntity (Active).
 */
using Dorlevel.Framework.Core.Common.Expressions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister.dao;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Resource;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Dorlevel.HR.Business.Organization
{
    /// <summary>
    /// Declares no fields of its own, so each method works only from its arguments and the shared
    /// data-access and base members it calls.
    /// </summary>
    public class OrganizationItemBusiness : HrBaseBusiness
    {

        #region GetPageOfOrganizationItem

        /// <summary>
        /// When parentValue is exactly "1", the page is limited to main regions whose EntityId is
        /// -1; any other value, including null or empty, leaves the predicate null. Example: "1"
        /// gives c =&gt; c.EntityId == -1, while "2" gives null.
        /// </summary>
        public PageOf<MainRegionDTO> GetPageOfMainRegions(string keyword, string parentValue)
        {
            var predicate = string.IsNullOrEmpty(parentValue) || parentValue != "1"
                ? null
                : (Expression<Func<MainRegionEntity, bool>>)(c => c.EntityId == -1);
            return GetPageOfByFilter<MainRegionEntity, MainRegionDTO>(keyword, predicate);
        }
        /// <summary>
        /// Keyword-only paging with a fresh default FilterDTO; no parent restriction is built.
        /// </summary>
        public PageOf<MainRegionDTO> GetPageOfMainRegions(string keyword = null)
        {
            return GetPageOfByKeyword<MainRegionEntity, MainRegionDTO>(new FilterDTO(), keyword);
        }

        /// <summary>
        /// Same "1" flag rule as GetPageOfMainRegions, applied to sub regions: only "1" adds the
        /// EntityId == -1 filter.
        /// </summary>
        public PageOf<SubRegionDTO> GetPageOfSubRegionsByGeneral(string keyword, string parentValue)
        {
            var predicate = string.IsNullOrEmpty(parentValue) || parentValue != "1"
                ? null
                : (Expression<Func<SubRegionEntity, bool>>)(c => c.EntityId == -1);
            return GetPageOfByFilter<SubRegionEntity, SubRegionDTO>(keyword, predicate);
        }

        /// <summary>
        /// parentValue here is a main region code. A non-empty value keeps only sub regions whose
        /// MainRegionCode equals it, so choosing main region X narrows the page to X's sub regions;
        /// an empty or null value leaves the predicate null.
        /// </summary>
        public PageOf<SubRegionDTO> GetPageOfSubRegionsByMainRegion(string keyword, string parentValue)
        {
            Expression<Func<SubRegionEntity, bool>> predicate = string.IsNullOrEmpty(parentValue)
                ? null
                : (Expression<Func<SubRegionEntity, bool>>)(c => c.MainRegionCode == parentValue);
            return GetPageOfByFilter<SubRegionEntity, SubRegionDTO>(keyword, predicate);
        }

        public PageOf<SubRegionDTO> GetPageOfSubRegions(string keyword = null)
        {
            return GetPageOfByKeyword<SubRegionEntity, SubRegionDTO>(new FilterDTO(), keyword);
        }

        /// <summary>
        /// Unlike the region variants, both branches keep Status == 1, so the flag only adds
        /// EntityId == -1 on top of it. This queries OrganizationalSectionAllEntity, as
        /// GetPageOfSectionsBySubRegion does, while GetPageOfSections uses
        /// OrganizationalSectionEntity.
        /// </summary>
        public PageOf<OrgSectionDTO> GetPageOfSectionsByGeneral(string keyword, string parentValue)
        {
            var predicate = string.IsNullOrEmpty(parentValue) || parentValue != "1"
                ? (Expression<Func<OrganizationalSectionAllEntity, bool>>)(c => c.Status == 1)
                : (Expression<Func<OrganizationalSectionAllEntity, bool>>)(c => c.EntityId == -1 && c.Status == 1);
            return GetPageOfByFilter<OrganizationalSectionAllEntity, OrgSectionDTO>(keyword, predicate);
        }

        /// <summary>
        /// Filters sections by SubRegionCode when a sub region code is given; Status == 1 applies
        /// in both branches, so an empty parentValue still returns only rows with Status 1.
        /// </summary>
        public PageOf<OrgSectionDTO> GetPageOfSectionsBySubRegion(string keyword, string parentValue)
        {
            Expression<Func<OrganizationalSectionAllEntity, bool>> predicate = string.IsNullOrEmpty(parentValue)
                ? (Expression<Func<OrganizationalSectionAllEntity, bool>>)(c => c.Status == 1)
                : (c => c.SubRegionCode == parentValue && c.Status == 1);
            return GetPageOfByFilter<OrganizationalSectionAllEntity, OrgSectionDTO>(keyword, predicate);
        }

        /// <summary>
        /// Ignores any parent and queries OrganizationalSectionEntity rather than the All entity
        /// used by the two methods above, always with Status == 1.
        /// </summary>
        public PageOf<OrgSectionDTO> GetPageOfSections(string keyword = null)
        {
            Expression<Func<OrganizationalSectionEntity, bool>> predicate = c => c.Status == 1;
            return GetPageOfByFilter<OrganizationalSectionEntity, OrgSectionDTO>(keyword, predicate);
        }

        /// <summary>
        /// Department version of the "1" flag rule; as for sections, Status == 1 is kept in both
        /// branches.
        /// </summary>
        public PageOf<OrgDepartmentDTO> GetPageOfDepartmentsByGeneral(string keyword, string parentValue)
        {
            var predicate = string.IsNullOrEmpty(parentValue) || parentValue != "1"
                ? (Expression<Func<DepartmentAllEntity, bool>>)(c => c.Status == 1)
                : (Expression<Func<DepartmentAllEntity, bool>>)(c => c.EntityId == -1 && c.Status == 1);
            return GetPageOfByFilter<DepartmentAllEntity, OrgDepartmentDTO>(keyword, predicate);
        }

        /// <summary>
        /// parentValue is a section code matched against OrganizationalSectionCode; Status == 1
        /// holds either way.
        /// </summary>
        public PageOf<OrgDepartmentDTO> GetPageOfDepartmentsBySection(string keyword, string parentValue)
        {
            Expression<Func<DepartmentAllEntity, bool>> predicate = string.IsNullOrEmpty(parentValue)
                ? (Expression<Func<DepartmentAllEntity, bool>>)(c => c.Status == 1)
                : (c => c.OrganizationalSectionCode == parentValue && c.Status == 1);
            return GetPageOfByFilter<DepartmentAllEntity, OrgDepartmentDTO>(keyword, predicate);
        }

        /// <summary>
        /// Queries DepartmentEntity, not DepartmentAllEntity, restricted to Status == 1 and the
        /// keyword.
        /// </summary>
        public PageOf<OrgDepartmentDTO> GetPageOfDepartments(string keyword = null, FilterDTO filter = null)
        {
            Expression<Func<DepartmentEntity, bool>> predicate = c => c.Status == 1;
            return GetPageOfByFilter<DepartmentEntity, OrgDepartmentDTO>(keyword, predicate);
        }

        /// <summary>
        /// Unit version of the flag rule; all three unit paging methods query UnitEntity and keep
        /// Status == 1.
        /// </summary>
        public PageOf<OrgUnitDTO> GetPageOfUnitsByGeneral(string keyword, string parentValue)
        {
            var predicate = string.IsNullOrEmpty(parentValue) || parentValue != "1"
                ? (Expression<Func<UnitEntity, bool>>)(c => c.Status == 1)
                : (Expression<Func<UnitEntity, bool>>)(c => c.EntityId == -1 && c.Status == 1);
            return GetPageOfByFilter<UnitEntity, OrgUnitDTO>(keyword, predicate);
        }

        /// <summary>
        /// parentValue is a department code matched against DepartmentCode. Together with
        /// GetPageOfDepartmentsBySection this walks section, then department, then unit.
        /// </summary>
        public PageOf<OrgUnitDTO> GetPageOfUnitsByDepartment(string keyword, string parentValue)
        {
            Expression<Func<UnitEntity, bool>> predicate = string.IsNullOrEmpty(parentValue)
                ? (Expression<Func<UnitEntity, bool>>)(c => c.Status == 1)
                : (c => c.DepartmentCode == parentValue && c.Status == 1);
            return GetPageOfByFilter<UnitEntity, OrgUnitDTO>(keyword, predicate);
        }

        public PageOf<OrgUnitDTO> GetPageOfUnits(string keyword = null)
        {
            Expression<Func<UnitEntity, bool>> predicate = c => c.Status == 1;
            return GetPageOfByFilter<UnitEntity, OrgUnitDTO>(keyword, predicate);
        }

        /// <summary>
        /// Position version of the flag rule: only "1" adds EntityId == -1; otherwise the predicate
        /// is null. No Status filter is applied to positions.
        /// </summary>
        public PageOf<PositionDTO> GetPageOfPositionsByGeneral(string keyword, string parentValue)
        {
            var predicate = string.IsNullOrEmpty(parentValue) || parentValue != "1"
                ? null
                : (Expression<Func<PositionEntity, bool>>)(c => c.EntityId == -1);
            // Only this method passes an explicit FilterDTO to GetPageOfByFilter, with PageSize 20
            // and the field names Code and Name; the others use the two-argument overload.
            return GetPageOfByFilter<PositionEntity, PositionDTO>(new FilterDTO() { PageSize = 20 }, keyword, new System.String[] { "Code", "Name" }, predicate);
        }

        /// <summary>
        /// parentValue is a unit code matched against UnitCode.
        /// </summary>
        public PageOf<PositionDTO> GetPageOfPositionsByUnit(string keyword, string parentValue)
        {
            Expression<Func<PositionEntity, bool>> predicate = string.IsNullOrEmpty(parentValue)
                ? null
                : (Expression<Func<PositionEntity, bool>>)(c => c.UnitCode == parentValue);
            return GetPageOfByFilter<PositionEntity, PositionDTO>(keyword, predicate);
        }

        public PageOf<PositionDTO> GetPageOfPositions(string keyword = null)
        {
            return GetPageOfByKeyword<PositionEntity, PositionDTO>(new FilterDTO(), keyword);
        }

        /// <summary>
        /// parentValue is a position code, not a grade code: the position is loaded and the grade
        /// page is narrowed to the one grade it references. If parentValue is empty,
        /// GetPositionByCode returns null, or the position has no GradeCode, the predicate stays
        /// null, just as with no parent. Example: position P with GradeCode G gives c =&gt; c.Code
        /// == G.
        /// </summary>
        public PageOf<GradeDTO> GetPageOfGrades(string keyword, string parentValue)
        {
            Expression<Func<GradeEntity, bool>> predicate = null;
            if (!string.IsNullOrEmpty(parentValue))
            {
                PositionDTO tmp = GetPositionByCode(parentValue);
                if (tmp != null && !string.IsNullOrEmpty(tmp.GradeCode))
                {
                    var gradeCode = tmp.GradeCode;
                    // The lambda closes over the local gradeCode string, so the query expression
                    // reads that code value rather than going through the DTO.
                    predicate = c => c.Code == gradeCode;
                }
            }
            return GetPageOfByFilter<GradeEntity, GradeDTO>(keyword, predicate);
        }

        /// <summary>
        /// Overload without parentValue: keyword-only paging over all grades.
        /// </summary>
        public PageOf<GradeDTO> GetPageOfGrades(string keyword = null)
        {
            return GetPageOfByKeyword<GradeEntity, GradeDTO>(new FilterDTO(), keyword);
        }

        #endregion

        #region GetByCode
        /// <summary>
        /// Each GetXByCode wrapper delegates to the inherited GetByCode with the flag true and
        /// returns the mapped DTO. GetFilteredOrgNodes calls these to resolve each hierarchy level.
        /// </summary>
        public MainRegionDTO GetMainRegionByCode(string code)
        {
            return GetByCode<MainRegionEntity, MainRegionDTO>(code, true);
        }

        public SubRegionDTO GetSubRegionByCode(string code)
        {
            return GetByCode<SubRegionEntity, SubRegionDTO>(code, true);
        }

        public OrgDepartmentDTO GetOrgDepartmentByCode(string code)
        {
            return GetByCode<DepartmentEntity, OrgDepartmentDTO>(code, true);
        }

        /// <summary>
        /// Unlike the other lookups, this reads PositionEntity straight through BaseDAO.Get and
        /// maps it with GenericMapper, without going through GetByCode. GetPageOfGrades and
        /// GetFilteredOrgNodes depend on it.
        /// </summary>
        public PositionDTO GetPositionByCode(string code)
        {
            var entity = BaseDAO.Get<PositionEntity>(code);
            var dto = GenericMapper<PositionEntity, PositionDTO>.GetDto(entity);
            return dto;
        }

        public OrgSectionDTO GetOrgSectionByCode(string code)
        {
            return GetByCode<OrganizationalSectionEntity, OrgSectionDTO>(code, true);
        }

        public OrgUnitDTO GetOrgUnitByCode(string code)
        {
            return GetByCode<UnitEntity, OrgUnitDTO>(code, true);
        }

        #endregion

        #region Lists
        /// <summary>
        /// The list methods return unpaged results from GetListByKeyword for the same entities that
        /// the parentless GetPageOf methods use, and they add no Status filter here.
        /// </summary>
        public List<MainRegionDTO> GetMainRegions(string keyword = null)
        {
            return GetListByKeyword<MainRegionEntity, MainRegionDTO>(keyword);
        }

        public List<SubRegionDTO> GetSubRegions(string keyword = null)
        {
            return GetListByKeyword<SubRegionEntity, SubRegionDTO>(keyword);
        }

        public List<OrgSectionDTO> GetSections(string keyword = null)
        {
            return GetListByKeyword<OrganizationalSectionEntity, OrgSectionDTO>(keyword);
        }

        public List<OrgDepartmentDTO> GetDepartments(string keyword = null)
        {
            return GetListByKeyword<DepartmentEntity, OrgDepartmentDTO>(keyword);
        }

        public List<OrgUnitDTO> GetUnits(string keyword = null)
        {
            return GetListByKeyword<UnitEntity, OrgUnitDTO>(keyword);
        }

        public List<PositionDTO> GetPositions(string keyword = null)
        {
            return GetListByKeyword<PositionEntity, PositionDTO>(keyword);
        }

        public List<GradeDTO> GetGrades(string keyword = null)
        {
            return GetListByKeyword<GradeEntity, GradeDTO>(keyword);
        }
        #endregion

        #region Hierarchy Functions
        /// <summary>
        /// Delegates entirely to OrganizationChartDAO for the hierarchy around a position.
        /// </summary>
        public OrgHiearchieDTO GetOrgHierarchieFromPosition(string positionCode)
        {
            return OrganizationChartDAO.GetOrgHierarchieFromPosition(positionCode);
        }

        /// <summary>
        /// Runs FindBestFitOrgNode with the given level codes and employee id, then turns each raw
        /// row into an OrgSelectableNodeDTO by looking up every level again by its code. Each row
        /// can cost up to seven further lookups (six level codes plus the employee), so n rows make
        /// up to 7n extra calls.
        /// </summary>
        public IList<OrgSelectableNodeDTO> GetFilteredOrgNodes(
            int chartId, string mainRegionCode, string subRegionCode, string sectionCode,
            string deptCode, string unitCode, string positioncode, int employeeId)
        {
            // The raw result is a non-generic IList whose elements are rows of column values.
            IList rawResultList = OrganizationChartDAO.FindBestFitOrgNode(
                chartId, mainRegionCode, subRegionCode, sectionCode,
                deptCode, unitCode, positioncode, employeeId);

            IList<OrgSelectableNodeDTO> resultList = new System.Collections.Generic.List<OrgSelectableNodeDTO> { };
            OrgSelectableNodeDTO node;
            // Each row must be an IList<object> with at least nine columns in this fixed order:
            // master code; main region, sub region, section, department, unit and position codes;
            // employee id; depth. The typed foreach casts each element to that type.
            foreach (System.Collections.Generic.IList<object> r in rawResultList)
            {
                // A level column whose string form is empty becomes a null level. For example, a
                // node under a section with no department gets Section set and Department, Unit
                // and Position null. Convert.ToString turns a null column into an empty string, so
                // nulls take the same path. The employee column has no such branch: it is always
                // converted to int and passed to EmployeeBusiness.GetById.
                node = new OrgSelectableNodeDTO()
                {
                    MasterCode = Convert.ToInt32(r[0]),
                    MainRegion = Convert.ToString(r[1]) == "" ? null : GetMainRegionByCode(Convert.ToString(r[1])),
                    SubRegion = Convert.ToString(r[2]) == "" ? null : GetSubRegionByCode(Convert.ToString(r[2])),
                    Section = Convert.ToString(r[3]) == "" ? null : GetOrgSectionByCode(Convert.ToString(r[3])),
                    Department = Convert.ToString(r[4]) == "" ? null : GetOrgDepartmentByCode(Convert.ToString(r[4])),
                    Unit = Convert.ToString(r[5]) == "" ? null : GetOrgUnitByCode(Convert.ToString(r[5])),
                    Position = Convert.ToString(r[6]) == "" ? null : GetPositionByCode(Convert.ToString(r[6])),
                    Employee = EmployeeBusiness.GetById(Convert.ToInt32(r[7]), true),
                    Depth = Convert.ToInt32(r[8])
                };
                // Rows are added in the order the DAO returned them; nothing here sorts them or
                // removes duplicates.
                resultList.Add(node);
            }

            return resultList;
        }


        /// <summary>
        /// Builds a side-by-side list for one chart node: each competence the node's position
        /// requires, paired with the employee's most recent competence in the same quality group.
        /// The node is looked up in OrganizationDetailEntity by OrgDetailId. An unknown node, a row
        /// without a position, or a position with no competences all yield an empty list with Total
        /// 0.
        /// </summary>
        public PageOf<PositionCompetenceComparisonDTO> GetComparedProfileValues(int nodeId, NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            // default(DateTime?) is null, so only rows with no EndDate match; if several match,
            // only the first is used.
            IList<OrganizationDetailEntity> activeOrgDetailList = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.EndDate == default(DateTime?) && i.OrgDetailId == nodeId, 0);
            IList<PositionCompetenceComparisonDTO> competenceComparisonList = new List<PositionCompetenceComparisonDTO>();
            if (activeOrgDetailList.Count > 0) //gerekli kadro
            {
                var entity = activeOrgDetailList[0];
                if (entity.Position != null) //gerekli kadro var
                {
                    // Loads every competence the position requires; each becomes one output item,
                    // so Total equals the number of required competences.
                    IList<PositionCompetenceEntity> posCompetenceList = BaseDAO.GetByExpression<PositionCompetenceEntity>(i => i.PositionCode == entity.PositionCode, 0);
                    foreach (var item in posCompetenceList) //gerekli kadro yetkinlikleri
                    {
                        PositionCompetenceComparisonDTO comparisonItem = new PositionCompetenceComparisonDTO();
                        comparisonItem.QualityName = item.Competence.Quality.Name;
                        comparisonItem.PositionCompetenceCode = item.PositionCompetenceId;
                        comparisonItem.PositionCompetence = item.Competence.Name;

                        // Employee competences are fetched by quality group, not by the exact
                        // competence, so the pairing is per quality group. With no EmployeeCode
                        // the list is empty and the item gets an empty EmployeeCompetence.
                        List<EmployeeCompetenceEntity> empCompList = entity.EmployeeCode.HasValue
                            ? PositionDAO.GetEmployeeCompetencesByQualityGroup(entity.EmployeeCode.Value, item.Competence.QualityCode)
                            : new List<EmployeeCompetenceEntity>();
                        string employeeCompetence = "";
                        // baslamaTarihi starts at a fixed early floor and tracks the latest
                        // BeginDate seen so far; an entry that begins on or before the floor is
                        // never chosen.
                        DateTime baslamaTarihi = new DateTime(1900, 1, 1);
                        foreach (EmployeeCompetenceEntity empCompItem in empCompList)  //calisan yetkinlikleri
                        {
                            // Only a strictly later date wins, so among equal BeginDates the first
                            // in list order is kept. Example: entries visited as B, C, A with A <
                            // B < C: B replaces the floor, C replaces B, A is skipped, and C's
                            // competence name is used.
                            if (DateTime.Compare(baslamaTarihi, empCompItem.BeginDate) < 0)
                            {
                                baslamaTarihi = empCompItem.BeginDate;
                                // The competence is loaded only when an entry becomes the new
                                // latest, and the loaded entity is stored on
                                // empCompItem.Competence before its Name is read.
                                empCompItem.Competence = BaseDAO.Get<CompetenceEntity>(empCompItem.CompetenceCode);
                                employeeCompetence = empCompItem.Competence.Name;
                            }
                        }
                        comparisonItem.EmployeeCompetence = employeeCompetence;
                        competenceComparisonList.Add(comparisonItem);
                    }
                }
            }
            // All items are returned together in PageOfResults, with Total set to their count.
            return new PageOf<PositionCompetenceComparisonDTO>()
            {
                Total = Convert.ToInt32(competenceComparisonList.Count),
                PageNumber = 10,
                PageOfResults = competenceComparisonList
            };
        }
        /// <summary>
        /// Active counterpart of GetComparedProfileValues. The open row comes from
        /// PositionHistoryAllEntity matched on MasterId, and the employee key is EmployeeId.
        /// Matching and latest-competence selection are otherwise identical, so a change to the
        /// selection rule has to be made in both methods.
        /// </summary>
        public PageOf<PositionCompetenceComparisonDTO> GetComparedProfileValuesActive(int nodeId, NCriteria nCriteria, int page, int pageSize, IList<NOrder> list)
        {
            // nodeId is compared as int? against MasterId; only rows with a null EndDate match,
            // and the first one is used.
            IList<PositionHistoryAllEntity> activeOrgDetailList = BaseDAO.GetByExpression<PositionHistoryAllEntity>(i => i.EndDate == default(DateTime?) && i.MasterId == (int?)nodeId, 0);
            IList<PositionCompetenceComparisonDTO> competenceComparisonList = new List<PositionCompetenceComparisonDTO>();
            if (activeOrgDetailList.Count > 0)
            {
                var entity = activeOrgDetailList[0];
                if (entity.Position != null)
                {
                    IList<PositionCompetenceEntity> posCompetenceList = BaseDAO.GetByExpression<PositionCompetenceEntity>(i => i.PositionCode == entity.PositionCode, 0);
                    foreach (var item in posCompetenceList)
                    {
                        PositionCompetenceComparisonDTO comparisonItem = new PositionCompetenceComparisonDTO();
                        comparisonItem.QualityName = item.Competence.Quality.Name;
                        comparisonItem.PositionCompetenceCode = item.PositionCompetenceId;
                        comparisonItem.PositionCompetence = item.Competence.Name;

                        List<EmployeeCompetenceEntity> empCompList = entity.EmployeeId.HasValue
                            ? PositionDAO.GetEmployeeCompetencesByQualityGroup(entity.EmployeeId.Value, item.Competence.QualityCode)
                            : new List<EmployeeCompetenceEntity>();
                        string employeeCompetence = "";
                        DateTime baslamaTarihi = new DateTime(1900, 1, 1);
                        foreach (EmployeeCompetenceEntity empCompItem in empCompList)
                        {
                            if (DateTime.Compare(baslamaTarihi, empCompItem.BeginDate) < 0)
                            {
                                baslamaTarihi = empCompItem.BeginDate;
                                empCompItem.Competence = BaseDAO.Get<CompetenceEntity>(empCompItem.CompetenceCode);
                                employeeCompetence = empCompItem.Competence.Name;
                            }
                        }
                        comparisonItem.EmployeeCompetence = employeeCompetence;
                        competenceComparisonList.Add(comparisonItem);
                    }
                }
            }
            return new PageOf<PositionCompetenceComparisonDTO>()
            {
                Total = Convert.ToInt32(competenceComparisonList.Count),
                PageNumber = 10,
                PageOfResults = competenceComparisonList
            };
        }
        #endregion
        #region isExistPositionHistoryBy<Hierarchie>
        /// <summary>
        /// Returns true when at least one open PositionHistoryEntity row (EndDate null) has this
        /// DepartmentCode. Closed rows are ignored, so a department whose history rows all have an
        /// EndDate gives false.
        /// </summary>
        public bool IsExistPositionHistoryByDeptCode(string deptCode)
        {
            IList<PositionHistoryEntity> activeOrgDetailList = BaseDAO.GetByExpression<PositionHistoryEntity>(i => i.EndDate == default(DateTime?) && i.DepartmentCode == deptCode, 0);
            if (activeOrgDetailList.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same open-row check, keyed on UnitCode.
        /// </summary>
        public bool IsExistPositionHistoryByUnitCode(string unitCode)
        {
            IList<PositionHistoryEntity> activeOrgDetailList = BaseDAO.GetByExpression<PositionHistoryEntity>(i => i.EndDate == default(DateTime?) && i.UnitCode == unitCode, 0);
            if (activeOrgDetailList.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same open-row check, keyed on SectionCode.
        /// </summary>
        public bool IsExistPositionHistoryByOrgSectionCode(string orgSectionCode)
        {
            IList<PositionHistoryEntity> activeOrgDetailList = BaseDAO.GetByExpression<PositionHistoryEntity>(i => i.EndDate == default(DateTime?) && i.SectionCode == orgSectionCode, 0);
            if (activeOrgDetailList.Count > 0)
            {
                return true;
            }
            return false;
        }
        #endregion
        /// <summary>
        /// Describes a chart node from its open PositionHistoryAllEntity row: position name and job
        /// description from PositionAllEntity, the row's own JobDescription, and the employee's
        /// NameSurname when EmployeeId is set. With no open row, an OrgNodeInfoDTO with no fields
        /// set is returned.
        /// </summary>
        public OrgNodeInfoDTO GetNodeInfoActive(int nodeId)
        {
            IList<PositionHistoryAllEntity> activePositionHistoryEntityList = BaseDAO.GetByExpression<PositionHistoryAllEntity>(i => i.EndDate == default(DateTime?) && i.MasterId == nodeId, 0);
            OrgNodeInfoDTO positionDescription = new OrgNodeInfoDTO();
            if (activePositionHistoryEntityList.Count > 0)
            {
                // Only the first open row is read, and the position is fetched by that row's
                // PositionCode.
                PositionAllEntity positionEntity = BaseDAO.Get<PositionAllEntity>(activePositionHistoryEntityList[0].PositionCode);
                positionDescription.PositionName = positionEntity.Name;
                positionDescription.PositionJobDesc = positionEntity.JobDescription;
                positionDescription.EmployeeJobDesc = activePositionHistoryEntityList[0].JobDescription;
                // A null EmployeeId leaves EmployeeNameSurname null; otherwise the employee is
                // fetched as an EmployeeAllEntity.
                positionDescription.EmployeeNameSurname = activePositionHistoryEntityList[0].EmployeeId == null
                    ? null
                    : BaseDAO.Get<EmployeeAllEntity>(activePositionHistoryEntityList[0].EmployeeId).NameSurname;
            }
            return positionDescription;
        }
        /// <summary>
        /// Same result shape as GetNodeInfoActive, but the node is an OrganizationDetailEntity
        /// matched on OrgDetailId and the employee key is EmployeeCode.
        /// </summary>
        public OrgNodeInfoDTO GetNodeInfoPassive(int nodeId)
        {
            // Open rows only (EndDate null); the first match supplies the position code, the job
            // description and the employee code.
            IList<OrganizationDetailEntity> activeOrgDetailList = BaseDAO.GetByExpression<OrganizationDetailEntity>(i => i.EndDate == default(DateTime?) && i.OrgDetailId == nodeId, 0);
            OrgNodeInfoDTO positionDescription = new OrgNodeInfoDTO();
            if (activeOrgDetailList.Count > 0)
            {
                PositionAllEntity positionEntity = BaseDAO.Get<PositionAllEntity>(activeOrgDetailList[0].PositionCode);
                positionDescription.PositionName = positionEntity.Name;
                positionDescription.PositionJobDesc = positionEntity.JobDescription;
                positionDescription.EmployeeJobDesc = activeOrgDetailList[0].JobDescription;
                positionDescription.EmployeeNameSurname = activeOrgDetailList[0].EmployeeCode == null
                    ? null
                    : BaseDAO.Get<EmployeeAllEntity>(activeOrgDetailList[0].EmployeeCode).NameSurname;
            }
            return positionDescription;
        }
    }
}
