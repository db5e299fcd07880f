/*
 * Runs an approval workflow instance for one process type and one process object. It picks a
 * definition from the employee's classification, turns each definition step into instance steps
 * for the resolved assignees, and advances the instance one OrderNo group at a time. It also
 * auto-settles timed-out steps and can cancel, delete or restart an instance. The constructor
 * loads the process type, and StartApprovalProcess loads the employee's org history into a field
 * that GetAssigneeList and the org item helpers read. ProcessNextStep reads step statuses to
 * finish the instance or open the next group, scheduling expiration and remainder jobs and sending
 * notifications. Failures in those side jobs are kept as warnings rather than thrown.
 */
using System;
using System.Collections.Generic;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DTO.Approval;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Business.Notification;
using System.Web.Mvc;
using Dorlevel.HR.DTO.Enums;
using System.Net.Mail;
using Dorlevel.Framework.Core.AppInitialize.AppEnvDll;
using Dorlevel.HR.Business.User;
using Dorlevel.HR.DTO.User;
using Dorlevel.Framework.AJM.Contracts;
using Dorlevel.HR.Business.AJM;
using Dorlevel.HR.Business.Ajm;
using Dorlevel.HR.Lib;
using Dorlevel.HR.DataAccess.Organization;
using Dorlevel.HR.Entity.OrganizationChart;
using Dorlevel.Framework.Persister;

namespace Dorlevel.HR.Business.Approval
{
	public class ApprovalBusiness : HrBaseBusiness
	{
		#region Private Variables
		/// <summary>
		/// Scope value derived from the employee's classification; set by StartApprovalProcess, and
		/// a blank value makes HasValidDefinition return false without any lookup.
		/// </summary>
		private string _apprScopeValue = string.Empty;

		/// <summary>
		/// Loaded by both constructors; the methods that look up definitions or instances by type
		/// read its Id.
		/// </summary>
		private ProcessTypeDTO _processTypeDto;

		/// <summary>
		/// Definition found by HasValidDefinition; StartApprovalProcess copies its steps, so that
		/// check must run first.
		/// </summary>
		private ProcessTypeApprovalDTO _approvalDto;

		/// <summary>
		/// Org history of the employee last loaded by GetEmpOrgHistory; GetAssigneeList and the
		/// GetOrgItem helpers read it, so it must be loaded before they run, and it is null until
		/// then.
		/// </summary>
		private List<OrgHistoryDTO> _empOrgHistory;

		/// <summary>
		/// Stays zero with the one-argument constructor until RestartApprovalProcess sets it, so
		/// history, cancel and ProcessNextStep would target object 0 before that.
		/// </summary>
		private int _processObjectId;

		/// <summary>
		/// Warnings from ProcessNotStartedSteps; nothing clears it, so they build up for the life
		/// of this object.
		/// </summary>
		private List<string> _messages = new List<string>();
		#endregion

		#region Constructors

		public ApprovalBusiness(ApprovalProcessTypeEnum processType, int processObjectId)
		{
			_processObjectId = processObjectId;
			GetProcessType(processType);
		}

		public ApprovalBusiness(ApprovalProcessTypeEnum processType)
		{
			GetProcessType(processType);
		}

		#endregion

		#region Public Methods	

		/// <summary>
		/// Looks for a definition valid at the given date using the current _apprScopeValue, which
		/// only StartApprovalProcess fills.
		/// </summary>
		public bool HasApprovalDef(DateTime date)
		{
			using (ProcessTypeBusiness bus = new ProcessTypeBusiness())
			{
				ProcessTypeApprovalDTO processTypeApprovalDto = bus.GetApprovalDefOfProcess(_processTypeDto.Id, _apprScopeValue, date);
				return (processTypeApprovalDto != null);
			}
		}

		/// <summary>
		/// Uses the given object id, not the one held in _processObjectId; true when an instance of
		/// this process type is found for it.
		/// </summary>
		public bool IsInApprovalProcess(int objectId)
		{
			using (ApprovalInsBusiness bus = new ApprovalInsBusiness())
			{
				ApprovalInsMasterDTO approvalInsMaster = bus.GetApprovalIns(_processTypeDto.Id, objectId);
				return approvalInsMaster != null;
			}
		}

		/// <summary>
		/// Filters by both this process type id and _processObjectId; the returned rows carry the
		/// step ids that the cancel methods work through.
		/// </summary>
		public List<ApprovalInsListDTO> GetApprovalHistory()
		{
			using (ApprovalInsBusiness bus = new ApprovalInsBusiness())
			{
				FilterDTO filter = new FilterDTO();
				filter.Criteria = new NCriteria("ProcessTypeId", NCrType.Eq, _processTypeDto.Id);
				filter.Criteria = filter.Criteria & new NCriteria("ProcessObjectId", NCrType.Eq, _processObjectId);

				List<ApprovalInsListDTO> insList = bus.GetApprovalInsList(filter);
				return insList;
			}
		}

		/// <summary>
		/// Same history for one instance picked by master id, independent of the fields.
		/// </summary>
		public List<ApprovalInsListDTO> GetApprovalHistoryByMasterId(int insMasterId)
		{
			using (ApprovalInsBusiness bus = new ApprovalInsBusiness())
			{
				FilterDTO filter = new FilterDTO();
				filter.Criteria = new NCriteria("AppInsMasterId", NCrType.Eq, insMasterId);

				List<ApprovalInsListDTO> insList = bus.GetApprovalInsList(filter);
				return insList;
			}
		}

		/// <summary>
		/// Settles a step that is still InProgress; a step in any other status is left as it is. A
		/// DefaultAction of Approve or Reject sets the matching auto status, and with neither, a
		/// MaxDurationPeriod of zero or less auto-approves the step.
		/// </summary>
		public void StepAutoProcess(int stepInsId)
		{
			using (ApprovalInsBusiness bus = new ApprovalInsBusiness())
			{
				ApprovalInsStepsDTO insStep = bus.GetApprovalInsStep(stepInsId);

				if (insStep.StepStatus == ApprovalStatusEnum.InProgress)
				{
					if (insStep.DefaultAction == ApprovalDefaultActionEnum.Approve)
					{
						insStep.StepStatus = ApprovalStatusEnum.AutoApproved;

						bus.EditApprovalInsStep(insStep);
					}
					else if (insStep.DefaultAction == ApprovalDefaultActionEnum.Reject)
					{
						insStep.StepStatus = ApprovalStatusEnum.AutoRejected;

						bus.EditApprovalInsStep(insStep);
					}
					else if (insStep.MaxDurationPeriod <= 0)
					{
						insStep.StepStatus = ApprovalStatusEnum.AutoApproved;

						bus.EditApprovalInsStep(insStep);
					}
					else
					{
						// Otherwise the step expires and is handed to its substitute role: one new
						// InProgress step per assignee is added at the same OrderNo, with no time
						// limit and Approve as default action.
						insStep.StepStatus = ApprovalStatusEnum.Expired;
						bus.EditApprovalInsStep(insStep);

						ApprovalInsMasterDTO instMaster = bus.GetApprovalIns(insStep.AppInsMasterId);

						// The history must be loaded before GetAssigneeList reads it; passing -1
						// as definition step id means an OrgItem substitute role resolves to
						// nobody.
						GetEmpOrgHistory(instMaster.ProcessEmployeeId);
						List<int> assigneeIdList = GetAssigneeList(insStep.SubstitueRoleId, -1);

						foreach (int assigneeId in assigneeIdList)
						{
							ApprovalInsStepsDTO step = new ApprovalInsStepsDTO
							{
								AppInsMasterId = insStep.AppInsMasterId,
								OrderNo = insStep.OrderNo,
								RoleId = insStep.SubstitueRoleId,
								ApprovalTypeId = insStep.ApprovalTypeId,
								EmployeeId = assigneeId,
								// Waiting
								StepStatus = ApprovalStatusEnum.InProgress,
								MaxDurationPeriod = 0,
								MaxDurationType = MaxDurationTypeEnum.None,
								SubstitueRoleId = ApprovalRoleEnum.None,
								DefaultAction = ApprovalDefaultActionEnum.Approve
							};

							bus.AddApprovalInsStep(step);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns false and creates nothing when the employee gives a blank scope value or no
		/// current definition matches it. Otherwise it adds the instance with CurrentOrderNo 1 and
		/// every step NotStarted; no step is InProgress until ProcessNextStep opens the first
		/// group.
		/// </summary>
		public bool StartApprovalProcess(int employeeId)
		{
			_apprScopeValue = GetEmpValues(employeeId);

			if (HasValidDefinition())
			{
				using (ApprovalInsBusiness bus = new ApprovalInsBusiness())
				{
					ApprovalInsMasterDTO masterDTO = new ApprovalInsMasterDTO
					{
						AppDefMasterId = _approvalDto.AppDefMasterId,
						CurrentOrderNo = 1,
						ProcessTypeId = _processTypeDto.Id,
						ProcessObjectId = _processObjectId,
						ProcessEmployeeId = employeeId,
						Status = ApprovalStatusEnum.InProgress
					};

					// The steps below take masterDTO.Id, so the master is added before them.
					bus.AddApprovalIns(masterDTO);

					foreach (ApprovalDefStepsDTO defStep in _approvalDto.AppDefMaster.Steps)
					{
						// Each definition step becomes one instance step per assignee, all sharing
						// its OrderNo; a role that resolves to nobody adds no step. Example: a
						// Supervisor step for an employee with two history rows, each with a
						// supervisor code, yields two steps.
						List<int> assigneeIdList = GetAssigneeList(defStep.RoleId, defStep.Id);

						foreach (int assigneeId in assigneeIdList)
						{
							ApprovalInsStepsDTO step = new ApprovalInsStepsDTO
							{
								AppInsMasterId = masterDTO.Id,
								OrderNo = defStep.OrderNo,
								ApprovalTypeId = defStep.ApprovalTypeId,
								EmployeeId = assigneeId,
								StepStatus = ApprovalStatusEnum.NotStarted,
								MaxDurationPeriod = defStep.MaxDurationPeriod,
								MaxDurationType = defStep.MaxDurationType,
								SubstitueRoleId = defStep.SubstitueRoleId,
								DefaultAction = defStep.DefaultAction,
								RoleId = defStep.RoleId,
                                IsRemainderSet = defStep.IsRemainderSet,
                                RemainderDuration = defStep.RemainderDuration,
								InformEmployee = defStep.InformEmployee
							};

							bus.AddApprovalInsStep(step);
						}
					}
				}

				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Maps a role to employee ids from _empOrgHistory, which must already be loaded.
		/// appDefStepId is used only for OrgItem, and -1 turns that role off. Any role not handled
		/// below gives an empty list.
		/// </summary>
		protected List<int> GetAssigneeList(ApprovalRoleEnum role, int appDefStepId)
		{
			List<int> assigneeIdList = new List<int>();

			// Interviewer: the employee of the first history row.
			if (role == ApprovalRoleEnum.Interviewer)
			{
				assigneeIdList.Add(_empOrgHistory[0].EmployeeId);
			}
			else
			{
				// Supervisor: one id per history row with a supervisor code; ids are not
				// de-duplicated, so a supervisor repeated across rows gets repeated steps.
				if (role == ApprovalRoleEnum.Supervisor)
				{
					if (_empOrgHistory != null && _empOrgHistory.Count > 0)
					{
						foreach (OrgHistoryDTO item in _empOrgHistory)
						{
							if (item.SupervisorInfoCode != null)
							{
								assigneeIdList.Add(item.SupervisorInfoCode.Value);
							}
						}
					}
				}
				else if (role == ApprovalRoleEnum.SecondSupervisor)
				{
					foreach (OrgHistoryDTO item in _empOrgHistory)
					{
						if (item.SecondSupervisorCode != null)
						{
							assigneeIdList.Add(item.SecondSupervisorCode.Value);
						}
					}
				}
				else if (role == ApprovalRoleEnum.UpperSupervisor)
				{
					// UpperSupervisor: for each supervisor code, loads that supervisor's own
					// history and takes its supervisor codes, so assignees sit two levels above
					// the employee.
					foreach (OrgHistoryDTO item in _empOrgHistory)
					{
						if (item.SupervisorInfoCode != null)
						{
							int supId = item.SupervisorInfoCode.Value;

							using (EmployeeBusiness supBus = new EmployeeBusiness())
							{
								List<OrgHistoryDTO> supOrgHistoryList = supBus.GetEmpOrgHistory(supId);

								if (supOrgHistoryList != null && supOrgHistoryList.Count > 0)
								{
									foreach (OrgHistoryDTO supItem in supOrgHistoryList)
									{
										if (supItem.SupervisorInfoCode != null)
										{
											assigneeIdList.Add(supItem.SupervisorInfoCode.Value);
										}
									}
								}
							}
						}
					}
				}
				else if (role == ApprovalRoleEnum.HRAdmin)
				{
					// HRAdmin: every HR admin user linked to an employee id.
					using (EmployeeBusiness empBus = new EmployeeBusiness())
					{
						List<HrAdminUserDTO> list = empBus.GetHrAdminUserList();

						foreach (HrAdminUserDTO item in list)
						{
							if (item.EmployeeId != null)
							{
								assigneeIdList.Add(item.EmployeeId.Value);
							}
						}
					}
				}
				else if (role == ApprovalRoleEnum.PayrollAdmin)
				{
					// PayrollAdmin: every payroll admin user linked to an employee id.
					using (EmployeeBusiness empBus = new EmployeeBusiness())
					{
						List<HrAdminUserDTO> list = empBus.GetPayrollAdminUserList();

						foreach (HrAdminUserDTO item in list)
						{
							if (item.EmployeeId != null)
							{
								assigneeIdList.Add(item.EmployeeId.Value);
							}
						}
					}
				}
				else if (role == ApprovalRoleEnum.OrgItem && appDefStepId != -1)
				{
					// OrgItem: reads the step's org item settings, builds one code list per
					// organisation level, and asks the DAO for position histories matching the
					// position code and those lists. Each returned entity with an employee id
					// supplies an assignee and is then evicted from the persister.
					using (ApprovalDefBusiness bus = new ApprovalDefBusiness())
					{
						using (NPersister persister = new NPersister())
						{
							ApprovalDefStepsOrgItemDTO orgItem = bus.GetApprovalDefStepOrgItem(appDefStepId);

							List<string> mainRegions = GetOrgItemMainRegions(orgItem);
							List<string> subRegions = GetOrgItemSubRegions(orgItem);
							List<string> sections = GetOrgItemSections(orgItem);
							List<string> departments = GetOrgItemDepartments(orgItem);
							List<string> units = GetOrgItemUnits(orgItem);

							List<PositionHistoryAllEntity> subsetOrgHistoryList = OrganizationChartDAO.GetOrgHistoryByOrgItems(
											orgItem.Position.Code, mainRegions, subRegions, sections, departments, units);

							foreach (var entity in subsetOrgHistoryList)
							{
								if (entity.EmployeeId != null)
								{
									assigneeIdList.Add(entity.EmployeeId.Value);
									persister.Evict(entity);
								}
							}
						}
					}
				}
            
			}

			return assigneeIdList;
		}

		/// <summary>
		/// Works on the instance of _processObjectId. With deleteAll, every step is deleted and
		/// then the master; otherwise every step and the master are set to Canceled. The master id
		/// is read from the history rows.
		/// </summary>
		public bool CancelApprovalProcess(bool deleteAll)
		{
			using (ApprovalInsBusiness bus = new ApprovalInsBusiness())
			{
				int appInsMasterId = 0;
				List<ApprovalInsListDTO> insList = GetApprovalHistory();

				foreach (ApprovalInsListDTO item in insList)
				{
					appInsMasterId = item.AppInsMasterId;

					if (deleteAll)
					{
						bus.DeleteApprovalInsStep(item.AppInsStepId);
					}
					else
					{
						ApprovalInsStepsDTO step = bus.GetApprovalInsStep(item.AppInsStepId);
						step.StepStatus = ApprovalStatusEnum.Canceled;
						bus.EditApprovalInsStep(step);
					}
				}

				if (deleteAll)
				{
					bus.DeleteApprovalIns(appInsMasterId);
				}
				else
				{
					ApprovalInsMasterDTO ins = bus.GetApprovalIns(appInsMasterId);
					ins.Status = ApprovalStatusEnum.Canceled;

					bus.EditApprovalIns(ins);
				}
			}

			return true;
		}

		/// <summary>
		/// Same as CancelApprovalProcess for a given master; without deleteAll the passed DTO
		/// itself is changed and saved, so the caller sees status Canceled.
		/// </summary>
		public bool CancelApprovalProcessByInsMasterId(bool deleteAll, ApprovalInsMasterDTO insMaster)
		{
			using (NPersister persister = new NPersister())
			{
				using (ApprovalInsBusiness bus = new ApprovalInsBusiness())
				{
					List<ApprovalInsListDTO> insList = GetApprovalHistoryByMasterId(insMaster.Id);

					foreach (ApprovalInsListDTO item in insList)
					{
						if (deleteAll)
						{
							bus.DeleteApprovalInsStep(item.AppInsStepId);
						}
						else
						{
							ApprovalInsStepsDTO step = bus.GetApprovalInsStep(item.AppInsStepId);
							step.StepStatus = ApprovalStatusEnum.Canceled;

							bus.EditApprovalInsStep(step);
						}
					}

					if (deleteAll)
					{
						// Steps go first, then their master.
						bus.DeleteApprovalIns(insMaster.Id);
					}
					else
					{
						insMaster.Status = ApprovalStatusEnum.Canceled;

						bus.EditApprovalIns(insMaster);
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Rebuilds the step from the detail DTO with the new status and saves it; moving the
		/// instance on is left to ProcessNextStep.
		/// </summary>
		public void UpdateStep(ApprovalInsDetailDTO appInsDetailDto, ApprovalStatusEnum status)
		{
			using (ApprovalInsBusiness bus = new ApprovalInsBusiness())
			{
				ApprovalInsStepsDTO step = new ApprovalInsStepsDTO
				{
					Id = appInsDetailDto.Id,
					OrderNo = appInsDetailDto.OrderNo,
					ApprovalTypeId = appInsDetailDto.ApprovalTypeId,
					AppInsMasterId = appInsDetailDto.AppInsMasterId,
					EmployeeId = appInsDetailDto.EmployeeId,
					Description = appInsDetailDto.Description,
					StepStatus = status,

					StepCreationDate = appInsDetailDto.StepCreationDate,
					MaxDurationPeriod = appInsDetailDto.MaxDurationPeriod,
					MaxDurationType = appInsDetailDto.MaxDurationType,
					SubstitueRoleId = appInsDetailDto.SubstitueRoleId,
					DefaultAction = appInsDetailDto.DefaultAction,
					RoleId = appInsDetailDto.RoleId,
					IsRemainderSet = appInsDetailDto.IsRemainderSet,
					RemainderDuration = appInsDetailDto.RemainderDuration,
					InformEmployee = appInsDetailDto.InformEmployee
				};

				bus.EditApprovalInsStep(step);

				// Only a final Approved or Rejected decision on a step with InformEmployee set
				// sends the inform notification.
				if (status == ApprovalStatusEnum.Approved || status == ApprovalStatusEnum.Rejected)
				{
					if (appInsDetailDto.InformEmployee)
					{
						ApprovalInsMasterDTO instMaster = bus.GetApprovalIns(appInsDetailDto.AppInsMasterId);

						// Enum.Parse of the numeric text maps the stored type id to the enum
						// member with that value, e.g. id 3 gives "3" and the member whose value
						// is 3; that member then picks the business class from BusineeClasses.
						ApprovalProcessTypeEnum processType =
							(ApprovalProcessTypeEnum)Enum.Parse(typeof(ApprovalProcessTypeEnum), instMaster.ProcessTypeId.ToString());

						IApprovalProcess approvalProcessClass =
							CalculationHelper.GetInstance<IApprovalProcess>(ApprovalProcessType.BusineeClasses[processType]);

						using (NotificationManager unm = new NotificationManager())
						{
							unm.Notify(approvalProcessClass.GetInformEmployeeNotificationObject(step,
											 approvalProcessClass.GetProcessObject(instMaster.ProcessObjectId), status));
						}
					}
				}
			}
		}

		/// <summary>
		/// Advances the instance of this type and object. If any step is rejected, the instance
		/// ends as Rejected. With no InProgress step, the next group opens, or the instance
		/// completes. With open steps, the first one's ApprovalTypeId decides: All waits for the
		/// rest. OneOfAll means one approval settles the group, so the next group opens while the
		/// other steps stay InProgress.
		/// </summary>
		public void ProcessNextStep()
		{
			using (ApprovalInsBusiness bus = new ApprovalInsBusiness())
			{
				ApprovalInsMasterDTO appInsMaster = bus.GetApprovalIns(_processTypeDto.Id, _processObjectId);

				ApprovalProcessTypeEnum processType = (ApprovalProcessTypeEnum)Enum
								.Parse(typeof(ApprovalProcessTypeEnum), appInsMaster.ProcessTypeId.ToString());
				IApprovalProcess approvalProcessClass = CalculationHelper.GetInstance<IApprovalProcess>(ApprovalProcessType
								.BusineeClasses[processType]);

				List<ApprovalInsStepsDTO> rejectedSteps = GetRejectedSteps(bus, appInsMaster.Id);

				// If at least one of them is rejected, the process is finished.
				if (rejectedSteps.Count != 0)
				{
					appInsMaster.Status = ApprovalStatusEnum.Rejected;

					bus.EditApprovalIns(appInsMaster);
					approvalProcessClass.ProcessAfterCompletion(appInsMaster, appInsMaster.ProcessObjectId);
				}
				else
				{
					List<ApprovalInsStepsDTO> inProgressStepList = GetInProgressSteps(bus, appInsMaster.Id);

					if (inProgressStepList.Count == 0)
					{
						ProcessNotStartedSteps(bus, appInsMaster);
					}
					else
					{
						// Both matching branches break, so only the first InProgress step with
						// type All or OneOfAll, in OrderNo order, decides; steps of other types
						// are passed over.
						foreach (ApprovalInsStepsDTO insStep in inProgressStepList)
						{
							// All waiting
							if (insStep.ApprovalTypeId == ApprovalTypeEnum.All)
							{
								break;
							}
							// Someone approved
							else if (insStep.ApprovalTypeId == ApprovalTypeEnum.OneOfAll)
							{
								ProcessNotStartedSteps(bus, appInsMaster);
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens the lowest OrderNo group of NotStarted steps, relying on the ascending order from
		/// GetStepsByStatus. With no NotStarted step left, every group is through: the instance is
		/// set Approved and handed to the process class's completion.
		/// </summary>
		private void ProcessNotStartedSteps(ApprovalInsBusiness aib, ApprovalInsMasterDTO appInsMaster)
		{
			int orderNo = 0;

			ApprovalProcessTypeEnum processType = (ApprovalProcessTypeEnum)Enum.Parse(typeof(ApprovalProcessTypeEnum), appInsMaster.ProcessTypeId.ToString());
			IApprovalProcess approvalProcessClass = CalculationHelper.GetInstance<IApprovalProcess>(ApprovalProcessType.BusineeClasses[processType]);

			// Get not started steps
			List<ApprovalInsStepsDTO> notStartedSteps = GetNotStartedSteps(aib, appInsMaster.Id);

			if (notStartedSteps.Count == 0)
			{
				appInsMaster.Status = ApprovalStatusEnum.Approved;

				aib.EditApprovalIns(appInsMaster);
				approvalProcessClass.ProcessAfterCompletion(appInsMaster, appInsMaster.ProcessObjectId);

				return;
			}

			foreach (ApprovalInsStepsDTO item in notStartedSteps)
			{
				// 0 means no group chosen yet: with NotStarted orders 2, 2, 3, the first two steps
				// open and the loop stops at the 3.
				if (orderNo == 0)
				{
					orderNo = item.OrderNo;
				}

				if (orderNo != item.OrderNo)
				{
					break;
				}

				// Updating started step as InProgress
				item.StepStatus = ApprovalStatusEnum.InProgress;

				// This save sits outside the try blocks, so its failure propagates. The scheduling
				// and notification below each catch their own exception and add a warning, so one
				// failure stops neither the others nor the remaining steps.
				aib.EditApprovalInsStep(item);

				try
				{
					CreateExpirationTask(item);
				}
				catch (Exception e)
				{
					_messages.Add(String.Format("Expiration task oluşturulamadı. Hata : {0}", e.Message));
				}

                try
                {
                    if (item.IsRemainderSet)
                    {
                        CreateApprovalRemainderTask(item);
                    }
                }
                catch (Exception e)
                {
                    _messages.Add(String.Format("Onay hatırlatıcısı oluşturulamadı. Hata : {0}", e.Message));
                }

				// Notify users
				try
				{
					using (NotificationManager unm = new NotificationManager())
					{
						unm.Notify(approvalProcessClass.GetNotificationObject(item,
										 approvalProcessClass.GetProcessObject(appInsMaster.ProcessObjectId)));
					}
				}
				catch (Exception e)
				{
					_messages.Add(String.Format("Mail gönderimi gerçekleştirilemedi. Hata : {0}", e.Message));
				}
			}
		}

		/// <summary>
		/// True once any step opening has hit a failure since this object was created.
		/// </summary>
		public bool HasWarnings()
		{
			return _messages.Count > 0;
		}

		/// <summary>
		/// Returns the live list, not a copy.
		/// </summary>
		public List<string> GetWarningMessages()
		{
			return _messages;
		}

		/// <summary>
		/// Schedules a one-off ApprovalAutoProcess job at now plus MaxDurationPeriod in days or
		/// hours; any other MaxDurationType leaves it at now. Example: Day with period 3 set at
		/// 10:00 runs three days later at 10:00. The parameters carry the current logon's company
		/// and SSO identity values and the step id.
		/// </summary>
		private void CreateExpirationTask(ApprovalInsStepsDTO step)
		{
			DateTime executionDateTime = DateTime.Now;

			if (step.MaxDurationType == MaxDurationTypeEnum.Day)
			{
				executionDateTime = executionDateTime.AddDays(step.MaxDurationPeriod);
			}
			else if (step.MaxDurationType == MaxDurationTypeEnum.Hour)
			{
				executionDateTime = executionDateTime.AddHours(step.MaxDurationPeriod);
			}

			NAjmTaskInfo task = new NAjmTaskInfo
				{
					AsmQualifiedTypeName = typeof(ApprovalAutoProcess).AssemblyQualifiedName,
					ExecutionParams = new Dictionary<string, object>
								{
									{ "_AjmEntityId", LogonDetail.Current.CompanyId },
									{ "_AjmSsoUserId", LogonDetail.Current.SsoUserId },
									{ "_AjmSsoUsername", LogonDetail.Current.SsoUserName },
									{ "_AjmSsoEncPass", LogonDetail.Current.SsoUserEncPassword },
									{ "_AjmSsoUserSid", LogonDetail.Current.SsoUserSid },
									{ "_AjmObjectId", step.Id }
								},
					RequiresDBConnection = false,

				};

			using (HRAjm ajm = new HRAjm())
			{
				ajm.AddTask(task, executionDateTime, null, NAjmTaskSettingsBase.ExecType.Once);
			}
		}

		/// <summary>
		/// Schedules the remainder job RemainderDuration units before the time limit: Day, period 5
		/// and RemainderDuration 2 give now plus 3 days. A RemainderDuration above the period gives
		/// a time before now. Unlike the expiration job, this one asks for a database connection.
		/// </summary>
		private void CreateApprovalRemainderTask(ApprovalInsStepsDTO step)
		{
			DateTime executionDateTime = DateTime.Now;

			if (step.MaxDurationType == MaxDurationTypeEnum.Day)
			{
				executionDateTime = executionDateTime.AddDays(step.MaxDurationPeriod - step.RemainderDuration);
			}
			else if (step.MaxDurationType == MaxDurationTypeEnum.Hour)
			{
				executionDateTime = executionDateTime.AddHours(step.MaxDurationPeriod - step.RemainderDuration);
			}

			NAjmTaskInfo task = new NAjmTaskInfo
			{
				AsmQualifiedTypeName = typeof(ApprovalRemainder).AssemblyQualifiedName,
				ExecutionParams = new Dictionary<string, object>
								{
									{ "_AjmEntityId", LogonDetail.Current.CompanyId },
									{ "_AjmSsoUserId", LogonDetail.Current.SsoUserId },
									{ "_AjmSsoUsername", LogonDetail.Current.SsoUserName },
									{ "_AjmSsoEncPass", LogonDetail.Current.SsoUserEncPassword },
									{ "_AjmSsoUserSid", LogonDetail.Current.SsoUserSid },
									{ "_AjmObjectId", step.Id }
								},
				RequiresDBConnection = true,

			};

			using (HRAjm ajm = new HRAjm())
			{
				ajm.AddTask(task, executionDateTime, null, NAjmTaskSettingsBase.ExecType.Once);
			}
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Loads the employee's history into _empOrgHistory as a side effect, which later assignee
		/// lookups depend on, then derives the scope value.
		/// </summary>
		private string GetEmpValues(int employeeId)
		{
			GetEmpOrgHistory(employeeId);

			return GetAppScopeValue();
		}

		/// <summary>
		/// The value comes from the first history row and the process type's scope type; an empty
		/// history gives an empty string, which HasValidDefinition rejects.
		/// </summary>
		private string GetAppScopeValue()
		{
			string value = String.Empty;

			using (EmployeeClassificationBusiness bus = new EmployeeClassificationBusiness())
			{
				if (_empOrgHistory.Count == 0)
				{
					return String.Empty;
				}

				value = bus.GetEmployeeDefTypeValue(_empOrgHistory[0], _processTypeDto.AprrovalScopeType);
			}

			return value;
		}

		private void GetEmpOrgHistory(int employeeId)
		{
			using (EmployeeBusiness bus = new EmployeeBusiness())
			{
				_empOrgHistory = bus.GetEmpOrgHistory(employeeId);
			}
		}

		private void GetProcessType(ApprovalProcessTypeEnum processType)
		{
			// The enum's numeric value is used as the process type id.
			int processTypeId = Convert.ToInt32(processType);

			using (ProcessTypeBusiness bus = new ProcessTypeBusiness())
			{
				_processTypeDto = bus.GetProcessType(processTypeId);
			}
		}

		private bool HasValidDefinition()
		{
			if (String.IsNullOrWhiteSpace(_apprScopeValue))
			{
				return false;
			}

			using (ProcessTypeBusiness bus = new ProcessTypeBusiness())
			{
				// Sets _approvalDto as a side effect, which StartApprovalProcess then reads.
				_approvalDto = bus.GetCurrentApprovalDefOfProcess(_processTypeDto.Id, _apprScopeValue);

				return _approvalDto != null;
			}
		}

		/// <summary>
		/// Checks any process type for an employee without touching _apprScopeValue or
		/// _approvalDto, though it does replace _empOrgHistory.
		/// </summary>
		public bool HasValidDef(int processTypeId, int employeeId)
		{
			string apprScopeValue = GetEmpValues(employeeId);

			using (ProcessTypeBusiness bus = new ProcessTypeBusiness())
			{
				ProcessTypeApprovalDTO approvalDef = bus.GetCurrentApprovalDefOfProcess(processTypeId, apprScopeValue);

				return approvalDef != null;
			}
		}

		/// <summary>
		/// With the UseEmp flag set, takes the employee's own code from each history row that has
		/// this level; otherwise takes the definition's fixed code when it is not blank; otherwise
		/// returns an empty list. The four helpers below follow the same pattern for their level.
		/// </summary>
		private List<string> GetOrgItemMainRegions(ApprovalDefStepsOrgItemDTO orgItem)
		{
			List<string> mainRegions = new List<string>();

			if (orgItem.UseEmpMainRegion)
			{
				if (_empOrgHistory != null && _empOrgHistory.Count > 0)
				{
					foreach (var item in _empOrgHistory)
					{
						if (item.MainRegion != null)
						{
							mainRegions.Add(item.MainRegion.Code);
						}
					}
				}
			}
			else if (orgItem.MainRegion != null && !String.IsNullOrWhiteSpace(orgItem.MainRegion.Code) && orgItem.MainRegion != null)
			{
				mainRegions.Add(orgItem.MainRegion.Code);
			}

			return mainRegions;
		}

		private List<string> GetOrgItemSubRegions(ApprovalDefStepsOrgItemDTO orgItem)
		{
			List<string> subRegions = new List<string>();

			if (orgItem.UseEmpSubRegion)
			{
				if (_empOrgHistory != null && _empOrgHistory.Count > 0)
				{
					foreach (var item in _empOrgHistory)
					{
						if (item.SubRegion != null)
						{
							subRegions.Add(item.SubRegion.Code);
						}
					}
				}
			}
			else if (orgItem.SubRegion != null && !String.IsNullOrWhiteSpace(orgItem.SubRegion.Code) && orgItem.SubRegion != null)
			{
				subRegions.Add(orgItem.SubRegion.Code);
			}

			return subRegions;
		}

		private List<string> GetOrgItemSections(ApprovalDefStepsOrgItemDTO orgItem)
		{
			List<string> sections = new List<string>();

			if (orgItem.UseEmpSection)
			{
				if (_empOrgHistory != null && _empOrgHistory.Count > 0)
				{
					foreach (var item in _empOrgHistory)
					{
						if (item.OrgSection != null)
						{
							sections.Add(item.OrgSection.Code);
						}
					}
				}
			}
			else if (orgItem.OrgSection != null && !String.IsNullOrWhiteSpace(orgItem.OrgSection.Code) && orgItem.OrgSection != null)
			{
				sections.Add(orgItem.OrgSection.Code);
			}

			return sections;
		}

		private List<string> GetOrgItemDepartments(ApprovalDefStepsOrgItemDTO orgItem)
		{
			List<string> departments = new List<string>();

			if (orgItem.UseEmpDepartment)
			{
				if (_empOrgHistory != null && _empOrgHistory.Count > 0)
				{
					foreach (var item in _empOrgHistory)
					{
						if (item.OrgDepartment != null)
						{
							departments.Add(item.OrgDepartment.Code);
						}
					}
				}
			}
			else if (orgItem.OrgDepartment != null && !String.IsNullOrWhiteSpace(orgItem.OrgDepartment.Code) && orgItem.OrgDepartment != null)
			{
				departments.Add(orgItem.OrgDepartment.Code);
			}

			return departments;
		}

		private List<string> GetOrgItemUnits(ApprovalDefStepsOrgItemDTO orgItem)
		{
			List<string> units = new List<string>();

			if (orgItem.UseEmpUnit)
			{
				if (_empOrgHistory != null && _empOrgHistory.Count > 0)
				{
					foreach (var item in _empOrgHistory)
					{
						if (item.OrgUnit != null)
						{
							units.Add(item.OrgUnit.Code);
						}
					}
				}
			}
			else if (orgItem.OrgUnit != null && !String.IsNullOrWhiteSpace(orgItem.OrgUnit.Code) && orgItem.OrgUnit != null)
			{
				units.Add(orgItem.OrgUnit.Code);
			}

			return units;
		}

		private List<ApprovalInsStepsDTO> GetNotStartedSteps(ApprovalInsBusiness aib, int appInsMasterId)
		{
			return GetStepsByStatus(aib, appInsMasterId, ApprovalStatusEnum.NotStarted);
		}

		private List<ApprovalInsStepsDTO> GetInProgressSteps(ApprovalInsBusiness aib, int appInsMasterId)
		{
			return GetStepsByStatus(aib, appInsMasterId, ApprovalStatusEnum.InProgress);
		}

		private List<ApprovalInsStepsDTO> GetRejectedSteps(ApprovalInsBusiness aib, int appInsMasterId)
		{
			return GetStepsByStatus(aib, appInsMasterId, ApprovalStatusEnum.Rejected);
		}

		/// <summary>
		/// Onay sürecinin bütün adımları (sıra numarasına göre; onay grafiği için)
		/// </summary>
		public List<ApprovalInsStepsDTO> GetAllInsSteps(ApprovalInsBusiness aib, int appInsMasterId)
		{
			FilterDTO filter = new FilterDTO();
			filter.Criteria = new NCriteria("AppInsMasterId", NCrType.Eq, appInsMasterId);
			filter.OrderList = new List<NOrder> { new NOrder("OrderNo", NOrderDir.Asc) };

			return aib.GetApprovalInsStepList(filter);
		}

		/// <summary>
		/// Compares the status as its integer value; the ascending OrderNo order is what
		/// ProcessNotStartedSteps uses to pick the lowest group.
		/// </summary>
		private List<ApprovalInsStepsDTO> GetStepsByStatus(ApprovalInsBusiness aib, int appInsMasterId, ApprovalStatusEnum status)
		{
			FilterDTO filter = new FilterDTO();
			filter.Criteria = new NCriteria("AppInsMasterId", NCrType.Eq, appInsMasterId);
			filter.Criteria = filter.Criteria & new NCriteria("StepStatus", NCrType.Eq, Convert.ToInt32(status));
			filter.OrderList = new List<NOrder> { new NOrder("OrderNo", NOrderDir.Asc) };

			return aib.GetApprovalInsStepList(filter);
		}
		#endregion

		/// <summary>
		/// Builds a mail from the configured sender to the HR admins' addresses for the entity;
		/// adding the string to To lets MailAddressCollection parse a comma-separated list. Subject
		/// and body are fixed text, and the mail is only built here, not sent.
		/// </summary>
		public MailMessage GetApprovalRemainderMessage(int entityId)
		{
			string ccAddresses = string.Empty;
			using (EmployeeBusiness bus = new EmployeeBusiness())
			{
				ccAddresses = bus.GetHrAdminsCCMailAddresses(entityId);
			}

			string senderAddress = SettingsHelper.Instance.GeneralInfoSenderEmail;

			MailMessage mail = new MailMessage()
				{
					From = new MailAddress(senderAddress),
					To = { ccAddresses },
					Subject = "Onay Hatırlatma Maili",
					Body =
						"Bu bir onay hatırlatma mailidir.Aşağıda bilgileri bulunan işlemin onay bitiş süresine 2 gün kalmıştır. Lütfen B2E Onay menüsünden onay işlemlerini tamamlayınız."
				};

			return mail;
		}

		/// <summary>
		/// Deletes the approval instance (with its steps) of an object of the given process type, so that its approval can start again.
		/// </summary>
		public void DeleteOldSteps(int processObjectId, int processTypeId)
		{
			using (ApprovalInsBusiness bus = new ApprovalInsBusiness())
			{
				// Uses the process type id passed in, not this object's; true for deleteAll
				// removes the steps and then the master.
				ApprovalInsMasterDTO insMaster = bus.GetApprovalIns(processTypeId, processObjectId);
				if (insMaster != null)
				{
					CancelApprovalProcessByInsMasterId(true, insMaster);
				}
			}
		}

		/// <summary>
		/// Starts the approval of an object again: its old instance goes, a new one starts from the first step.
		/// </summary>
		public void RestartApprovalProcess(int processObjectId, int employeeId, ApprovalProcessTypeEnum processType)
		{
			using (NPersister persister = new NPersister())
			{
				// The processType argument only selects what is deleted; the new instance uses the
				// process type loaded by the constructor.
				DeleteOldSteps(processObjectId, Convert.ToInt32(processType));
				// Flushed after the delete and before any new rows are added, keeping that order.
				persister.Flush();

				_processObjectId = processObjectId;
				// If no valid definition exists, nothing new starts, but the old instance is still
				// removed when the persister commits.
				if (StartApprovalProcess(employeeId))
				{
					// Opens the first OrderNo group straight away.
					ProcessNextStep();
				}
				persister.Commit();
			}
		}
	}
}
