using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.DTO.Api.B2E.Scheduler;
using Dorlevel.HR.DTO.Api.B2E.ViewData;
using Dorlevel.HR.DTO.Api.Leave;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Business.Interfaces.Api.Leave
{
    public interface ILeaveBusiness
    {
        IPagedResult<LeaveDetailDTO> GetLeaveList(int employeeId, int typeId, FilterDTO filter, string state);
        FilterDTO AddStateFilters(FilterDTO filter, string state);
        IPagedResult<LeaveSubEmployeeDTO> GetTeamLeaveList(int employeeId, FilterDTO filter, int level);
        IPagedResult<LeaveSubEmployeeDTO> GetTeamLeaveListWithoutOrgManLicense(int employeeId, FilterDTO filter, int level);
        IPagedResult<LeaveSubEmployeeDTO> GetTeamLeaveListByLeaveState(int employeeId, FilterDTO filter, int leaveState, int level);
        IPagedResult<LeaveSubEmployeeDTO> GetTeamLeaveListByLeaveStateWithoutOrgManLicense(int employeeId, FilterDTO filter, int leaveState, int level);
        NCriteria DetermineLeaveStateCriteria(int leaveState);
        double GetDuration(int absenceTypeId, DateTime beginDate, DateTime backToWorkDate, int employeeId, bool dayControl);
        string GetBacktoWorkDate(int absenceTypeId, DateTime beginDate, DateTime backToWorkDate, double duration, int employeeId, bool dayControl);
        void Edit(LeaveApiDTO dto);
        void UpdateRealisation(LeaveApiDTO model, bool byEmployee = true);
        void SaveAbsenteeAsUsedBySupervisor(LeaveApiDTO model);
        void RemoveRealisation(LeaveApiDTO model);
        void ApproveRealisationConfirmation(LeaveApiDTO model);
        void AcceptAsSupervisor(LeaveApiDTO model);
        void ApproveCancellation(LeaveApiDTO model);
        void SaveAbsenteeAsUsed(LeaveApiDTO model);
        void RemoveCancellation(LeaveApiDTO model, bool byEmployee = true);
        void CancelAbsenteeRequest(LeaveApiDTO model, bool isUsedApproved, bool byEmployee = true);
        void RemoveConfirmation(LeaveApiDTO model, bool hasApprovalProcessAbsenceRequest);
        void RejectRequestAsSupervisor(LeaveApiDTO model);
        void RemoveCancellationConfirmation(LeaveApiDTO model);
        void RemoveRejection(LeaveApiDTO model);
        void MultipleOperation(List<LeaveApiDTO> absenceList, string operation);
        bool IsMigratedAbsentee(LeaveApiDTO model);
        void SendAbsenteeMail(LeaveApiDTO model, AbsenteeMailStateEnum state, LangEmployee title, MailTo mailto, DateTime begindate, DateTime endDate);
        void ChangeAbsenteeRequestToAbsenteePlan(int absenteeRequestId);
        void RealisationInfoHasToBeFilled(LeaveApiDTO model);
        void ValidateAbsenteeRequestDate(LeaveApiDTO model);
        bool IntersectingAbsentee(LeaveApiDTO model);
        IList<LeavePlanSchedulerDTO> GetSchedulerDataWithoutOrganizationManLicense(int employeeId);
        IList<LeavePlanSchedulerDTO> GetSchedulerDataByType(int? employeeId, int authenticatedEmployeeId, string departmentCode, string positionCode, bool searchPassive, string level, bool plan, bool request, bool real);
        SchedulerFilterDTO GetSchedulerFilterData(int employeeId);
        MyTeamAbsenteesFilterDTO GetMyTeamAbsenteesFilterData(int employeeId);
        MyTeamAbsenteeRequestFilterDTO GetMyTeamAbsenteeRequestFilterData(int employeeId);
        B2ELeaveViewData GetB2EViewData(int employeeId);
        IList<LeavePlanSchedulerEventModel> GetSchedulerEventListByEmployeeId(int employeeId);
        bool LeaveRequestRedirectPopUpAllowed(int leaveId);
    }
}
