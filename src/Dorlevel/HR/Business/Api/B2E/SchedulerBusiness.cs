using System.Collections.Generic;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.Business.Interfaces.Api.Education;
using Dorlevel.HR.Business.Interfaces.Api.Leave;
using Dorlevel.HR.Business.Interfaces.Api.Organisation;
using Dorlevel.HR.Business.Interfaces.Education;
using Dorlevel.HR.DTO.Api.B2E.Scheduler;
using Dorlevel.HR.DTO.Api.B2E.ViewData;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Api.B2E
{
    /// <summary>
    /// Builds one employee's calendar by merging the event lists from the education, leave and
    /// interview services.
    /// </summary>
    public class SchedulerBusiness : ISchedulerBusiness
    {
        private readonly IEducationParticipantBusiness _educationParticipantBusiness;
        private readonly IEducationPlanEducatorBusiness _educationPlanEducatorBusiness;
        private readonly IEducationRealEducatorBusiness _educationRealEducatorBusiness;
        private readonly ILeaveBusiness _leaveBusiness;
        private readonly IInterviewBusiness _interviewBusiness;

        public SchedulerBusiness(IEducationParticipantBusiness educationParticipantBusiness,
                                 IEducationPlanEducatorBusiness educationPlanEducatorBusiness,
                                 IEducationRealEducatorBusiness educationRealEducatorBusiness,
                                 ILeaveBusiness leaveBusiness,
                                 IInterviewBusiness interviewBusiness)
        {
            _educationParticipantBusiness = educationParticipantBusiness;
            _educationPlanEducatorBusiness = educationPlanEducatorBusiness;
            _educationRealEducatorBusiness = educationRealEducatorBusiness;
            _leaveBusiness = leaveBusiness;
            _interviewBusiness = interviewBusiness;
        }

        /// <summary>
        /// Calisan ID'sine gore, calisan icin takvimde gosterilebilecek tum event listesini dondurur
        /// </summary>
        /// <param name="employeeId"></param>
        /// <returns></returns>
        public IList<BaseSchedulerEventModel> GetEventsByEmployeeId(int employeeId)
        {
            List<BaseSchedulerEventModel> resultList = new List<BaseSchedulerEventModel>();

            // Events keep this source order (plan and real participation, plan and real educator,
            // leave, interview) with no sorting or merging. An employee who both attends and
            // teaches an education gets both events. AddRange throws ArgumentNullException if any
            // source returns null.
            resultList.AddRange(_educationParticipantBusiness.GetPlanParticipantSchedulerEventListByEmployeeId(employeeId));
            resultList.AddRange(_educationParticipantBusiness.GetRealParticipantSchedulerEventListByEmployeeId(employeeId));
            resultList.AddRange(_educationPlanEducatorBusiness.GetEducatorSchedulerEventListByEmployeeId(employeeId));
            resultList.AddRange(_educationRealEducatorBusiness.GetEducatorSchedulerEventListByEmployeeId(employeeId));
            resultList.AddRange(_leaveBusiness.GetSchedulerEventListByEmployeeId(employeeId));
            resultList.AddRange(_interviewBusiness.GetSchedulerEventListByEmployeeId(employeeId));

            return resultList;
        }

        /// <summary>
        /// B2E sayfasinda Takvim ekraninin acilmasi gerekli olan viewData cagrimlarini yapar
        /// </summary>
        /// <returns></returns>
        public B2ESchedulerViewData GetB2EViewData(int employeeId)
        {
            // MenuItem = { ... } is a nested initializer. It sets Visible on the MenuItem that the
            // B2ESchedulerViewData constructor already created rather than assigning a new one, so
            // that constructor must leave MenuItem non-null or this throws NullReferenceException.
            return new B2ESchedulerViewData
            {
                MenuItem =
                {
                    Visible = SettingsHelper.Instance.ShowSchedulerOnB2E
                }
            };
        }
    }
}
