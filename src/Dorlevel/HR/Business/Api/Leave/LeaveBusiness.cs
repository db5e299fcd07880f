/*
 * Exposes leave (absentee) operations to the API layer: paged personal and team leave lists,
 * duration and back-to-work calculations, supervisor and employee state changes, scheduler data
 * and B2E view settings. Most state changes follow the same order: set confirmation or realisation
 * fields on the incoming LeaveApiDTO, persist it through Edit, then either drive an
 * ApprovalBusiness process inside an NPersister scope or send a notification mail through
 * SendAbsenteeMail. Leave states are worked out from three fields: request supervisor
 * confirmation, realisation state and realisation supervisor confirmation. The list filters turn a
 * chosen state back into criteria on those same three fields. Team queries first resolve a list of
 * subordinate employee ids, either from the organisation scenario by level or from open position
 * history rows, and then filter leave rows by those ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers;
using Dorlevel.HR.Lib.Helpers.B2E;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.Business.Interfaces.Api.B2E;
using Dorlevel.HR.Business.Interfaces.Api.Leave;
using Dorlevel.HR.Business.Interfaces.Api.Organisation;
using Dorlevel.HR.Business.Interfaces.Api.Settings;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DataAccess.Filtering;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Api.B2E.Scheduler;
using Dorlevel.HR.DTO.Api.B2E.ViewData;
using Dorlevel.HR.DTO.Api.Leave;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.DTO.Api;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Resource;
using Telerik.Web.Mvc;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

namespace Dorlevel.HR.Business.Api.Leave
{
	public class LeaveBusiness : ILeaveBusiness
	{
		/// <summary>
		/// Upper bound applied with Math.Min in GetMyTeamAbsenteeRequestFilterData, so a manager
		/// connected to four levels is offered at most two levels there.
		/// </summary>
		public const int B2EMyTeamAbsenteeRequestAllowedMaxLevel = 2;

		readonly Interfaces.Api.Settings.ISettingsBusiness _settingsBusiness;
		readonly Interfaces.Api.Organisation.IScenarioBusiness _scenarioBusiness;
		/// <summary>
		/// Created once in the constructor and used to derive a LeaveStateEnum from the three
		/// confirmation and state fields; Edit builds its own Absentee.Leave instead of using this
		/// one.
		/// </summary>
		readonly Absentee.Leave _leaveBusiness;
		readonly Dorlevel.HR.Business.Interfaces.Api.B2E.ISchedulerMapper _schedulerMapper;

		public LeaveBusiness(Interfaces.Api.Settings.ISettingsBusiness settingsBusiness, Interfaces.Api.Organisation.IScenarioBusiness scenarioBusiness, Dorlevel.HR.Business.Interfaces.Api.B2E.ISchedulerMapper schedulerMapper)
		{
			_settingsBusiness = settingsBusiness;
			_scenarioBusiness = scenarioBusiness;

			_leaveBusiness = new Absentee.Leave();
			_schedulerMapper = schedulerMapper;
		}

		/// <summary>
		/// Returns list of leaves for a given employee with given filters
		/// </summary>
		/// <param name="employeeId"></param>
		/// <param name="typeId"></param>
		/// <param name="filter"></param>
		/// <returns></returns>
		public IPagedResult<LeaveDetailDTO> GetLeaveList(int employeeId, int typeId, FilterDTO filter, string state)
		{
			// A non-empty state string narrows the query to the matching confirmation and state
			// combination before the type and employee criteria are added.
			if (!String.IsNullOrWhiteSpace(state))
			{
				filter = AddStateFilters(filter, state);
			}
			// A typeId of zero means every absence type, so no type criterion is added.
			if (typeId != 0)
			{
				filter.Criteria &= new NCriteria("AbsenteeTypeId", NCrType.Equal, typeId);
			}
			// The employee criterion is always ANDed in, so the page never holds another
			// employee's rows whatever the incoming filter held.
			filter.Criteria &= new NCriteria("EmployeeId", NCrType.Equal, employeeId);

			// Without caller ordering the newest leaves come first, which keeps paging stable.
			if (!filter.OrderList.Assigned())
			{
				filter.OrderList = new List<NOrder>
				                   {
				                   	new NOrder("AbsenteeBeginDate", NOrderDir.Desc),
				                   	
				                   };
			}
			var list = FilterDao.GetPageOf<Dorlevel.HR.Entity.Employee.EmployeeAbsenteePlanEntity>(filter);

			// Paging numbers are copied from the entity page so the DTO page reports the same
			// totals even though the items are re-mapped.
			var dtoList = new PagedResultDto<LeaveDetailDTO>()
			              {
			              	TotalCount = list.TotalCount,
			              	PageNo = list.PageNo,
			              	PageSize = list.PageSize,
			              };
			dtoList.Items = new List<LeaveDetailDTO>();

			foreach (var item in list.Items)
			{
				var dto = item.InjectFrom<LeaveDetailDTO>();
				// Plan rows get the Plan state directly; other rows are classified from the three
				// confirmation and state fields.
				dto.State = item.IsPlan ? LeaveStateEnum.Plan : _leaveBusiness.DetermineLeaveState(item.RequestSupervisorConfirmation, item.RealisationState, item.RealisationSupervisorConfirmation);
				dto.StateDesc = NLanguageResource.Translate(dto.State);
				// Only requests still waiting for the supervisor are checked for a running
				// approval process, and this opens one ApprovalBusiness per such row; other rows
				// keep the default HasRequestApprovalGraph value.
				if (item.RequestSupervisorConfirmation == ConfirmationEnum.Waiting)
				{
					using (var business = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenceRequest, dto.EmployeeAbsenteeId))
					{
						dto.HasRequestApprovalGraph = business.IsInApprovalProcess(dto.EmployeeAbsenteeId);
					}
				}
				dtoList.Items.Add(dto);
			}

			return dtoList;
		}

		public FilterDTO AddStateFilters(FilterDTO filter, string state)
		{
			// Enum.Parse accepts a member name or a numeric string and throws for anything else,
			// so an unknown state fails the whole list call.
			var stateEnum = (LeaveStateEnum)Enum.Parse(typeof(LeaveStateEnum), state);
			// Each branch pins all three fields, for example RequestOnApproval means request
			// Waiting, realisation Waiting and realisation confirmation Waiting; states not listed
			// here, such as Plan, add no criteria.
			if (stateEnum == LeaveStateEnum.RequestOnApproval)
			{
				filter.Criteria &= new NCriteria("InternalRequestSupervisorConfirmation", NCrType.Equal, ConfirmationEnum.Waiting);
				filter.Criteria &= new NCriteria("InternalRealisationState", NCrType.Equal, AbsenteeStateEnum.Waiting);
				filter.Criteria &= new NCriteria("InternalRealisationSupervisorConfirmation", NCrType.Equal, ConfirmationEnum.Waiting);
			}
			else if (stateEnum == LeaveStateEnum.UsageOnApproval)
			{
				filter.Criteria &= new NCriteria("InternalRequestSupervisorConfirmation", NCrType.Equal, ConfirmationEnum.Accepted);
				filter.Criteria &= new NCriteria("InternalRealisationState", NCrType.Equal, AbsenteeStateEnum.Waiting);
				filter.Criteria &= new NCriteria("InternalRealisationSupervisorConfirmation", NCrType.Equal, ConfirmationEnum.Waiting);
			}
			else if (stateEnum == LeaveStateEnum.RequestRejected)
			{
				filter.Criteria &= new NCriteria("InternalRequestSupervisorConfirmation", NCrType.Equal, ConfirmationEnum.Rejected);
				filter.Criteria &= new NCriteria("InternalRealisationState", NCrType.Equal, AbsenteeStateEnum.Waiting);
				filter.Criteria &= new NCriteria("InternalRealisationSupervisorConfirmation", NCrType.Equal, ConfirmationEnum.Waiting);
			}
			else if (stateEnum == LeaveStateEnum.CancellationOnApproval)
			{
				filter.Criteria &= new NCriteria("InternalRequestSupervisorConfirmation", NCrType.Equal, ConfirmationEnum.Accepted);
				filter.Criteria &= new NCriteria("InternalRealisationState", NCrType.Equal, AbsenteeStateEnum.Used);
				filter.Criteria &= new NCriteria("InternalRealisationSupervisorConfirmation", NCrType.Equal, ConfirmationEnum.Waiting);
			}
			else if (stateEnum == LeaveStateEnum.CancellationRejected)
			{
				filter.Criteria &= new NCriteria("InternalRequestSupervisorConfirmation", NCrType.Equal, ConfirmationEnum.Accepted);
				filter.Criteria &= new NCriteria("InternalRealisationState", NCrType.Equal, AbsenteeStateEnum.Used);
				filter.Criteria &= new NCriteria("InternalRealisationSupervisorConfirmation", NCrType.Equal, ConfirmationEnum.Accepted);
			}
			return filter;
		}

		/// <summary>
		/// Returns list of leaves for SubEmployees from a given employee's team according to given filters
		/// </summary>
		/// <param name="employeeId"></param>
		/// <param name="filter"></param>
		/// <returns></returns>
		public IPagedResult<LeaveSubEmployeeDTO> GetTeamLeaveList(int employeeId, FilterDTO filter, int level)
		{
			// The organisation master comes from the manager's own record and is the scope for
			// both level queries below.
			var organizationSchemaMasterId = EmployeeAbsenteeDAO.GetOrganizationSchemaMasterIdByEmployeeId(employeeId);
			int connectedMaxLevel = new AbsenceBusiness().GetMaxLevelConnectedToEmployee(employeeId);
			int dropdownMaxLevel = new AbsenceBusiness().GetDropDownLevel(employeeId, connectedMaxLevel);
			// When the requested level equals the highest level offered in the dropdown, the call
			// covering all employees up to that level is used; any other level goes to the
			// single-level call. For example, with a dropdown maximum of 3, level 3 takes the
			// first call and level 1 the second.
			IList<int> subEmployeeIdList = level == dropdownMaxLevel
			                               	? _scenarioBusiness.GetAllEmployeesSmallerThanLevelByOrgMaster(organizationSchemaMasterId, level)
			                               	: _scenarioBusiness.GetEmployeesByOrgMasterAndLevel(organizationSchemaMasterId, level);

			return GetMyTeamLeaveList(subEmployeeIdList, filter);
		}

		/// <summary>
		/// Manager: employee without Organization License
		/// </summary>
		/// <param name="employeeId"></param>
		/// <param name="filter"></param>
		/// <returns></returns>
		public IPagedResult<LeaveSubEmployeeDTO> GetTeamLeaveListWithoutOrgManLicense(int employeeId, FilterDTO filter, int level)
		{
			// Subordinates here come from open position history rows instead of the organisation
			// scenario, so no level is involved.
			IList<int> subEmployeeIdList = GetSubEmployeeIdListWithoutOrgManLicense(employeeId);

			return GetMyTeamLeaveList(subEmployeeIdList, filter);
		}

		private IPagedResult<LeaveSubEmployeeDTO> GetMyTeamLeaveList(IEnumerable<int> subEmployeeIdList, FilterDTO filter)
		{
			// These defaults are what the caller receives when there are no subordinates: page 1,
			// size 10 and no items, with no query run.
			var dtoList = new PagedResultDto<LeaveSubEmployeeDTO>
			              {
			              	TotalCount = 0,
			              	PageNo = 1,
			              	PageSize = 10
			              };
			dtoList.Items = new List<LeaveSubEmployeeDTO>();

			// Caches both approval-definition flags per employee for the length of one call, so
			// ten rows for three employees make six HasValidDef checks instead of twenty.
			var approvalDefList = new Dictionary<int, ValidApprovalDefDTO>();
			if (subEmployeeIdList.Count() > 0)
			{
				// The subordinate ids are joined with OR into one composite descriptor, which is
				// added next to any descriptors the caller already set, so both must hold.
				var compositeFilterDescriptor = new CompositeFilterDescriptor
				                                {
				                                	LogicalOperator = FilterCompositionLogicalOperator.Or
				                                };

				foreach (var subEmployeeId in subEmployeeIdList)
				{
					compositeFilterDescriptor.FilterDescriptors.Add(new FilterDescriptor("EmployeeId", FilterOperator.IsEqualTo, subEmployeeId));
				}

				if (filter.FilterDescriptor == null)
				{
					filter.FilterDescriptor = new List<IFilterDescriptor>();
				}
				filter.FilterDescriptor.Add(compositeFilterDescriptor);

				if (!filter.OrderList.Assigned())
				{
					filter.OrderList = new List<NOrder>
					                   {
					                   	new NOrder("AbsenteeBeginDate", NOrderDir.Desc),

					                   };
				}
				// The query runs on the combined absentee and plan view, so plan rows and absentee
				// rows of the subordinates come back on the same page.
				var list = FilterDao.GetPageOf<AbsenteeAndPlanAllPositionHistoryEntity>(filter);

				dtoList.TotalCount = list.TotalCount;
				dtoList.PageNo = list.PageNo;
				dtoList.PageSize = list.PageSize;



				foreach (var item in list.Items)
				{
					var dto = item.InjectFrom<LeaveSubEmployeeDTO>();
					dto.State = item.IsPlan ? LeaveStateEnum.Plan : _leaveBusiness.DetermineLeaveState(item.RequestSupervisorConfirmation, item.RealisationState, item.RealisationSupervisorConfirmation);
					dto.StateDesc = NLanguageResource.Translate(dto.State);

					// The first row seen for an employee runs both definition checks and stores
					// them; later rows for that employee reuse the stored pair.
					if (approvalDefList.ContainsKey(item.EmployeeId))
					{
						dto.HasApprovalProcessAbsenceRequest = approvalDefList[item.EmployeeId].HasApprovalProcessAbsenceRequest;
						dto.HasApprovalProcessAbsenceUsage = approvalDefList[item.EmployeeId].HasApprovalProcessAbsenceUsage;
					}
					else
					{
						dto.HasApprovalProcessAbsenceRequest = DetermineApprovalProcess(ApprovalProcessTypeEnum.AbsenceRequest, item.EmployeeId);
						dto.HasApprovalProcessAbsenceUsage = DetermineApprovalProcess(ApprovalProcessTypeEnum.AbsenceUsage, item.EmployeeId);
						approvalDefList.Add(item.EmployeeId, new ValidApprovalDefDTO(dto.HasApprovalProcessAbsenceRequest, dto.HasApprovalProcessAbsenceUsage));
					}

					dtoList.Items.Add(dto);
				}
			}
			
			return dtoList;
		}

		public IPagedResult<LeaveSubEmployeeDTO> GetTeamLeaveListByLeaveState(int employeeId, FilterDTO filter, int leaveState, int level)
		{
			// The state criterion is ANDed onto the caller's filter before the team ids are added
			// in GetTeamLeaveList.
			filter.Criteria &= DetermineLeaveStateCriteria(leaveState);
			return GetTeamLeaveList(employeeId, filter, level);
		}


		/// <summary>
		/// Manager: employee without Organization License
		/// </summary>
		/// <param name="employeeId"></param>
		/// <param name="filter"></param>
		/// <param name="leaveState"></param>
		/// <returns></returns>
		public IPagedResult<LeaveSubEmployeeDTO> GetTeamLeaveListByLeaveStateWithoutOrgManLicense(int employeeId, FilterDTO filter, int leaveState, int level)
		{
			// Same state narrowing as the licensed variant, but subordinates are found through
			// position history.
			filter.Criteria &= DetermineLeaveStateCriteria(leaveState);
			return GetTeamLeaveListWithoutOrgManLicense(employeeId, filter, level);
		}

		/// <summary>
		/// Determines criteria filter conditions
		/// </summary>
		/// <param name="leaveState"></param>
		/// <returns></returns>
		public NCriteria DetermineLeaveStateCriteria(int leaveState)
		{
			// The three fields are compared as char values here, unlike AddStateFilters which
			// passes the enum values themselves. An unmatched state returns null, and callers AND
			// that result into their criteria as it is.
			switch ((LeaveStateEnum)leaveState)
			{
				case LeaveStateEnum.RequestOnApproval:
					return new NCriteria("InternalRequestSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Waiting) &
					       new NCriteria("InternalRealisationState", NCrType.Equal, (char)AbsenteeStateEnum.Waiting) &
					       new NCriteria("InternalRealisationSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Waiting);
				case LeaveStateEnum.RequestRejected:
					return new NCriteria("InternalRequestSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Rejected) &
					       new NCriteria("InternalRealisationState", NCrType.Equal, (char)AbsenteeStateEnum.Waiting) &
					       new NCriteria("InternalRealisationSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Waiting);
				case LeaveStateEnum.UsageOnApproval:
					return new NCriteria("InternalRequestSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Accepted) &
					       new NCriteria("InternalRealisationState", NCrType.Equal, (char)AbsenteeStateEnum.Waiting) &
					       new NCriteria("InternalRealisationSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Waiting);
				case LeaveStateEnum.CancellationOnApproval:
					return new NCriteria("InternalRequestSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Accepted) &
					       new NCriteria("InternalRealisationState", NCrType.Equal, (char)AbsenteeStateEnum.Used) &
					       new NCriteria("InternalRealisationSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Waiting);
				case LeaveStateEnum.CancellationRejected:
					return new NCriteria("InternalRequestSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Accepted) &
					       new NCriteria("InternalRealisationState", NCrType.Equal, (char)AbsenteeStateEnum.Used) &
					       new NCriteria("InternalRealisationSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Accepted);
				case LeaveStateEnum.Used:
					return new NCriteria("InternalRequestSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Accepted) &
					       new NCriteria("InternalRealisationState", NCrType.Equal, (char)AbsenteeStateEnum.Canceled) &
					       new NCriteria("InternalRealisationSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Waiting);
				case LeaveStateEnum.CancellationApproved:
					// This state is matched on the realisation state field alone, compared with
					// char.MinValue.
					return new NCriteria("InternalRealisationState", NCrType.Equal, char.MinValue);
				case LeaveStateEnum.UsageRejected:
					return new NCriteria("InternalRequestSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Accepted) &
					       new NCriteria("InternalRealisationState", NCrType.Equal, (char)AbsenteeStateEnum.Canceled) &
					       new NCriteria("InternalRealisationSupervisorConfirmation", NCrType.Equal, (char)ConfirmationEnum.Accepted);
				default:
					return null;
			}
		}

		/// <summary>
		/// Reports whether the employee has a valid approval definition for the given process type;
		/// the ApprovalBusiness is disposed before the answer is returned.
		/// </summary>
		private bool DetermineApprovalProcess(ApprovalProcessTypeEnum processType, int employeeId)
		{
			var hasValidDef = false;
			using (var business = new ApprovalBusiness(processType))
			{
				hasValidDef = business.HasValidDef((int)processType, employeeId);
			}
			return hasValidDef;
		}

		public double GetDuration(int absenceTypeId, DateTime beginDate, DateTime backToWorkDate, int employeeId, bool dayControl)
		{
			// The payroll integration implementation is chosen from the configured integration
			// mode, so the duration rules come from that implementation.
			var service = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[ProductConf.PayrollIntegrationMode]);
			// A duration of 0 is passed because the duration is the value being calculated from
			// the two dates.
			var duration = service.GetDurationCalculationInfo(employeeId, absenceTypeId.ToString(), beginDate, backToWorkDate, dayControl, 0);

			return service.CalculateAbsenteeDuration(duration);
		}

		public string GetBacktoWorkDate(int absenceTypeId, DateTime beginDate, DateTime backToWorkDate, double duration, int employeeId, bool dayControl)
		{
			var service = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[ProductConf.PayrollIntegrationMode]);
			// Here the known duration is passed in and the same calculation info is used to derive
			// the back-to-work date instead.
			var backToWorkDateInfo = service.GetDurationCalculationInfo(employeeId, absenceTypeId.ToString(), beginDate, backToWorkDate, dayControl, duration);

			return service.CalculateAbsenteeBacktoWorkDate(backToWorkDateInfo);
		}

		public void Edit(LeaveApiDTO dto)
		{
			// A new Absentee.Leave is created for each save; every state-change method below
			// persists through this method.
			var businessLayer = new Absentee.Leave();
			businessLayer.Edit(dto);
		}

		public void UpdateRealisation(LeaveApiDTO model, bool byEmployee = true)
		{
			// Marks the leave as used before saving, and the mail goes to the other party: the
			// supervisor when the employee made the change, otherwise the employee.
			model.RealisationState = AbsenteeStateEnum.Used;

			Edit(model);

			// Convert.ToDateTime on a null nullable date gives DateTime.MinValue, so missing
			// realisation dates reach the mail as that value.
			SendAbsenteeMail(model, byEmployee ? AbsenteeMailStateEnum.UsageByEmployeeUpdated : AbsenteeMailStateEnum.UsageBySupervisorUpdated, LangEmployee.Leave_Employee_Title_RealisationUpdate, byEmployee ? MailTo.Supervisor : MailTo.Employee, Convert.ToDateTime(model.RealisationBeginDate), Convert.ToDateTime(model.RealisationBackToWorkDate));
		}

		/// <summary>
		/// Wraps the approval start in a persister scope. The changes are committed only when a
		/// process actually starts and its first step has been run; when none starts, the direct
		/// mail is sent instead and nothing is committed here.
		/// </summary>
		private void StartApprovalProcess(ApprovalProcessTypeEnum approvalProcessType, AbsenteeMailStateEnum absenteeMailState, MailTo mailTo, LeaveApiDTO model)
		{
			using (var persister = new NPersister())
			{
				using (var business = new ApprovalBusiness(approvalProcessType, model.LeaveId))
				{
					if (business.StartApprovalProcess(model.EmployeeId))
					{
						business.ProcessNextStep();
						persister.Commit();
					}
					else
					{
						// The ?? fallbacks use the requested dates when no realisation dates are
						// set.
						SendAbsenteeMail(model, absenteeMailState, LangEmployee.Leave_Employee_Title_RealisationUpdate, mailTo, Convert.ToDateTime(model.RealisationBeginDate ?? model.BeginDate), Convert.ToDateTime(model.RealisationBackToWorkDate ?? model.BackToWorkDate));
					}
				}
			}
		}

		public void SaveAbsenteeAsUsedBySupervisor(LeaveApiDTO model)
		{
			// The requested dates, days, hours, minutes and times are copied into the realisation
			// fields, so the supervisor records the usage exactly as it was requested.
			model.RealisationState = AbsenteeStateEnum.Used;
			model.RealisationBeginDate = model.BeginDate;
			model.RealisationBackToWorkDate = model.BackToWorkDate;
			model.RealisationDays = model.RequestedDays;
			model.RealisationHours = model.RequestedHours;
			model.RealMinute = model.RequestedMinute;
			model.RealBeginTime = model.RequestBeginTime;
			model.RealEndTime = model.RequestEndTime;

			// The usage approval is started before the model is saved; the Edit below persists the
			// copied realisation values afterwards.
			StartApprovalProcess(ApprovalProcessTypeEnum.AbsenceUsage, AbsenteeMailStateEnum.UsageBySupervisorUpdated, MailTo.Employee, model);
			
			Edit(model);
		}

		public void RemoveRealisation(LeaveApiDTO model)
		{
			// Every realisation field is cleared and the state goes back to Waiting, which returns
			// the leave to an approved request with no usage.
			model.RealisationState = AbsenteeStateEnum.Waiting;
			model.RealisationBeginDate = null;
			model.RealisationBackToWorkDate = null;
			model.RealisationDays = null;
			model.RealisationHours = null;
			model.RealMinute = null;
			model.RealBeginTime = null;
			model.RealEndTime = null;
			model.RealisationState = AbsenteeStateEnum.Waiting;

			Edit(model);
			// The realisation dates were just set to null, so the ?? fallbacks send the requested
			// begin and back-to-work dates in the mail.
			SendAbsenteeMail(model, AbsenteeMailStateEnum.UsageSupervisorRemoved, LangEmployee.Leave_Employee_Title_RealisationRemove, MailTo.Supervisor, Convert.ToDateTime(model.RealisationBeginDate ?? model.BeginDate), Convert.ToDateTime(model.RealisationBackToWorkDate ?? model.BackToWorkDate));
		}

        public void ApproveRealisationConfirmation(LeaveApiDTO model)
        {
            // Both validations throw before anything is changed, so a leave with missing
            // realisation data or an overlapping request stays untouched.
            RealisationInfoHasToBeFilled(model);
            ValidateAbsenteeRequestDate(model);
            model.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;

            Edit(model);
            SendAbsenteeMail(model, AbsenteeMailStateEnum.UsageBySupervisorApproved, LangEmployee.Leave_Employee_Title_RealisationApprove, MailTo.Employee, Convert.ToDateTime(model.RealisationBeginDate ?? model.BeginDate), Convert.ToDateTime(model.RealisationBackToWorkDate ?? model.BackToWorkDate));

            // With automatic migration on, only this single leave id is passed to the payroll
            // integration, right after the approval is saved and mailed.
            if (SettingsHelper.Instance.MigrateAbsenceAuto)
            {
                var migrateAbsentee = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[ProductConf.PayrollIntegrationMode]);
                var absenceList = new int[] { model.LeaveId };
                migrateAbsentee.Migrate(absenceList);
            }
        }

        public void AcceptAsSupervisor(LeaveApiDTO model)
		{
			// Accepting a request changes only the request confirmation; the realisation fields
			// are left alone.
			model.RequestSupervisorConfirmation = ConfirmationEnum.Accepted;

			Edit(model);
			SendAbsenteeMail(model, AbsenteeMailStateEnum.EmployeeApproved, LangEmployee.Leave_Employee_Title_RequestApprove, MailTo.Employee, Convert.ToDateTime(model.BeginDate), Convert.ToDateTime(model.BackToWorkDate));
		}

		public void ApproveCancellation(LeaveApiDTO model)
		{
			// Accepts the pending cancellation by setting the realisation confirmation, and mails
			// the employee with the requested dates.
			model.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;

			Edit(model);
			SendAbsenteeMail(model, AbsenteeMailStateEnum.CompanyApprovedBySupervisor, LangEmployee.Leave_Employee_Title_CancellationApprove, MailTo.Employee, Convert.ToDateTime(model.BeginDate), Convert.ToDateTime(model.BackToWorkDate));
		}

		public void SaveAbsenteeAsUsed(LeaveApiDTO model)
		{
			// The usage is saved before the approval process starts, so the ApprovalBusiness works
			// on a persisted Used state; without a started process the supervisor is mailed
			// instead.
			model.RealisationState = AbsenteeStateEnum.Used;

			Edit(model);
			using (var persister = new NPersister())
			{
				using (var business = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenceUsage, model.LeaveId))
				{
					if (business.StartApprovalProcess(model.EmployeeId))
					{
						business.ProcessNextStep();
						persister.Commit();
					}
					else
					{
						SendAbsenteeMail(model, AbsenteeMailStateEnum.UsageByEmployeeCreated, LangEmployee.Leave_Employee_Title_Usage, MailTo.Supervisor, Convert.ToDateTime(model.RealisationBeginDate ?? model.BeginDate), Convert.ToDateTime(model.RealisationBackToWorkDate ?? model.BackToWorkDate));
					}
				}
			}
		}

		public void RemoveCancellation(LeaveApiDTO model, bool byEmployee = true)
		{
			// Returns the realisation state to Waiting, and the mail goes to whichever party did
			// not make the change.
			model.RealisationState = AbsenteeStateEnum.Waiting;

			Edit(model);
			SendAbsenteeMail(model, byEmployee ? AbsenteeMailStateEnum.UsageByEmployeeCancelled : AbsenteeMailStateEnum.UsageBySupervisorCancelled, LangEmployee.Leave_Employee_Title_UsageRemove, byEmployee ? MailTo.Supervisor : MailTo.Employee, model.BeginDate, model.BackToWorkDate);
		}

        /// <summary>
        /// Cancels an absentee request, or restarts the usage approval of an approved usage that is not migrated yet.
        /// </summary>
        /// <param name="model"></param>
        public void CancelAbsenteeRequest(LeaveApiDTO model, bool isUsedApproved, bool byEmployee = true)
        {
            // Without an approved usage this is a plain request cancellation: the state becomes
            // Canceled, the leave is saved, a mail is sent and the method returns.
            if (!isUsedApproved)
            {
                model.RealisationState = AbsenteeStateEnum.Canceled;

                Edit(model);
                SendAbsenteeMail(model, byEmployee ? AbsenteeMailStateEnum.RequestByEmployeeCancelled : AbsenteeMailStateEnum.RequestBySupervisorCancelled, LangEmployee.Leave_Employee_Title_RequestCancel, byEmployee ? MailTo.Supervisor : MailTo.Employee, model.BeginDate, model.BackToWorkDate);
                return;
            }

            // An approved usage that has already been migrated, meaning LLogicalRef is above zero,
            // cannot be reopened and throws before any change.
            if (IsMigratedAbsentee(model))
            {
                throw new Exception(NLanguageResource.Translate(LangEmployee.Absentee_CannotCancelRequestOperation));
            }

            var absenteeId = model.LeaveId;
            // A usage approval instance must already exist for this leave; if the query finds no
            // rows the method throws and nothing is changed.
            if (BaseDAO.GetByExpression<ApprovalInsListEntity>(i => i.ProcessObjectId == absenteeId && i.ProcessTypeId == ApprovalProcessTypeEnum.AbsenceUsage.ToInt()).Count == 0)
            {
                throw new Exception(NLanguageResource.Translate(LangAbsence.UsageApprovalProcessNotFound));
            }

            // Both realisation fields go back to Waiting so the usage is treated as awaiting
            // approval again.
            model.RealisationSupervisorConfirmation = ConfirmationEnum.Waiting;
            model.RealisationState = AbsenteeStateEnum.Waiting;

            Edit(model);
            using (var persister = new NPersister())
            {
                using (var business = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenceUsage, model.LeaveId))
                {
                    // Old approval steps are deleted only when a definition is in effect now. The
                    // Flush writes those deletions before the new process is started in the same
                    // scope.
                    if (business.HasApprovalDef(DateTime.Now))
                    {
                        business.DeleteOldSteps(model.LeaveId, ApprovalProcessTypeEnum.AbsenceUsage.ToInt());
                        persister.Flush();
                    }
                    // Commit happens only when a new process starts; when none starts no mail is
                    // sent on this path.
                    if (business.StartApprovalProcess(model.EmployeeId))
                    {
                        business.ProcessNextStep();
                        persister.Commit();
                    }
                }
            }
        }

        public void RemoveConfirmation(LeaveApiDTO model, bool hasApprovalProcessAbsenceRequest)
		{
			// Returns the request to waiting; with an approval process it restarts that process,
			// otherwise the employee is mailed.
			model.RequestSupervisorConfirmation = ConfirmationEnum.Waiting;

			Edit(model);
            if (hasApprovalProcessAbsenceRequest)
            {
                using (var business = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenceRequest, model.LeaveId))
                {
                    business.RestartApprovalProcess(model.LeaveId, model.EmployeeId, ApprovalProcessTypeEnum.AbsenceRequest);
                }
            }
            else
            {
                SendAbsenteeMail(model, AbsenteeMailStateEnum.RequestByEmployeeCanceled, LangEmployee.Leave_Employee_Title_RequestConfirmationRemove, MailTo.Employee, model.BeginDate, model.BackToWorkDate);
            }
		}

		public void RejectRequestAsSupervisor(LeaveApiDTO model)
		{
			// Rejecting changes only the request confirmation, and the employee is notified with
			// the requested dates.
			model.RequestSupervisorConfirmation = ConfirmationEnum.Rejected;

			Edit(model);
			SendAbsenteeMail(model, AbsenteeMailStateEnum.EmployeeRejected, LangEmployee.LEAVE_REJECTED_REQUEST_MAIL_TITLE, MailTo.Employee, model.BeginDate, model.BackToWorkDate);
		}

		public void RemoveCancellationConfirmation(LeaveApiDTO model)
		{
			// Puts the cancellation back to awaiting confirmation by resetting only the
			// realisation confirmation.
			model.RealisationSupervisorConfirmation = ConfirmationEnum.Waiting;

			Edit(model);
			SendAbsenteeMail(model, AbsenteeMailStateEnum.CompanyApprovedByEmployee, LangEmployee.LEAVE_REMOVE_CANCELLATION_CONFIRMATION_TITLE, MailTo.Employee, model.BeginDate, model.BackToWorkDate);
		}

        /// <summary>
        /// Removes rejection, sets state to request confirmation and uses approval if valid definition exists
        /// </summary>
        /// <param name="model"></param>
        public void RemoveRejection(LeaveApiDTO model)
		{
			// Overlap is checked before anything changes, so a rejected leave that now collides
			// with another leave stays rejected.
			if (IntersectingAbsentee(model))
				throw new Exception(NLanguageResource.Translate(LangEmployee.Leave_Employee_Message_IntersectingAbsentee));

			model.RequestSupervisorConfirmation = ConfirmationEnum.Waiting;

			// Any failure while saving is rethrown as the overlap message, and the original
			// exception is not kept.
			try
			{
				Edit(model);
			}
			catch
			{
				throw new Exception(NLanguageResource.Translate(LangEmployee.Leave_Employee_Message_IntersectingAbsentee));
			}

			var approvalStarted = false;
			using (var business = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenceRequest, model.LeaveId))
			{
				// The approval process is restarted when a definition is in effect now; otherwise
				// the supervisor is mailed in its place.
				approvalStarted = business.HasApprovalDef(DateTime.Now);
				if (approvalStarted)
				{
					business.RestartApprovalProcess(model.LeaveId, model.EmployeeId, ApprovalProcessTypeEnum.AbsenceRequest);
				}
			}
			if (!approvalStarted)
			{
				SendAbsenteeMail(model, AbsenteeMailStateEnum.RequestApprovedByCompany, LangEmployee.LEAVE_ACCEPTED_REQUEST_MAIL_TITLE, MailTo.Supervisor, model.BeginDate, model.BackToWorkDate);
			}
		}

		/// <summary>
		/// Operations run in list order and each absence is handled on its own, so an exception on
		/// one stops the loop and leaves the earlier ones already applied. An unknown operation
		/// string is skipped without error. The cancel and remove-cancellation cases pass
		/// byEmployee as false, so these are supervisor-side actions.
		/// </summary>
		public void MultipleOperation(List<LeaveApiDTO> absenceList, string operation)
		{
			foreach (var absence in absenceList)
			{
				switch (operation)
				{
					case "ApproveRequest":
						AcceptAsSupervisor(absence);
						break;
					case "ApproveUsed":
						ApproveRealisationConfirmation(absence);
						break;
					case "ApproveCancellation":
						ApproveCancellation(absence);
						break;
					case "RejectRequest":
						RejectRequestAsSupervisor(absence);
						break;
					case "MakeUsage":
						SaveAbsenteeAsUsedBySupervisor(absence);
						break;
					case "CancelAbsence":
						CancelAbsenteeRequest(absence, false, false);
						break;
					case "CancelUsedApproved":
						CancelAbsenteeRequest(absence, true, false);
						break;
					case "RemoveRejection":
						RemoveRejection(absence);
						break;
					case "RemoveCancellation":
						RemoveCancellation(absence, false);
						break;
					case "RemoveCancellationConfirmation":
						RemoveCancellationConfirmation(absence);
						break;
				}
			}
		}

		/// <summary>
		/// Checks whether an absentee is migrated or not
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public bool IsMigratedAbsentee(LeaveApiDTO model)
		{
			// A positive LLogicalRef marks the leave as migrated; zero or a negative value does
			// not.
			if (model.LLogicalRef > 0)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Sends a mail to an employee about an absentee
		/// </summary>
		/// <param name="model"></param>
		/// <param name="state"></param>
		/// <param name="title"></param>
		/// <param name="mailto"></param>
		/// <param name="begindate"></param>
		/// <param name="endDate"></param>
		public void SendAbsenteeMail(LeaveApiDTO model, AbsenteeMailStateEnum state, LangEmployee title, MailTo mailto, DateTime begindate, DateTime endDate)
		{
		    // Each call creates a new AbsenceBusiness and hands all arguments on to it unchanged.
		    new AbsenceBusiness().SendAbsenteeMailForApi(model, state, title, mailto, begindate, endDate);
		}

		/// <summary>
		/// Changes absentee request to absentee plan
		/// </summary>
		/// <param name="absenteeRequestId"></param>
		public void ChangeAbsenteeRequestToAbsenteePlan(int absenteeRequestId)
		{
			// The request may be missing, but a linked plan is required; when no plan is found
			// this throws before anything is touched.
			var absenteeRequest = BaseDAO.Get<AbsenteeEntity>(absenteeRequestId);
			var absenteePlanItems = BaseDAO.GetByExpression<AbsenteePlanEntity>(p => p.AbsenteeId == absenteeRequestId);

			if (absenteePlanItems.Count == 0)
				throw new Exception(NLanguageResource.Translate(LangEmployee.IZIN_PLANI_BULUNAMADI));

			// Only the first linked plan is reverted.
			var absenteePlan = absenteePlanItems[0];

			// Nothing happens unless the request exists and is still waiting for the supervisor.
			// The order matters: the running approval is cancelled, the plan is detached from the
			// request and set back to Planned, and only then is the request deleted.
			if (absenteeRequest != null && absenteeRequest.RequestSupervisorConfirmation == ConfirmationEnum.Waiting)
			{
				CancelAbsenteeRequestApprovalProcess(absenteeRequest);
                UpdateAbsenteePlanAsPlanned(absenteePlan);
			    BaseDAO.Delete(absenteeRequest);
			}
		}

		private void UpdateAbsenteePlanAsPlanned(AbsenteePlanEntity absenteePlanEntity)
		{
            // Clearing AbsenteeId unlinks the plan so it no longer points at the request about to
            // be deleted.
            absenteePlanEntity.AbsenteeId = null;
            absenteePlanEntity.State = CharAbsenteePlanStateEnum.Planned;
			BaseDAO.Update(absenteePlanEntity);
		}

		/// <summary>
		/// Cancels approval process of absentee request related with the given absentee.
		/// </summary>
		/// <param name="absenteeEntity"></param>
		private void CancelAbsenteeRequestApprovalProcess(AbsenteeEntity absenteeEntity)
		{
			using (var persister = new NPersister())
			{
				using (var business = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenceRequest, absenteeEntity.AbsenteeId))
				{
					using (var insBusiness = new ApprovalInsBusiness())
					{
						// The cancellation is committed only when the employee has a valid
						// definition and an approval instance exists for this absentee; in every
						// other case the scope closes without a commit.
						if(business.HasValidDef(1, absenteeEntity.EmployeeId))
						{
							var insDTO = insBusiness.GetApprovalIns(1, absenteeEntity.AbsenteeId);
							if (insDTO != null)
							{
                                business.CancelApprovalProcessByInsMasterId(false, insDTO);
								persister.Commit();
							}

						}
					}
				}
			}
		}

		/// <summary>
		/// Validates realisation info is filled.
		/// </summary>
		/// <param name="model"></param>
		public void RealisationInfoHasToBeFilled(LeaveApiDTO model)
		{
			// A DateTime.MinValue in either realisation date counts as not filled.
			if (model.RealisationBeginDate == DateTime.MinValue || model.RealisationBackToWorkDate == DateTime.MinValue)
			{
				throw new Exception(NLanguageResource.Translate(LangEmployee.LEAVE_DATES_SHOULD_BE_FILLED));
			}

			// The nullable sum is null when either part is null, and null == 0 is false. So days
			// 0, hours 0 and minutes 0 throws; days 1 passes; and days null skips this check.
			double? realisationTotalDuration = model.RealisationDays + model.RealisationHours;
			if (realisationTotalDuration == 0 && model.RealMinute == 0)
			{
				throw new Exception(NLanguageResource.Translate(LangEmployee.RealisationDayAndHourCannotBeZero));
			}
		}

		/// <summary>
		/// Validates that the absentee request doesn't intersect another absentee request.
		/// </summary>
		/// <param name="model"></param>
		public void ValidateAbsenteeRequestDate(LeaveApiDTO model)
		{
			// The DTO is mapped to an entity so the DAO can look for an overlapping absentee
			// request.
			if (AbsenteeDAO.GetIntersectingAbsenteeRequest(new AbsenteeMapper().ApiDtoToEntity(model)))
			{
				throw new Exception(NLanguageResource.Translate(LangEmployee.Leave_Employee_Message_IntersectingAbsentee));
			}
		}

		public bool IntersectingAbsentee(LeaveApiDTO model)
		{
			// Returns false without querying when the rejection reason is the translated
			// cost-account check message or when either date is unassigned; the DAO overlap query
			// runs only after both tests pass.
			return model.RejectionReason != NLanguageResource.Translate(LangEmployee.Leave_Employee_Message_ErrorOnCostAccountCheck)
				&& model.BeginDate.Assigned() && model.BackToWorkDate.Assigned()
				&& EmployeeAbsenteeDAO.GetIntersectingAbsentees(new AbsenteeMapper().ApiDtoToEntity(model));
		}

		/// <summary>
		/// Gets scheduler data (absentee and plan) whole subordinates of selected user without organization manager license
		/// </summary>
		/// <param name="employeeId"></param>
		/// <returns></returns>
		public IList<LeavePlanSchedulerDTO> GetSchedulerDataWithoutOrganizationManLicense(int employeeId)
		{
			IList<int> subEmployeeIdList = GetSubEmployeeIdListWithoutOrgManLicense(employeeId);

			List<AbsenteeAndPlanAllPositionHistoryEntity> list = new List<AbsenteeAndPlanAllPositionHistoryEntity>();
			foreach (var subEmployeeId in subEmployeeIdList)
			{
				// Each subordinate costs two queries, absentees first and then plans, so N
				// subordinates mean 2N queries. In the combined list each employee's absentees
				// come before that employee's plans.
				var absenteeList = BaseDAO.GetByExpression<AbsenteeAndPlanAllPositionHistoryEntity>(i => i.EmployeeId == subEmployeeId && !i.IsPlan);
				var planList = BaseDAO.GetByExpression<AbsenteeAndPlanAllPositionHistoryEntity>(i => i.EmployeeId == subEmployeeId && i.IsPlan);
				foreach (var absentee in absenteeList)
				{
					list.Add(absentee);
				}
				foreach (var plan in planList)
				{
					list.Add(plan);
				}
			}

			return LeaveSchedulerMapper.AbsenteeAndPlanEntityToSchedulerDto(list);
		}

		private IList<int> GetSubEmployeeIdListWithoutOrgManLicense(int employeeId)
		{
			// Subordinates are employees on open position history rows, where EndDate is null,
			// whose SupervisorInfoCode equals the given employee id.
			IList<int> subEmployeeIdList = BaseDAO.GetByExpression<PositionHistoryToSelectEntity>(i => i.SupervisorInfoCode != null && i.EndDate == null && i.EmployeeId != null && i.SupervisorInfoCode == employeeId)
				.Select(i => (int)i.EmployeeId).ToList();
			return subEmployeeIdList;
		}

		/// <summary>
		/// Gets scheduler data by type (plan, request, real) - 0 or more parameter
		/// </summary>
		/// <param name="employeeId"></param>
		/// <param name="departmentCode"></param>
		/// <param name="positionCode"></param>
		/// <param name="searchPassive"></param>
		/// <param name="level"></param>
		/// <param name="plan"></param>
		/// <param name="request"></param>
		/// <param name="real"></param>
		/// <returns></returns>
		public IList<LeavePlanSchedulerDTO> GetSchedulerDataByType(int? employeeId, int authenticatedEmployeeId, string departmentCode, string positionCode, bool searchPassive, string level, bool plan, bool request, bool real)
		{
			// Filtering by department, position, level, passive employees and the plan, request
			// and real flags is all done in the DAO query; this method only maps the rows.
			IList<GantLeaveDto> ganttAbsence = EmployeeAbsenteeDAO.GetGanttDataByType(employeeId, authenticatedEmployeeId, departmentCode, positionCode, searchPassive, level, plan, request, real);
			return new LeaveSchedulerMapper().GantDtoToSchedulerDto(ganttAbsence);
		}

		public SchedulerFilterDTO GetSchedulerFilterData(int employeeId)
		{
			var result = new SchedulerFilterDTO(EmployeeAbsenteeDAO.GetAllEmployeesForGant(employeeId));
			// An empty list is set first and is replaced by the connected levels further down.
			result.Levels = new SelectList(new List<SelectListItem>(), "Value", "Text");
			result.EmployeeId = employeeId;
			int connectedMaxLevel = new AbsenceBusiness().GetMaxLevelConnectedToEmployee(result.EmployeeId);
			// The dropdown maximum is derived from the highest level connected to the employee,
			// and the level list is built from it together with the second-manager flag.
			result.MaxLevel = new AbsenceBusiness().GetDropDownLevel(result.EmployeeId, connectedMaxLevel);
			bool isSecondManager = B2EDAO.IsSecondManager(result.EmployeeId);
			result.Levels = new AbsenceBusiness().GetConnectedLevelList(result.MaxLevel, isSecondManager);

			using (var business = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenceRequest))
			{
				// The approval-definition flag is checked against today's date.
				result.HasApprovalDef = business.HasApprovalDef(DateTime.Today);
			}

			return result;
		}
		public MyTeamAbsenteesFilterDTO GetMyTeamAbsenteesFilterData(int employeeId)
		{
			var result = new MyTeamAbsenteesFilterDTO();
			result.Levels = new SelectList(new List<SelectListItem>(), "Value", "Text");

			// An unauthenticated request gets an empty level list and MaxLevel 1, and EmployeeId
			// is left unset.
			if (LogonDetail.Current.IsAuthenticated)
			{
				result.EmployeeId = employeeId;
				int connectedMaxLevel = new AbsenceBusiness().GetMaxLevelConnectedToEmployee(result.EmployeeId);
				result.MaxLevel = new AbsenceBusiness().GetDropDownLevel(employeeId, connectedMaxLevel);
				bool isSecondManager = B2EDAO.IsSecondManager(result.EmployeeId);
				result.Levels = new AbsenceBusiness().GetConnectedLevelList(result.MaxLevel, isSecondManager);
			}
			else
			{
				result.MaxLevel = 1;
			}

			return result;
		}
		public MyTeamAbsenteeRequestFilterDTO GetMyTeamAbsenteeRequestFilterData(int employeeId)
		{
			var result = new MyTeamAbsenteeRequestFilterDTO();
			result.Levels = new SelectList(new List<SelectListItem>(), "Value", "Text");

			AbsenceBusiness absenceBusiness = new AbsenceBusiness();
            result.EmployeeId = employeeId;
            int connectedMaxLevel = absenceBusiness.GetMaxLevelConnectedToEmployee(result.EmployeeId);
			// Capping before GetDropDownLevel keeps this dropdown within two levels, for example
			// connected 4 becomes 2 while connected 1 stays 1.
			connectedMaxLevel = Math.Min(connectedMaxLevel, B2EMyTeamAbsenteeRequestAllowedMaxLevel);
			result.MaxLevel = absenceBusiness.GetDropDownLevel(employeeId, connectedMaxLevel);
			bool isSecondManager = B2EDAO.IsSecondManager(result.EmployeeId);
			result.Levels = absenceBusiness.GetConnectedLevelList(result.MaxLevel, isSecondManager);
			
			return result;
		}

		public B2ELeaveViewData GetB2EViewData(int employeeId)
		{
			B2ELeaveViewData result = new B2ELeaveViewData();
			// The team-related tabs share one visibility check; the team request tab also needs
			// ShowSubEmployeeAbsenteeRequest.
			var isB2EMyTeamTabVisible = IsB2eMyTeamTabVisible(employeeId);

			result.MineTab.Visible = SettingsHelper.Instance.ShowAbsenteeOnB2e;

			result.MyTeamTab.Visible = isB2EMyTeamTabVisible && SettingsHelper.Instance.ShowSubEmployeeAbsenteeRequest;

			result.MyTeamRemainingLeaveTab.Visible = isB2EMyTeamTabVisible;

			result.MyTeamSchedulerTab.Visible = isB2EMyTeamTabVisible;

			// This must run after all tab flags are set, because it reads them from result; the
			// layout button and add action follow the menu item.
			result.MenuItem.Visible = B2EViewDataHelper.HasVisibleTabs(result);
			
			result.LayoutButtonVisible = result.MenuItem.Visible;
			result.AddActionVisible = result.LayoutButtonVisible;
			result.AddForMyTeamActionVisible = result.MyTeamTab.Visible;
			result.AbsentEmployeesWidgetVisible = SettingsHelper.Instance.ShowWhoIsAbsentOnB2e;
			result.RemainingAbsencesWidgetVisible = SettingsHelper.Instance.ShowAbsenteeOnB2e;
			result.B2EAbsenceInfo = _settingsBusiness.GetB2EAbsenceSettings().AbsenceInfoTab;
			
			return result;
		}

		private bool IsB2eMyTeamTabVisible(int employeeId)
		{
			var employeeHasSubEmployees = B2EDAO.hasAdminLineEmployees(employeeId);
            var isSecondManager = B2EDAO.IsSecondManager(employeeId);
            // ShowAbsenteeOnB2e is required in all cases; beyond that the employee needs
            // administrative-line subordinates, or must be a second manager with the
            // second-manager setting on. The non-short-circuit & has no effect here because both
            // DAO calls have already run.
            return SettingsHelper.Instance.ShowAbsenteeOnB2e && (employeeHasSubEmployees || SettingsHelper.Instance.ShowSecondManagerSubEmployeeAbsenteeRequest & isSecondManager);
		}

		/// <summary>
		/// Returns b2e views scheduler event list data with related employeeId
		/// </summary>
		/// <param name="employeeId"></param>
		/// <returns></returns>
		public IList<LeavePlanSchedulerEventModel> GetSchedulerEventListByEmployeeId(int employeeId)
		{
			var schedulerEventList = new List<LeavePlanSchedulerEventModel>();
			// Plan events are included only when the plan setting is on, and they come before the
			// leave events in the result.
			if (SettingsHelper.Instance.ShowAbsenteePlanOnB2E)
			{
				schedulerEventList.AddRange(GetPlanEventList(employeeId));
			}
			schedulerEventList.AddRange(GetLeaveEventList(employeeId));

			return schedulerEventList;
		}

		/// <summary>
		/// Returns scheduler plan event list with related employeeId
		/// </summary>
		/// <param name="employeeId"></param>
		/// <returns></returns>
		private IList<LeavePlanSchedulerEventModel> GetPlanEventList(int employeeId)
		{
			var planEventList = new List<LeavePlanSchedulerEventModel>();
			// Every plan event uses the name of absence type code "1" as its title and
			// description, or an empty string when that type is not found.
			var absenceType = new AbsenceType().GetDtoByCode("1");
			var absenceTypeName = absenceType.Assigned() ? absenceType.Name : String.Empty;

			// Only plans still in the Planned state are shown; plans linked to a request are left
			// out.
			foreach (var absenteePlan in BaseDAO.GetByExpression<AbsenteePlanEntity>(i => i.EmployeeId == employeeId && i.State == CharAbsenteePlanStateEnum.Planned))
			{
				var leavePlanSchedulerEventModel = _schedulerMapper.AbsenteePlanEntityToLeavePlanSchedulerEventModel(absenteePlan);
				leavePlanSchedulerEventModel.Title = absenceTypeName;
				leavePlanSchedulerEventModel.Description = absenceTypeName;
				planEventList.Add(leavePlanSchedulerEventModel);
			}
			
			return planEventList;
		}

		/// <summary>
		/// Returns scheduler leave (absentee) event list with related employeeId
		/// </summary>
		/// <param name="employeeId"></param>
		/// <returns></returns>
		private IList<LeavePlanSchedulerEventModel> GetLeaveEventList(int employeeId)
		{
			var leaveEventList = new List<LeavePlanSchedulerEventModel>();
			foreach (var emplyAbs in GetSchedulerAbsenteeListByEmployeeId(employeeId))
			{
				var leavePlanSchedulerEventModel = _schedulerMapper.EmployeeAbsenteeEntityToLeavePlanSchedulerEventModel(emplyAbs);
				// Each event shows the translated leave state worked out from the same three
				// fields used by the lists.
				LeaveStateEnum leaveState = _leaveBusiness.DetermineLeaveState(emplyAbs.RequestSupervisorConfirmation, emplyAbs.RealisationState, emplyAbs.RealisationSupervisorConfirmation);
				leavePlanSchedulerEventModel.StateDisplay = NLanguageResource.Translate(leaveState);
				leaveEventList.Add(leavePlanSchedulerEventModel);
			}
			return leaveEventList;
		}

		private IList<EmployeeAbsenteeEntity> GetSchedulerAbsenteeListByEmployeeId(int employeeId)
		{
			// Rejected or cancelled leaves, consolidated rows, and rows with no requested or
			// realised days or hours are left off the scheduler.
			return BaseDAO.GetByExpression<EmployeeAbsenteeEntity>(i => i.EmployeeId == employeeId &&
				i.InternalRealisationSupervisorConfirmation != (int)ConfirmationEnum.Rejected &&
				i.InternalRequestSupervisorConfirmation != (int)ConfirmationEnum.Rejected &&
				i.InternalRealisationState != (int)AbsenteeStateEnum.Canceled && i.ConsolidatedRecordId == null &&
				(i.RequestedDays > 0 || i.RequestedHours > 0 || i.RealisationDays > 0 || i.RealisationHours > 0));
		}

		public bool LeaveRequestRedirectPopUpAllowed(int leaveId)
		{
			var leave = BaseDAO.Get<AbsenteeAllEntity>(leaveId);
			// True only when the leave's state works out to RequestOnApproval; every other state
			// returns false.
			return _leaveBusiness.DetermineLeaveState(leave.RequestSupervisorConfirmation, leave.RealisationState, leave.RealisationSupervisorConfirmation) == LeaveStateEnum.RequestOnApproval;
		}
	}
}
