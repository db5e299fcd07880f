namespace Dorlevel.HR.Business.Api.Education
{
    using System.Collections.Generic;
    using System.Collections;
    using System.Linq;
    using Dorlevel.HR.Business.Interfaces.Api.B2E;
    using Dorlevel.HR.Business.Interfaces.Api.Education;
    using Dorlevel.HR.DataAccess.Repository;
    using Dorlevel.HR.DTO.Api.B2E.Scheduler;
    using Dorlevel.HR.Entity.Education;
    using NHibernate.Criterion;
    using Dorlevel.HR.DTO.General;
    using Dorlevel.HR.Entity;
    using Dorlevel.Framework.Core.DataAccess.Criteria;
    using NHibernate;
    using Dorlevel.HR.DataAccess.Filtering;
    using Dorlevel.Framework.Utils.Extensions;

    /// <summary>
    /// İş kuralları eğitim/sınav PLANI eğitmenleri sınıfı.
    /// </summary>
    public class EducationPlanEducatorBusiness : IEducationPlanEducatorBusiness
    {
        private readonly IRepository<EducationPlanEducatorEntity> _repository;

        private readonly IRepository<EducatorEntity> _educatorRepository;

        private readonly IRepository<EducationPlanParticipantDetailEntity> _educationPlanParticipantDetailRepository;

        private readonly ICodeRepository<EducationPlanEntity> _educationPlanRepository;

        private readonly ISchedulerMapper _schedulerMapper;

        /// <summary>
        /// EducationPlanEducatorBusiness Constructor
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="educatorRepository"></param>
        /// <param name="schedulerMapper"></param>
        /// <param name="educationPlanParticipantDetailRepository"></param>
        /// <param name="educationPlanRepository"></param>
        public EducationPlanEducatorBusiness(IRepository<EducationPlanEducatorEntity> repository, IRepository<EducatorEntity> educatorRepository, ISchedulerMapper schedulerMapper, IRepository<EducationPlanParticipantDetailEntity> educationPlanParticipantDetailRepository, ICodeRepository<EducationPlanEntity> educationPlanRepository)
        {
            _repository = repository;
            _educatorRepository = educatorRepository;
            _schedulerMapper = schedulerMapper;
            _educationPlanParticipantDetailRepository = educationPlanParticipantDetailRepository;
            _educationPlanRepository = educationPlanRepository;
        }

        /// <inheritdoc />
        public IList<EducationPlanEducatorSchedulerEventModel> GetEducatorSchedulerEventListByEmployeeId(int employeeId)
        {
            // Builds one scheduler event per plan, in the order the plans come back. The result is
            // empty when the employee is linked to no plan.
            var schedulerEventList = new List<EducationPlanEducatorSchedulerEventModel>();
            var educationPlanList = GetEducationPlanListByEducatorEmployeeId(employeeId);
            foreach (var educationPlan in educationPlanList)
            {
                var schedulerEvent = _schedulerMapper.EducationPlanEntityToEducationPlanEducatorSchedulerEventModel(educationPlan);
                schedulerEventList.Add(schedulerEvent);
            }

            return schedulerEventList;
        }

        /// <inheritdoc />
        public IList<EducationPlanEntity> GetEducationPlanListByEducatorEmployeeId(
            int employeeId)
        {
            // An employee can map to several educator records, so the lookup runs employee to
            // educator codes to plan codes, carrying a list at each step. An employee with no
            // educator record gets an empty list.
            var educatorIdList = GetEducatorIdListByEmployeeId(employeeId);
            var planIdList = GetEducationPlanIdListByEducatorIdContainedIn(educatorIdList);

            // Plans are matched by their Code against the EducationCode values gathered above. A
            // plan linked through several educator records is still returned once.
            return _educationPlanRepository.GetAll(i => i.Code.IsIn(planIdList));
        }

        #region Util Methods

        private List<int> GetEducatorIdListByEmployeeId(int employeeId)
        {
            // Only the Code column is requested. Each result is converted with ToInt because the
            // EducatorCode criterion in the next step takes int values.
            var queryResult = FilterDao.GetPageOf<EducatorEntity>(
                new FilterDTO
                {
                    Fields = new List<string> { "Code" },
                    Criteria = new NCriteria("EmployeeCode", NCrType.Equal, employeeId, false),
                });
            var educatorList = queryResult.Items;
            return educatorList.Select(i => i.Code.ToInt()).ToList();
        }

        private List<string> GetEducationPlanIdListByEducatorIdContainedIn(IList<int> educatorIdList)
        {
            // Duplicate EducationCode values are not removed here. Matching them against plan
            // codes in an In filter gives the same plans either way.
            var queryResult = FilterDao.GetPageOf<EducationPlanEducatorEntity>(
                new FilterDTO
                {
                    Fields = new List<string> { "EducationCode" },
                    Criteria = new NCriteria("EducatorCode", NCrType.In, educatorIdList.ToArray(), false),
                });
            var educationPlanEducatorList = queryResult.Items;
            return educationPlanEducatorList.Select(i => i.EducationCode).ToList();
        }

        #endregion
    }
}
