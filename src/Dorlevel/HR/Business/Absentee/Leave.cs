/*
 * Handles employee leave: it saves earned-leave entitlements and absentee (used leave) records,
 * creates weekly Saturday absences from an earned-day count, validates requests, and reads lists,
 * single records and per-employee summaries. Writes go through BaseDAO.Save, Update and Delete,
 * while reads go through LeaveDAO, AbsenceDAO and BaseDAO, and mapper classes turn entities into
 * DTOs. ValidateAbsenceRequest gathers its own checks together with ValidateAbsenteeRequestDate
 * and ValidateDailyHourlyUsedAbsentee. AddAbsenceRequest does not call that validation itself; it
 * saves an unconfirmed record and starts an approval process. AddAbsence instead saves a record
 * that is already accepted and marked used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DataAccess;
using Dorlevel.HR.DataAccess.Absentee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.DTO;
using Dorlevel.HR.Entity;
using YesNoEnum = Dorlevel.HR.Entity.YesNoEnum;

namespace Dorlevel.HR.Business.Absentee
{
    /// <summary>
    /// Holds no fields, so each method works only on its arguments and the data store, and each
    /// call creates its own helper and mapper objects.
    /// </summary>
    public class Leave
    {

        /// <summary>
        /// Saves one earned-leave entity for each DTO whose absence type is mandatory and for which
        /// CheckEarnedLeaveRecord returns true. Any other item is skipped silently, and nothing
        /// tells the caller which items were saved. An empty list does nothing.
        /// </summary>
        public void Add(List<EarnedLeaveDTO> leaveDTO)
        {
            bool control;
            EarnedLeaveEntity entity;
            foreach (EarnedLeaveDTO item in leaveDTO)
            {
                // The check runs for every item, including items whose absence type is not
                // mandatory and whose result is therefore never used.
                control = new AbsenceBusiness().CheckEarnedLeaveRecord(item);

                // The Yes here comes from the Absence enums' YesNoEnum, not from the alias
                // imported at the top, which points to Entity.YesNoEnum.
                if (item.AbsenceType.Mandatory.Equals(Dorlevel.HR.Entity.Enums.Absence.YesNoEnum.Yes))
                {
                    if (control)
                    {
                        entity = new EarnedLeaveEntity()
                        {
                            EmployeeId = item.EmployeeId,
                            EarnedDay = item.EarnedDay,
                            AbsenceTypeId = item.AbsenceTypeId
                        }
                        ;
                        entity.EarnedDate = item.EarnedDate;
                        entity.AbsenceViewTypeId = item.AbsenceViewTypeId;

                        BaseDAO.Save(entity);
                    }
                }

            }
        }

        /// <summary>
        /// Saves an absentee record that is already accepted at both request and realisation and
        /// marked used. It returns an empty string on success, or the inner exception's message
        /// when NHibernate throws GenericADOException. Any other exception reaches the caller.
        /// </summary>
        public string AddAbsence(LeaveDTO leaveDTO)
        {
            string resultInsert;
            try
            {
                AbsenteeEntity entity = new AbsenteeEntity();
                // When EmployeeId is zero or negative, the employee object's Code is stored as the
                // employee id, so a caller may pass only the employee object.
                entity.EmployeeId = leaveDTO.EmployeeId > 0 ? leaveDTO.EmployeeId : leaveDTO.Employee.Code;
                entity.RealisationBeginDate = leaveDTO.BeginDate;
                entity.AbsenteeBeginDate = leaveDTO.BeginDate;
                entity.RealisationBackToWorkDate = leaveDTO.BackToWorkDate;
                entity.BackToWorkDate = leaveDTO.BackToWorkDate;
                entity.AttainableAdress = leaveDTO.AddressDuringLeave;
                entity.AttainableTel = leaveDTO.PhoneDuringLeave;
                entity.RequestSupervisorConfirmation = ConfirmationEnum.Accepted;
                entity.RealisationState = AbsenteeStateEnum.Used;
                entity.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;
                entity.RequestDate = DateTime.Now;
                // A positive AbsenceTypeId wins; otherwise the type is looked up by
                // AbsenceType.Code and its id is used.
                entity.AbsenteeTypeId = leaveDTO.AbsenceTypeId > 0 ? leaveDTO.AbsenceTypeId : new AbsenceType().GetDtoByCode(leaveDTO.AbsenceType.Code).AbsenceTypeId;

                if(leaveDTO.AbsenceTypeReasonId > 0)
                    entity.AbsenceTypeReasonId = leaveDTO.AbsenceTypeReasonId;


                // A zero or negative days, hours or minutes value leaves both the requested and
                // the realisation field for that unit unset. A positive value is copied to both,
                // so requested and realised amounts always match.
                if (leaveDTO.Duration > 0)
                {
                    entity.RequestedDays = leaveDTO.Duration;
                    entity.RealisationDays = leaveDTO.Duration;                    
                }

                if (leaveDTO.RequestedHours > 0)
                {
                    entity.RequestedHours = leaveDTO.RequestedHours;
                    entity.RealisationHours = leaveDTO.RequestedHours;
                }

                if (leaveDTO.RequestedMinute > 0)
                {
                    entity.RequestedMinute = leaveDTO.RequestedMinute;
                    entity.RealMinute = leaveDTO.RequestedMinute;
                }

                // The type is Day whenever days are positive and Hour otherwise, even when only
                // minutes are given. It is stored as translated text, not as the enum.
                entity.RequestedDurationType = leaveDTO.Duration > 0 ? NLanguageResource.Translate(DayHourDurationTypeEnum.Day) : NLanguageResource.Translate(DayHourDurationTypeEnum.Hour);

                // The paid flag is read from leaveDTO.AbsenceType, so that object must be filled
                // even when AbsenceTypeId is given.
                if (leaveDTO.AbsenceType.PaidUnPaid.Equals(PaidUnPaidEnum.Paid))
                {
                    entity.IsPaid = YesNoEnum.Yes;
                }
                else
                {
                    entity.IsPaid = YesNoEnum.No;
                }
                entity.AbsenteeReason = leaveDTO.AbsenteeReason;
                BaseDAO.Save(entity);
                resultInsert = string.Empty;
            }
            catch (NHibernate.Exceptions.GenericADOException exp)
            {
                resultInsert = exp.InnerException.Message;
            }
            return resultInsert;
        }


        /// <summary>
        /// Creates one single-day absence for each week counted in EarnedDay. Each one falls on the
        /// next free Saturday after the one before, and the search begins after EarnedDate.
        /// Example: EarnedDay 14 gives 14/7 = 2 records.
        /// </summary>
        public void AddAbsenceForSaturdays(EarnedLeaveDTO leaveDTO)
        {
            // Convert.ToInt32 on a decimal rounds to the nearest whole number instead of
            // truncating, with ties going to the even number. Examples: 11 days gives 11/7 ≈ 1.57,
            // which becomes 2; 10 days gives ≈ 1.43, which becomes 1.
            Int32 saturdayCount = Convert.ToInt32(Convert.ToDecimal(leaveDTO.EarnedDay) / Convert.ToDecimal(7));
            DateTime startDate = leaveDTO.EarnedDate;

            for (int i = 0; i < saturdayCount; i++)
            {
                AbsenteeEntity entity = new AbsenteeEntity();
                entity.EmployeeId = leaveDTO.EmployeeId;
                entity.AbsenteeTypeId = leaveDTO.AbsenceTypeId;
                entity.RequestDate = DateTime.Now;
           
                // Searching from the following day moves each iteration past the Saturday just
                // used. It also means a Saturday EarnedDate is never used itself. Example:
                // Saturday the 1st → search from Sunday the 2nd → Saturday the 8th.
                startDate = GetMandatoryDateForSaturday(startDate.AddDays(1));

                //calisma takvimi icerisine veya izine denk gelen tarihleri atliyoruz..
                while (AbsenceDAO.GetEmployeeAbsenteeForSaturdayRecord(leaveDTO.EmployeeId, startDate) || AbsenceDAO.CheckForPublicHoliday(leaveDTO.EmployeeId, startDate))
                {
                    // Repeats as long as the candidate Saturday already has an absentee record or
                    // a public holiday for this employee, each time moving on to the next
                    // Saturday.
                    startDate = GetMandatoryDateForSaturday(startDate.AddDays(1));
                }

                entity.AbsenteeBeginDate = startDate;
                // Back-to-work is the following Sunday, so each record covers exactly one day,
                // which matches RequestedDays and RealisationDays of 1.
                entity.BackToWorkDate = startDate.AddDays(1);
                entity.AbsenteeReason = "Cumartesi";

                // The reason is looked up by code CMT first and then CTS. If neither exists, the
                // record is saved without a reason id.
                AbsenceTypeReasonDTO absenceTypeReason = new AbsenceTypeReason().GetDtoByCode("CMT");
                if (absenceTypeReason!=null) {
                    entity.AbsenceTypeReasonId = absenceTypeReason.AbsenceTypeReasonId;
                }
                else
                {
                    AbsenceTypeReasonDTO absenceTypeReason2 = new AbsenceTypeReason().GetDtoByCode("CTS");
                    if (absenceTypeReason2 != null)
                    {
                        entity.AbsenceTypeReasonId = absenceTypeReason2.AbsenceTypeReasonId;
                    }

                }

                if (leaveDTO.AbsenceType.PaidUnPaid.Equals(PaidUnPaidEnum.Paid))
                {
                    entity.IsPaid = YesNoEnum.Yes;
                }
                else
                {
                    entity.IsPaid = YesNoEnum.No;
                }

                entity.RequestedDays = 1;
                // These set the internal char columns directly rather than the enum properties
                // that AddAbsence uses. The same character goes to request confirmation,
                // realisation state and realisation confirmation.
                entity.InternalRequestSupervisorConfirmation = 'K';
                entity.InternalRealisationState = 'K';
                entity.RealisationBeginDate = startDate;
                entity.RealisationBackToWorkDate = startDate.AddDays(1);
                entity.RealisationDays = 1;
                entity.InternalRealisationSupervisorConfirmation = 'K';
  
                BaseDAO.Save(entity);
            }
        }


        /// <summary>
        /// Returns the date unchanged if it is a Saturday, otherwise the first Saturday after it,
        /// at most six days later. The time of day is kept. Example: a Wednesday moves forward 3
        /// days.
        /// </summary>
        private DateTime GetMandatoryDateForSaturday(DateTime dateTime)
        {
            if (dateTime.DayOfWeek.Equals(DayOfWeek.Saturday))
            {
                return dateTime;
            }
            while (!dateTime.DayOfWeek.Equals(DayOfWeek.Saturday))
            {
                dateTime = dateTime.AddDays(1);
            }
            return dateTime;
        }

        /// <summary>
        /// Returns the translated message for the first check that fails, or an empty string if all
        /// pass. The order is begin date, then back-to-work date, then overlap with an existing
        /// request. The two date checks run first, so LeaveDAO never gets DateTime.MinValue.
        /// </summary>
        public string ValidateAbsenteeRequestDate(LeaveDTO entity)
        {
            string message = "";
            if (entity.BeginDate == DateTime.MinValue)
            {
                return NLanguageResource.Translate(LangEmployee.INVALID_START_DATE);
            }
            if (entity.BackToWorkDate == DateTime.MinValue)
            {
                return NLanguageResource.Translate(LangEmployee.INVALID_END_DATE);
            }
            if (LeaveDAO.GetIntersectingAbsenteeRequest(entity))
            {
                return NLanguageResource.Translate(LangEmployee.INTERSECTION);
            }

            return message;
        }

        /// <summary>
        /// The result is the Delete-type list with the Used-type items appended after it, with no
        /// reordering and no removal of duplicates.
        /// </summary>
        public List<EarnedLeaveDTO> GetEarnedLeaveList(int? employeeId, string absenceTypeCode, DateTime beginDate, DateTime endDate)
        {
            List<EarnedLeaveDTO> earnedLeaveDTOsTemp = GetLeaveList(employeeId, absenceTypeCode, beginDate, endDate, EarnedLeaveTypeEnum.Used);
            List<EarnedLeaveDTO> earnedLeaveDTOs = GetLeaveList(employeeId, absenceTypeCode, beginDate, endDate, EarnedLeaveTypeEnum.Delete);

            foreach (EarnedLeaveDTO item in earnedLeaveDTOsTemp)
            {
                earnedLeaveDTOs.Add(item);
            }
            return earnedLeaveDTOs;
        }

        public List<EarnedLeaveDTO> GetClosedAbsenceList(int? employeeId, string absenceTypeCode, DateTime beginDate, DateTime endDate)
        {
            return GetLeaveList(employeeId, absenceTypeCode, beginDate, endDate, EarnedLeaveTypeEnum.ClosedAbsence);
        }

        /// <summary>
        /// A null or empty code leaves absenceTypeId at 0 for the DAO query. A non-empty code is
        /// resolved through AbsenceType.GetDtoByCode.
        /// </summary>
        private List<EarnedLeaveDTO> GetLeaveList(int? employeeId, string absenceTypeCode, DateTime beginDate, DateTime endDate, EarnedLeaveTypeEnum enumType)
        {
            List<EarnedLeaveDTO> results = new List<EarnedLeaveDTO>();
            int absenceTypeId = 0;
            if (!string.IsNullOrEmpty(absenceTypeCode))
            {
                absenceTypeId = new AbsenceType().GetDtoByCode(absenceTypeCode).AbsenceTypeId;
            }
            IList<EarnedLeaveEntity> items = LeaveDAO.GetLeaveList(employeeId, absenceTypeId, beginDate, endDate, enumType);
            foreach (EarnedLeaveEntity item in items)
            {
                EarnedLeaveDTO itemDTO = new EarnedLeaveMapper().EntityToDto(item);
                results.Add(itemDTO);
            }
            return results;
        }

        /// <summary>
        /// Resolves the type code the same way as GetLeaveList, but queries earned leave for closed
        /// absence without any date range.
        /// </summary>
        public List<EarnedLeaveDTO> GetEarnedLeaveListForClosedAbsence(int? employeeId, string absenceTypeCode)
        {
            List<EarnedLeaveDTO> results = new List<EarnedLeaveDTO>();

            int absenceTypeId = 0;
            if (!string.IsNullOrEmpty(absenceTypeCode))
            {
                absenceTypeId = new AbsenceType().GetDtoByCode(absenceTypeCode).AbsenceTypeId;
            }
            IList<EarnedLeaveEntity> items = LeaveDAO.GetEarnedLeaveListForClosedAbsence(employeeId, absenceTypeId);
            foreach (EarnedLeaveEntity item in items)
            {
                EarnedLeaveDTO itemDTO = new EarnedLeaveMapper().EntityToDto(item);
                results.Add(itemDTO);
            }
            return results;
        }

        /// <summary>
        /// For UsedLeave it loads the absentee and maps it with AbsenteeMapper. For ClosedAbsence
        /// and Delete it loads the same earned-leave entity and maps it with LeaveMapper. A missing
        /// record or any other type returns null.
        /// </summary>
        public LeaveDTO GetDto(int id, EarnedUsedLeaveEnum type)
        {
            if (type.Equals(EarnedUsedLeaveEnum.UsedLeave))
            {
                AbsenteeEntity_ entity = BaseDAO.Get<AbsenteeEntity_>(id);
                if (!entity.Assigned())
                {
                    return null;
                }

                return new AbsenteeMapper().EntityToDto(entity);
            }
            else if (type.Equals(EarnedUsedLeaveEnum.ClosedAbsence))
            {
                EarnedLeaveEntity entity = BaseDAO.Get<EarnedLeaveEntity>(id);
                if (!entity.Assigned())
                {
                    return null;
                }

                return new LeaveMapper().EntityToDto(entity);
            }
            else if (type.Equals(EarnedUsedLeaveEnum.Delete))
            {
                EarnedLeaveEntity entity = BaseDAO.Get<EarnedLeaveEntity>(id);
                if (!entity.Assigned())
                {
                    return null;
                }

                return new LeaveMapper().EntityToDto(entity);
            }

            return null;
        }

        /// <summary>
        /// Chooses the target by Type the same way GetDto does: used leave goes to Absentee.Delete,
        /// and both earned-leave types go to EarnedLeave.Delete. Any other type does nothing.
        /// </summary>
        public void Delete(LeaveDTO model)
        {
            if (model.Type.Equals(EarnedUsedLeaveEnum.UsedLeave))
            {
                new Absentee().Delete(model.LeaveId);
            }
            else if (model.Type.Equals(EarnedUsedLeaveEnum.ClosedAbsence))
            {
                new EarnedLeave().Delete(model.LeaveId);
            }
            else if (model.Type.Equals(EarnedUsedLeaveEnum.Delete))
            {
                new EarnedLeave().Delete(model.LeaveId);
            }
        }

        /// <summary>
        /// Hourly types need begin and back-to-work values that are equal, and daily types need
        /// values that differ. CompareTo includes the time part, so two times on the same day count
        /// as different. Other types always return an empty string.
        /// </summary>
        public string ValidateDailyHourlyUsedAbsentee(LeaveDTO entity)
        {

            if (entity.AbsenceType.DailyOrHourly == DailyOrHourlyEnum.Hourly)
            {
                DateTime start = entity.BeginDate;
                if (start.CompareTo(entity.BackToWorkDate) != 0)
                    return NLanguageResource.Translate(LangAbsence.HOURLY_START_END_DATE_DIFFERENT);
            }
            if (entity.AbsenceType.DailyOrHourly == DailyOrHourlyEnum.Daily)
            {
                if (entity.BeginDate.CompareTo(entity.BackToWorkDate) == 0)
                    return NLanguageResource.Translate(LangAbsence.DAILY_START_END_DATE_SAME);

            }

            return "";
        }

        /// <summary>
        /// Loads the absence type for the paid flag, then saves the absentee with both
        /// confirmations and the realisation state set to None. Values are copied without
        /// AddAbsence's positive checks. The approval process is created after Save, using the
        /// AbsenteeId read at that point. ProcessNextStep runs only when StartApprovalProcess
        /// returns true, and the using block disposes the ApprovalBusiness.
        /// </summary>
        public void AddAbsenceRequest(LeaveDTO leaveDTO)
        {

            AbsenceTypeDTO absenceType = new AbsenceType().GetDto(leaveDTO.AbsenceTypeId);

            AbsenteeEntity_ entity = new AbsenteeEntity_
            {
                EmployeeId = leaveDTO.EmployeeId,
                AbsenteeBeginDate = leaveDTO.BeginDate,
                BackToWorkDate = leaveDTO.BackToWorkDate,
                AttainableAdress = leaveDTO.AddressDuringLeave,
                AttainableTel = leaveDTO.PhoneDuringLeave,
                RequestSupervisorConfirmation = ConfirmationEnum.None,
                RealisationState = AbsenteeStateEnum.None,
                RealisationSupervisorConfirmation = ConfirmationEnum.None,
                RequestDate = DateTime.Now,
                AbsenteeTypeId = leaveDTO.AbsenceTypeId,
                AbsenceTypeReasonId = leaveDTO.AbsenceTypeReasonId,
                RequestedDays = leaveDTO.Duration,
                RequestedHours = leaveDTO.RequestedHours,
                RequestedMinute = leaveDTO.RequestedMinute,
                RequestedDurationType = leaveDTO.Duration > 0 ? NLanguageResource.Translate(DayHourDurationTypeEnum.Day) : NLanguageResource.Translate(DayHourDurationTypeEnum.Hour),
                IsPaid = absenceType.PaidUnPaid.Equals(PaidUnPaidEnum.Paid) ? YesNoEnum.Yes : YesNoEnum.No,
                AbsenteeReason = leaveDTO.AbsenteeReason
            };

            BaseDAO.Save(entity);


            using (ApprovalBusiness approval = new ApprovalBusiness(ApprovalProcessTypeEnum.AbsenceRequest, entity.AbsenteeId))
            {

                bool isStarted = approval.StartApprovalProcess(entity.EmployeeId);
                if (isStarted)
                    approval.ProcessNextStep();
            }


        }


        /// <summary>
        /// Runs every check instead of stopping at the first failure, adding one line per failing
        /// check. The text is trimmed at the end, so an empty string means the request is valid.
        /// </summary>
        public string ValidateAbsenceRequest(LeaveDTO leaveDTO)
        {

            StringBuilder result = new StringBuilder();


            // A true result from CheckDayCount counts as a failure and is reported as the general
            // error.
            if (new AbsenceBusiness().CheckDayCount(leaveDTO))
            {
                result.AppendLine(NLanguageResource.Translate(LangAbsence.GENERAL_ERROR));
            }

            if (new AbsenceType().CheckReasonCodeRequired(leaveDTO.AbsenceTypeId))
            {
                // When the type requires a reason, the check fails if the id is not positive or if
                // loading that id gives a reason whose id is not positive.
                if (leaveDTO.AbsenceTypeReasonId <= 0 || new AbsenceTypeReason().GetDto(leaveDTO.AbsenceTypeReasonId).AbsenceTypeReasonId <= 0)
                {
                    result.AppendLine(NLanguageResource.Translate(LangAbsence.REASON_CODE_REQUIRED));
                }
            }

            // Adds everything up in minutes, counting an 8-hour day: 1 day, 2 hours and 30 minutes
            // gives 480 + 120 + 30 = 630. Null parts count as zero, and only a total that converts
            // to 0 is rejected.
            Double duration = 0;
            if (leaveDTO.Duration != null)
            {
                duration = leaveDTO.Duration.Value * 8 * 60;
            }
            if (leaveDTO.RequestedHours != null)
            {
                duration = duration + leaveDTO.RequestedHours.Value * 60;
            }
            if (leaveDTO.RequestedMinute != null)
            {
                duration = duration + leaveDTO.RequestedMinute.Value;
            }

            if (duration.ToInt() == 0)
            {
                result.AppendLine(NLanguageResource.Translate(LangAbsence.NO_DURATION));
            }

            string absenteeMessage = ValidateAbsenteeRequestDate(leaveDTO);

            if (!string.IsNullOrWhiteSpace(absenteeMessage))
            {
                result.AppendLine(absenteeMessage);
            }

            string dailyHourlyMessage = ValidateDailyHourlyUsedAbsentee(leaveDTO);

            if (!string.IsNullOrWhiteSpace(dailyHourlyMessage))
            {
                result.AppendLine(dailyHourlyMessage);
            }
            return result.ToString().Trim();
        }


        /// <summary>
        /// Maps each absentee in the employee, type and date filter to a DTO, then sorts the list
        /// with LeaveSortOnDateDescendig before returning it.
        /// </summary>
        public List<LeaveDTO> GetAllUsedLeaves(int employeeId, int typeId, DateTime beginDate, DateTime endDate)
        {
            IList<AbsenteeEntity_> absenteeCollection = AbsenceDAO.GetAbsenteeList(employeeId, typeId, beginDate, endDate);
            List<LeaveDTO> result = absenteeCollection.Select(item => new AbsenteeMapper().EntityToDto(item)).ToList();
            result.Sort(new LeaveSortOnDateDescendig());
            return result;
        }

        /// <summary>
        /// Reads the employee's summary row, or a new empty entity when there is none. It adds the
        /// next earned leave for the annual absence types given by the configured payroll
        /// integration, then maps the result to a DTO.
        /// </summary>
        public LeaveSummaryDTO GetSummary(int employeeId)
        {
            AbsenteeSummaryEntity summaryEntity = BaseDAO.GetByExpression<AbsenteeSummaryEntity>(t => t.EmployeeId == employeeId).DefaultIfEmpty(new AbsenteeSummaryEntity()).First();
            // The payroll integration class is looked up in PayrollMode.BusineeClasses using
            // ProductConf.PayrollIntegrationMode as the key.
            IPayrollIntegration payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[ProductConf.PayrollIntegrationMode]);
            int[] leaveTypeId = payrollIntegration.GetAnnualAbsenceTypeId();
            EarnedLeaveDTO nextEarnedLeaveDTO = new EarnedLeave().GetNextEarnedLeave(employeeId, leaveTypeId);
            if (nextEarnedLeaveDTO.Assigned())
            {
                summaryEntity.DaysThatWillBeEarnedNextTime = nextEarnedLeaveDTO.EarnedDay;
                summaryEntity.NextDateToEarnAbsenteeDays = nextEarnedLeaveDTO.EarnedDate;
                // Example: 14 days already earned and 20 coming next gives EarnedDays2 = 34.
                summaryEntity.EarnedDays2 = summaryEntity.EarnedDays + nextEarnedLeaveDTO.EarnedDay;
            }
            else
            {
                summaryEntity.EarnedDays2 = summaryEntity.EarnedDays;
            }

            // An EmployeeId of 0 marks the default entity created when no row exists. Its counters
            // are set to zero here. EarnedDays2 was already computed above from that entity's
            // EarnedDays.
            if (summaryEntity.EmployeeId == 0)
            {
                summaryEntity.EmployeeId = employeeId;
                summaryEntity.EarnedDays = 0;
                summaryEntity.AskedButNotUsedDays = 0;
                summaryEntity.DaysThatWillBeEarnedNextTime = nextEarnedLeaveDTO.Assigned() ? nextEarnedLeaveDTO.EarnedDay : 0;
                summaryEntity.ExcuseDays = 0;
                summaryEntity.MissingDays = 0;
                summaryEntity.RemainingDays = 0;
                summaryEntity.UsedDays = 0;
                summaryEntity.Saturdays = 0;
                summaryEntity.CirculatingDays = 0;
                summaryEntity.Denied = 0;

            }

            // A new AutoMapper configuration is built on every call. It copies members whose names
            // match from the entity to the DTO.
            var mapper = new AutoMapper.MapperConfiguration(cfg => cfg.CreateMap<AbsenteeSummaryEntity, LeaveSummaryDTO>()).CreateMapper();
            return mapper.Map<AbsenteeSummaryEntity, LeaveSummaryDTO>(summaryEntity);
        }

        /// <summary>
        /// Gives the same result as the UsedLeave branch of GetDto: null when there is no record,
        /// otherwise the mapped absentee.
        /// </summary>
        public LeaveDTO GetById(int id)
        {

            AbsenteeEntity_ entity = BaseDAO.Get<AbsenteeEntity_>(id);
            if (!entity.Assigned())
            {
                return null;
            }

            return new AbsenteeMapper().EntityToDto(entity);
        }

        /// <summary>
        /// Loads and deletes through AbsenteeEntity, whereas the reads in this class use
        /// AbsenteeEntity_.
        /// </summary>
        public void Delete(int id)
        {
            AbsenteeEntity entity = BaseDAO.Get<AbsenteeEntity>(id);
            BaseDAO.Delete(entity);
        }

        public void Edit(LeaveDTO dto)
        {
            // Unlike the API overload below, the entity is built from the DTO alone, not written
            // over the stored record.
            AbsenteeEntity_ entity = GenericMapper<AbsenteeEntity_, LeaveDTO>.GetEntity(dto);
            BaseDAO.Update(entity);
        }

        /// <summary>
        /// Saves a leave edited through the Web-API leave business (LeaveBusiness) over its absentee record.
        /// </summary>
        public void Edit(Dorlevel.HR.DTO.Api.Leave.LeaveApiDTO dto)
        {
            // The stored record is loaded first so that ApiDtoToEntity writes the API values onto
            // it before the update.
            AbsenteeEntity entity = BaseDAO.Get<AbsenteeEntity>(dto.LeaveId);
            BaseDAO.Update(new AbsenteeMapper().ApiDtoToEntity(dto, entity));
        }

        /// <summary>
        /// The leave state the Web-API shows for an absentee's request confirmation, realisation state and realisation confirmation:
        /// the one whose criteria (LeaveBusiness.DetermineLeaveStateCriteria) the three values meet.
        /// </summary>
        public Dorlevel.HR.Entity.DTO.Api.LeaveStateEnum DetermineLeaveState(ConfirmationEnum requestSupervisorConfirmation, AbsenteeStateEnum realisationState, ConfirmationEnum realisationSupervisorConfirmation)
        {
            // The checks run in order and the first match wins. An empty realisation-state
            // character gives CancellationApproved whatever the confirmations are. Example:
            // request Accepted, state Used, realisation not Accepted → CancellationOnApproval.
            if ((char)realisationState == char.MinValue)
                return Dorlevel.HR.Entity.DTO.Api.LeaveStateEnum.CancellationApproved;

            // A rejected request is checked before the pending case, so any request confirmation
            // other than Rejected or Accepted means RequestOnApproval.
            if (requestSupervisorConfirmation == ConfirmationEnum.Rejected)
                return Dorlevel.HR.Entity.DTO.Api.LeaveStateEnum.RequestRejected;

            if (requestSupervisorConfirmation != ConfirmationEnum.Accepted)
                return Dorlevel.HR.Entity.DTO.Api.LeaveStateEnum.RequestOnApproval;

            if (realisationState == AbsenteeStateEnum.Used)
                return realisationSupervisorConfirmation == ConfirmationEnum.Accepted ? Dorlevel.HR.Entity.DTO.Api.LeaveStateEnum.CancellationRejected : Dorlevel.HR.Entity.DTO.Api.LeaveStateEnum.CancellationOnApproval;

            // With the request accepted, Canceled plus an accepted realisation gives UsageRejected
            // and otherwise Used. Any remaining state gives UsageOnApproval.
            if (realisationState == AbsenteeStateEnum.Canceled)
                return realisationSupervisorConfirmation == ConfirmationEnum.Accepted ? Dorlevel.HR.Entity.DTO.Api.LeaveStateEnum.UsageRejected : Dorlevel.HR.Entity.DTO.Api.LeaveStateEnum.Used;

            return Dorlevel.HR.Entity.DTO.Api.LeaveStateEnum.UsageOnApproval;
        }
    }

}
