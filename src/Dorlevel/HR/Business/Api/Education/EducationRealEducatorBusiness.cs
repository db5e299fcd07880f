using System.Collections.Generic;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.Business.Interfaces.Api.Education;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Api.B2E.Scheduler;
using Dorlevel.HR.Entity.Education;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Business.Api.Education
{
    public class EducationRealEducatorBusiness:IEducationRealEducatorBusiness
    {
        #region Fields 

        private readonly IRepository<EducationRealEducatorEntity> _repository;
        private readonly IRepository<EducatorEntity> _educatorRepository;
        private readonly ICodeRepository<EducationRealEntity> _educationRealRepository;
        private readonly ISchedulerMapper _schedulerMapper;
        #endregion

        #region Constructors

        public EducationRealEducatorBusiness(IRepository<EducationRealEducatorEntity> repository,IRepository<EducatorEntity> educatorRepository, ISchedulerMapper schedulerMapper, ICodeRepository<EducationRealEntity> educationRealRepository)
        {
            _repository = repository;
            _educatorRepository = educatorRepository;
            _schedulerMapper = schedulerMapper;
            _educationRealRepository = educationRealRepository;
        }

        #endregion

        #region Behaviours

        /// <summary>
        /// Returns an empty list, never null, when the employee has no educator records or none of
        /// their links resolve. Results are not de-duplicated: an education reached through two
        /// educator records appears twice.
        /// </summary>
        public IList<EducationRealEducatorSchedulerEventModel> GetEducatorSchedulerEventListByEmployeeId(int employeeId)
        {
            var educationRealEducatorSchedulerEventModelList = new List<EducationRealEducatorSchedulerEventModel>();

            // EmployeeCode is text, so the match is exact on the decimal form of the id: employee
            // 42 matches "42" but not "042".
            foreach (var educator in _educatorRepository.GetAll(i => i.EmployeeCode == employeeId.ToString()))
            {
                foreach (var item in _repository.GetAll(i => i.EducatorCode == educator.Code.ToInt()))
                {
                    var educationReal =
                        _educationRealRepository.GetById(item.EducationCode);

                    // Links whose education record is not assigned are skipped rather than mapped.
                    if (educationReal.NotAssigned())
                    {
                        continue;
                    }

                    var educationRealEducatorSchedulerEventModel =
                        _schedulerMapper.EducationRealEntityToEducationRealEducatorSchedulerEventModel(educationReal);

                    educationRealEducatorSchedulerEventModelList.Add(educationRealEducatorSchedulerEventModel);
                }
            }

            return educationRealEducatorSchedulerEventModelList;
        }

        #endregion
    }
}
