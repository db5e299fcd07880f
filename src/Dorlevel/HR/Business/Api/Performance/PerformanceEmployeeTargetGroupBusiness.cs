/*
 * Serves employee target groups for performance evaluation. Groups are read through the repository
 * and mapped to DTOs, either by the PerformanceMapper or by InjectFrom. For the define-target
 * form, groups are filtered to those the caller evaluates, and each one kept gets an edit flag and
 * its detail list. The evaluator and detail business objects are set as properties, not in the
 * constructor, so both must be assigned before GetPerformanceDefineTargetFormTargetGroupList runs.
 * The other methods use only the repository.
 */
using System.Collections.Generic;
using Dorlevel.Framework.Core.Query.Foundation;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Business.Interfaces.Api.Performance;
using Dorlevel.HR.DataAccess.Api.Performance;
using Dorlevel.HR.DTO.Api.Performance;
using Dorlevel.HR.DTO.Performance;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Performance;
using NHibernate;
using NHibernate.Criterion;
using System.Linq;
using Dorlevel.HR.Lib;
using Telerik.Web.Mvc;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using NHibernate.Linq;

namespace Dorlevel.HR.Business.Api.Performance
{
    public class PerformanceEmployeeTargetGroupBusiness : IPerformanceEmployeeTargetGroupBusiness
    {
        /// <summary>
        /// Created once in the constructor and shared by every call on this instance.
        /// </summary>
        private Business.Performance.PerformanceMapper _performanceMapper;
        #region Global Variables
        
        private readonly IPerformanceEmployeeTargetGroupRepository _performanceEmployeeTargetGroupRepository;

        /// <summary>
        /// Null until assigned from outside after construction;
        /// GetPerformanceDefineTargetFormTargetGroupList calls it for every group, so it must be
        /// set first.
        /// </summary>
        public IPerformanceEmployeeTargetGroupEvaluatorBusiness _performanceEmployeeTargetGroupEvaluatorBusiness { get; set; }
        public IPerformanceEmployeeTargetGroupDetailBusiness _performanceEmployeeTargetGroupDetailBusiness { get; set; }
        #endregion Global Variables

        #region Constructors

        public PerformanceEmployeeTargetGroupBusiness(IPerformanceEmployeeTargetGroupRepository performanceEmployeeTargetGroupRepository)
        {
            _performanceMapper = new Business.Performance.PerformanceMapper();
            this._performanceEmployeeTargetGroupRepository = performanceEmployeeTargetGroupRepository;
        }
        #endregion Constructors

        #region Methods

        /// <summary>
        /// Returns only the groups of the interim-period employee that employeeId evaluates. Each
        /// group kept costs one evaluator check and one detail query, so calls grow with the group
        /// count. An empty repository result gives an empty list.
        /// </summary>
        public IList<PerformanceDefineTargetFormTargetGroupDTO> GetPerformanceDefineTargetFormTargetGroupList(int employeeId, int interimPeriodEmployeeId, int mainPeriodId)
        {
            List<PerformanceDefineTargetFormTargetGroupDTO> resultList = new List<PerformanceDefineTargetFormTargetGroupDTO>();
            IList<PerformanceEmployeeTargetGroupEntity> performanceEmployeeTargetGroupEntities = _performanceEmployeeTargetGroupRepository.GetPerformanceEmployeeTargetGroupListByInterimPeriodEmployeeId(interimPeriodEmployeeId);
            foreach (PerformanceEmployeeTargetGroupEntity performanceEmployeeTargetGroupEntity in performanceEmployeeTargetGroupEntities)
            {
                if (_performanceEmployeeTargetGroupEvaluatorBusiness.IsEmployeeEvaluatorOfPerformanceEmployeeTargetGroup(employeeId, performanceEmployeeTargetGroupEntity.EmployeeTargetGroupId))
                {
                    PerformanceDefineTargetFormTargetGroupDTO performanceDefineTargetFormTargetGroupDto = _performanceMapper.PerformanceEmployeeTargetGroupEntityToPerformanceDefineTargetFormTargetGroupDto(performanceEmployeeTargetGroupEntity);
                    // Editable only when all three hold: the group's TargetGroup is not marked
                    // unchangeable by the evaluated person, this employee is its target setter,
                    // and target setting is not completed. Example: setter code 42, employeeId 42,
                    // completion No, changeable group gives true; the same group with completion
                    // Yes gives false.
                    performanceDefineTargetFormTargetGroupDto.CanBeEditedByEmployee = !performanceEmployeeTargetGroupEntity.TargetGroup.UnchangeableByEvaluatedPerson && performanceEmployeeTargetGroupEntity.TargetSetterEmployeeCode == employeeId && performanceEmployeeTargetGroupEntity.IsTargetSetCompleted == Framework.Entity.Common.YesNoEnum.No;
                    // Details are fetched per group by its EmployeeTargetGroupId and attached to
                    // the DTO before it is added.
                    performanceDefineTargetFormTargetGroupDto.TargetGroupDetailList = _performanceEmployeeTargetGroupDetailBusiness.GetPerformanceDefineTargetFormTargetGroupDetailListByEmployeeTargetGroupId(performanceEmployeeTargetGroupEntity.EmployeeTargetGroupId);
                    resultList.Add(performanceDefineTargetFormTargetGroupDto);
                }
            }
            return resultList;
        }

        public PerformanceEmployeeTargetGroupDTO GetPerformanceEmployeeTargetGroupByEmployeeTargetGroupId(int employeeTargetGroupId)
        {
            // Maps the single repository entity to a DTO with InjectFrom; no mapper or filtering
            // is applied here.
            return _performanceEmployeeTargetGroupRepository.GetPerformanceEmployeeTargetGroupByEmployeeTargetGroupId(employeeTargetGroupId).InjectFrom<PerformanceEmployeeTargetGroupDTO>();
        }

        public IList<PerformanceEmployeeTargetGroupDTO> GetPerformanceEmployeeTargetGroupListByInterimPeriodEmployeeId(int interimPeriodEmployeeId)
        {
            // Each entity is mapped one by one, keeping repository order.
            return _performanceEmployeeTargetGroupRepository.GetPerformanceEmployeeTargetGroupListByInterimPeriodEmployeeId(interimPeriodEmployeeId).Select(i=>i.InjectFrom<PerformanceEmployeeTargetGroupDTO>()).ToList();
        }

        public IList<PerformanceEmployeeTargetGroupDTO> GetPerformanceEmployeeTargetGroupListByTargetSetterEmployeeCode(int targetSetterEmployeeCode)
        {
            return _performanceEmployeeTargetGroupRepository.GetPerformanceEmployeeTargetGroupListByTargetSetterEmployeeCode(targetSetterEmployeeCode).Select(i => i.InjectFrom<PerformanceEmployeeTargetGroupDTO>()).ToList();
        }

        /// <summary>
        /// True when the repository counts at least one target group that this employee set as
        /// supervisor; a count of zero gives false.
        /// </summary>
        public bool IsEmployeeTargetSetterOfAnyPerformanceEmployeeAsSupervisor(int employeeId)
        {
            return _performanceEmployeeTargetGroupRepository.GetPerformanceEmployeeTargetGroupTargetSettedAsSupervisorCount(employeeId) > 0;
        }

        #endregion Methods
    }
}
