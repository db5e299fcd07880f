/*
 * Reads, totals, checks and updates employee absence records through BaseDAO and AbsenceDAO. The
 * fetch methods map one AbsenteeAllEntity into an AbsenteeDTO, and the list methods turn a type
 * code into a type id and then map each DAO row to a LeaveDTO. The two usage methods add up
 * requested and realised amounts in days, hours and minutes, counting an 8-hour day. The first
 * returns minutes and the second returns days. CheckCompletionOfTheAbsenteeProcess finds the
 * employee's payroll company for a date, reads that month's payroll count and compares it with a
 * monthly total from GetAbsenteeDayInfo. ChangeApprovalStatus records a supervisor decision and
 * can migrate an accepted usage to payroll.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Common.Products.Security;
using Dorlevel.Framework.Core.BusinessRule.Generic;
using Dorlevel.Framework.Core.BusinessRule.Generic.Exceptions;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.DTO.Exceptions;
using Dorlevel.Framework.DTO.Utilities;
using Dorlevel.HR.Business.Approval;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.DataAccess.Absentee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.Enums.Approval;
using Dorlevel.HR.DTO.Printing;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Approval;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Calculation;

#endregion

namespace Dorlevel.HR.Business.Absentee
{
    /// <summary>
    ///     BUSINESS to manage Absentee
    /// </summary>
    public class Absentee : HrBaseBusiness
    {
        /// <summary>
        /// Fetches the absentee for print.
        /// </summary>
        /// <param name="absenteeId">Absentee id</param>
        /// <returns>Absentee</returns>
        public AbsenteePrintDTO FetchAbsenteeForPrint(int absenteeId)
        {
            // The print model comes from two lookups in sequence: the absence record from
            // FetchAbsentee, then the employee found by that record's EmployeeId.
            AbsenteePrintDTO absenteePrintDto = new AbsenteePrintDTO();
            absenteePrintDto.Absentee = this.FetchAbsentee(absenteeId);
            EmployeeBusiness employeeBus = new EmployeeBusiness();
            absenteePrintDto.Employee = employeeBus.GetEmpById(absenteePrintDto.Absentee.EmployeeId);
            return absenteePrintDto;
        }
        /// <summary>
        /// Fetches the absentee.
        /// </summary>
        /// <param name="absenteeId">Absentee id</param>
        /// <returns>Absentee</returns>
        public AbsenteeDTO FetchAbsentee(int absenteeId)
        {
            // The DTO stays null when BaseDAO returns no row for the id, and the caller receives
            // that null.
            AbsenteeDTO absenteeDto = null;
            AbsenteeAllEntity row = BaseDAO.Get<AbsenteeAllEntity>(absenteeId);
            if (row != null)
            {
                // Only request-side fields are copied, and the type name and reason pass through
                // TurkishConvertor. Realisation fields and the type code are left unset, unlike in
                // GetAbsentee.
                absenteeDto = new AbsenteeDTO
                {
                    RequestDate = row.RequestDate,
                    AbsenteeBeginDate = row.AbsenteeBeginDate,
                    BackToWorkDate = row.BackToWorkDate,
                    AbsenteeType = Framework.Utils.Helpers.TurkishConvertor.ConvertToTurkish(row.AbsenceType.Name),
                    RequestedDays = row.RequestedDays,
                    RequestedHours = row.RequestedHours,
                    AbsenteeReason = Framework.Utils.Helpers.TurkishConvertor.ConvertToTurkish(row.AbsenteeReason),
                    EmployeeId = row.EmployeeId,
                    AttainablePhone = row.AttainableTel,
                    AttainableAdress = row.AttainableAdress
                };
            }
            return absenteeDto;
        }

        /// <summary>
        /// Sets the page of entity.
        /// </summary>
        /// <param name="pageOf">The page of.</param>
        /// <returns>PAGEOF</returns>
        public PageOf<LeaveDTO> setPageOfEntity(List<LeaveDTO> pageOf)
        {
            // Copies the items into a new list, so the page holds its own list rather than the
            // caller's.
            List<LeaveDTO> lst = new List<LeaveDTO>();
            foreach (var item in pageOf)
            {
                lst.Add(item);
            }

            // The whole input becomes one page: page 1, with Total and PageSize both equal to the
            // item count. For example, 7 items give Total 7 and PageSize 7, and an empty input
            // gives a page of size 0.
            PageOf<LeaveDTO> pageOf2 = new PageOf<LeaveDTO>
            {
                Total = lst.Count,
                PageNumber = 1,
                PageOfResults = lst,
                PageSize = lst.Count
            };

            return pageOf2;
        }
        /// <summary>
        /// Gets the employee used absentee.
        /// </summary>
        /// <param name="employee">The employee.</param>
        /// <param name="absenceType">Type of the absence.</param>
        /// <param name="earnedDate">The earned date.</param>
        /// <returns>DOUBLE</returns>
        public double GetEmployeeUsedAbsentee(EmployeeLookUpDTO employee, AbsenceTypeDTO absenceType, DateTime earnedDate)
        {
            // Days, hours and minutes are summed separately and converted to minutes only at the
            // return.
            double day = 0;
            double hour = 0;
            int minute = 0;
            // Counts only absences of this employee and type that begin on or after earnedDate.
            // employee.Code is matched against EmployeeId.
            IList<AbsenteeEntity> Absentees = BaseDAO.GetByExpression<AbsenteeEntity>(p =>
                p.EmployeeId == employee.Code && p.AbsenteeTypeId == absenceType.AbsenceTypeId &&
                (p.AbsenteeBeginDate >= earnedDate));
            foreach (var absentee in Absentees)
            {
                #region A(A)
                // Waiting absences count their requested amounts and Used absences count their
                // realised amounts. Absences in any other state add nothing, and null or
                // non-positive amounts are skipped in both branches.
                if (absentee.RealisationState.Equals(AbsenteeStateEnum.Waiting))
                {
                    if (absentee.RequestedDays > 0 && absentee.RequestedDays != null)
                    {
                        day += (double)absentee.RequestedDays.Value;
                    }
                    if (absentee.RequestedHours != null && absentee.RequestedHours > 0 && absentee.RequestedHours != null)
                    {
                        hour += (double)absentee.RequestedHours.Value;
                    }
                    if (absentee.RequestedMinute != null && absentee.RequestedMinute > 0)
                    {
                        minute += absentee.RequestedMinute.Value;
                    }
                }
                #endregion
                #region R(G)
                else if (absentee.RealisationState.Equals(AbsenteeStateEnum.Used))
                {
                    if (absentee.RealisationDays > 0 && absentee.RealisationDays != null)
                    {
                        day += (double)absentee.RealisationDays.Value;
                    }
                    if (absentee.RealisationHours != null && absentee.RealisationHours > 0)
                    {
                        hour += (double)absentee.RealisationHours.Value;
                    }
                    if (absentee.RealMinute != null && absentee.RealMinute > 0)
                    {
                        minute += absentee.RealMinute.Value;
                    }
                }
                #endregion
            }
            // Converts to minutes at 8 hours per day. For example, 2 days, 3 hours and 30 minutes
            // give 2*480 + 3*60 + 30 = 1170.
            return day * 8 * 60 + hour * 60 + minute;
        }
        /// <summary>
        /// Gets the employee all used absentee.
        /// </summary>
        /// <param name="employee">The employee.</param>
        /// <param name="absenceType">Type of the absence.</param>
        /// <param name="date">Izin tarihi.</param>
        /// <param name="includeRequested">Talep edilen izinler dahil edilsin mi?</param>
        /// <returns>Kullanılan İzin Miktarı</returns>
        public double GetEmployeeAllUsedAbsentee(
            EmployeeLookUpDTO employee,
            AbsenceTypeDTO absenceType,
            DateTime? date,
            bool includeRequested = false)
        {
            // Accumulates like GetEmployeeUsedAbsentee but returns the total in days rather than
            // minutes, and it accepts a missing date.
            double day = 0;
            double hour = 0;
            double minute = 0;

            IList<AbsenteeEntity> absentees;

            // With a date, only absences that start strictly before it count. Without one, every
            // absence of this employee and type counts.
            if (date != null)
            {
                absentees =
                    BaseDAO.GetByExpression<AbsenteeEntity>(
                        p =>
                        p.EmployeeId == employee.Code && p.AbsenteeTypeId == absenceType.AbsenceTypeId &&
                        (p.AbsenteeBeginDate < date));
            }
            else
            {
                absentees =
                    BaseDAO.GetByExpression<AbsenteeEntity>(
                        p => p.EmployeeId == employee.Code && p.AbsenteeTypeId == absenceType.AbsenceTypeId);
            }

            foreach (var absentee in absentees)
            {
                #region R()

                // Realised amounts of Used absences always count. Only nulls are skipped here, so
                // zero or negative values are added as stored.
                if (absentee.RealisationState.Equals(AbsenteeStateEnum.Used))
                {
                    if (absentee.RealisationDays != null)
                    {
                        day += absentee.RealisationDays.Value;
                    }
                    if (absentee.RealisationHours != null)
                    {
                        hour += absentee.RealisationHours.Value;
                    }
                    if (absentee.RealMinute != null)
                    {
                        minute += absentee.RealMinute.Value;
                    }
                }

                #endregion

                #region A()

                // Requested amounts of Waiting absences join the total only when includeRequested
                // is true, so the default counts realised usage alone.
                if (includeRequested && absentee.RealisationState.Equals(AbsenteeStateEnum.Waiting))
                {
                    if (absentee.RequestedDays != null)
                    {
                        day += absentee.RequestedDays.Value;
                    }
                    if (absentee.RequestedHours != null)
                    {
                        hour += absentee.RequestedHours.Value;
                    }
                    if (absentee.RequestedMinute != null)
                    {
                        minute += absentee.RequestedMinute.Value;
                    }
                }

                #endregion
            }

            // Hours become days at 8 per day and minutes at 480 per day. For example, 3 days, 12
            // hours and 240 minutes give 3 + 1.5 + 0.5 = 4.5 + ... = 5 days.
            if (hour > 0)
            {
                hour = hour / 8;
            }

            if (minute > 0)
            {
                minute = minute / 480;
            }

            return day + hour + minute;
        }
        /// <summary>
        /// Izin(Rev) detaylari
        /// </summary>
        /// <param name="absenteeId">Izin(Rev) id</param>
        /// <returns>Izin(Rev) detaylari</returns>
        public AbsenteeDTO GetAbsentee(int absenteeId)
        {
            // Unlike FetchAbsentee, this copies the type code, the realisation dates and amounts,
            // and InternalState, and it leaves the type name and reason unconverted.
            AbsenteeDTO absenteeDto = null;
            AbsenteeAllEntity row = BaseDAO.Get<AbsenteeAllEntity>(absenteeId);
            if (row != null)
            {
                absenteeDto = new AbsenteeDTO
                {
                    RequestDate = row.RequestDate,
                    AbsenteeBeginDate = row.AbsenteeBeginDate,
                    BackToWorkDate = row.BackToWorkDate,
                    AbsenteeTypeCode = row.AbsenceType.Code,
                    AbsenteeType = row.AbsenceType.Name,
                    RequestedDays = row.RequestedDays,
                    RequestedHours = row.RequestedHours,
                    AbsenteeReason = row.AbsenteeReason,
                    EmployeeId = row.EmployeeId,
                    AttainableAdress = row.AttainableAdress,
                    AttainablePhone = row.AttainableTel,
                    RealisationBeginDate = row.RealisationBeginDate,
                    RealisationBackToWorkDate = row.RealisationBackToWorkDate,
                    RealisationDays = row.RealisationDays,
                    RealisationHours = row.RealisationHours,
                    InternalState = row.InternalState
                };
            }
            return absenteeDto;
        }
        /// <summary>
        ///     Gets the absentee list.
        /// </summary>
        /// <param name="employeeId">The employee id.</param>
        /// <param name="absenceTypeCode">The absence type code.</param>
        /// <param name="beginDate">Begin date</param>
        /// <param name="endDate">BackToWork</param>
        /// <returns>Absentee(REV) list</returns>
        public List<LeaveDTO> GetAbsenteeList(
            int? employeeId,
            string absenceTypeCode,
            DateTime beginDate,
            DateTime endDate)
        {
            List<LeaveDTO> result = new List<LeaveDTO>();
            int absenceTypeId = 0;
            // An empty code leaves absenceTypeId at 0, and that value goes to the DAO as is. Any
            // other code is resolved through AbsenceType.GetDtoByCode, which has to find a
            // matching type for the property access to succeed.
            if (absenceTypeCode != "")
            {
                absenceTypeId = new AbsenceType().GetDtoByCode(absenceTypeCode).AbsenceTypeId;
            }
            // The DAO applies the employee, type and date filters. Each row is then mapped to a
            // LeaveDTO by a new AbsenteeMapper.
            var absentees = AbsenceDAO.GetAbsenteeList(employeeId, absenceTypeId, beginDate, endDate);
            foreach (var item in absentees)
            {
                LeaveDTO NewItem = new AbsenteeMapper().EntityToDto(item);
                result.Add(NewItem);
            }
            return result;
        }
        /// <summary>
        /// Kapatılan İzinleri çalışanın filtrelemesine göre gösterir.
        /// </summary>
        /// <param name="employeeId">Calışan Id</param>
        /// <param name="absenceTypeCode">İzin Tipi</param>
        /// <returns>İzinler</returns>
        public List<LeaveDTO> GetAbsenteeListForClosedAbsence(int? employeeId, string absenceTypeCode)
        {
            List<LeaveDTO> result = new List<LeaveDTO>();
            int absenceTypeId = 0;
            // The code is resolved as in GetAbsenteeList: empty keeps 0, and any other code is
            // looked up.
            if (absenceTypeCode != "")
            {
                absenceTypeId = new AbsenceType().GetDtoByCode(absenceTypeCode).AbsenceTypeId;
            }
            // Only the employee and type filter this query, with no date range.
            var absentees = AbsenceDAO.GetAbsenteeListForClosedAbsence(employeeId, absenceTypeId);
            foreach (var item in absentees)
            {
                LeaveDTO NewItem = new AbsenteeMapper().EntityToDto(item);
                result.Add(NewItem);
            }
            return result;
        }

        /// <summary>
        /// Absence operation control
        /// </summary>
        /// <param name="operationType">The operation type</param>
        /// <param name="realisationBeginDate">The realisation begin date</param>
        /// <param name="employeeId">The employee Id</param>
        /// <param name="absenteeTypeId">The absentee type id</param>
        /// <param name="duration">The day duration</param>
        /// <param name="absenteeId">The absence id for update</param>
        /// <returns>The result of the check</returns>
        public bool CheckCompletionOfTheAbsenteeProcess(OperationTypeEnum operationType, DateTime realisationBeginDate, int employeeId, int absenteeTypeId, double duration, int? absenteeId)
        {
            // Returns true only when a payroll company covers the date, the payroll returns a
            // count, and that count differs from the computed monthly total. Every early exit
            // returns false.
            bool checkResult = false;
            IList<Dorlevel.HR.Entity.Payroll.PayrollCompaniesEntity> payrollCompanies = null;
            payrollCompanies = BaseDAO.GetByExpression<Dorlevel.HR.Entity.Payroll.PayrollCompaniesEntity>(t => t.EmployeeId == employeeId);

            string accountingEntity = string.Empty;
            string registrationNumber = string.Empty;

            double employeeStockCount = 0;

            #region Hakediş kontrolü için Puantaj Firmasına gidiliyor.
            // Scans every payroll company row of the employee. An open row whose entrance is on or
            // before the date qualifies, and so does a terminated row whose
            // entrance-to-termination range includes the date. When several rows qualify, the last
            // one in the list supplies both identifiers.
            foreach (var payrollCompaniesEntity in payrollCompanies)
            {
                if (payrollCompaniesEntity.TerminationDate == null && (realisationBeginDate >= payrollCompaniesEntity.EntranceDate))
                {
                    accountingEntity = payrollCompaniesEntity.AccountingEntity;
                    registrationNumber = payrollCompaniesEntity.RegistrationNumber;
                }
                else if (realisationBeginDate >= payrollCompaniesEntity.EntranceDate && realisationBeginDate <= payrollCompaniesEntity.TerminationDate)
                {
                    accountingEntity = payrollCompaniesEntity.AccountingEntity;
                    registrationNumber = payrollCompaniesEntity.RegistrationNumber;
                }
            }
            #endregion

            #region Bilgiler boş gelmesi durumunda işlemi nakilize et

            // The payroll lookup needs both identifiers, so if either is blank the method stops
            // and returns false.
            if (string.IsNullOrWhiteSpace(accountingEntity) || string.IsNullOrWhiteSpace(registrationNumber))
            {
                return checkResult;
            }
            #endregion

            #region Puantajdaki Hakediş bilgileri alınıyor
            // Moves the date to the first of its month, because the payroll count and the day
            // total are both taken per calendar month.
            DateTime realisationBeginDateCheck = new DateTime(realisationBeginDate.Year, realisationBeginDate.Month, 1);
            employeeStockCount = AbsenceDAO.GetEmployeeAbsenteeFromPayroll(realisationBeginDateCheck.Year, realisationBeginDateCheck.Month, accountingEntity, registrationNumber);

            #region Hakediş bilgileri alınamadıysa işlemi nakilize et.
            // The DAO returns -1 when it has no count, and the method then returns false without
            // computing the day total.
            if (employeeStockCount == -1)
            {
                return false;
            }
            #endregion

            // The window runs from the first of the month up to the first of the next month. For
            // December the end rolls over to 1 January of the following year, so Month + 1 never
            // reaches 13.
            double absenteeDayInfo = GetAbsenteeDayInfo(operationType, employeeId, absenteeTypeId, new DateTime(realisationBeginDateCheck.Year, realisationBeginDateCheck.Month, 1), realisationBeginDateCheck.Month == 12 ? new DateTime(realisationBeginDateCheck.Year + 1, 01, 01) : new DateTime(realisationBeginDateCheck.Year, realisationBeginDateCheck.Month + 1, 1), duration, absenteeId);

            // Equality between the payroll count and the computed total gives false, and any
            // difference gives true.
            if (employeeStockCount == absenteeDayInfo)
            {
                checkResult = false;
            }
            else
            {
                checkResult = true;
            }
            #endregion

            return checkResult;
        }
        /// <summary>
        /// Absentee day information
        /// </summary>
        /// <param name="operationType">The operation type</param>
        /// <param name="employeeId">The employee Id</param>
        /// <param name="absenteeTypeId">The absentee type id</param>
        /// <param name="beginDate">The begin date</param>
        /// <param name="endDate">The end date</param>
        /// <param name="day">The day value</param>
        /// <param name="absenteeId">The absentee id</param>
        /// <returns>The day count result</returns>
        private double GetAbsenteeDayInfo(OperationTypeEnum operationType, int employeeId, int absenteeTypeId, DateTime beginDate, DateTime endDate, double day, int? absenteeId)
        {
            // For Add or Update the total starts with the new duration passed in as day. For
            // Delete it starts at zero, so only the remaining absences count.
            double result = 0;

            IList<AbsenteeEntity_> absentees = AbsenceDAO.GetAbsenteeList(employeeId, absenteeTypeId, beginDate, endDate);

            if (operationType.Equals(OperationTypeEnum.Add) || operationType.Equals(OperationTypeEnum.Update))
            {
                result += day;
            }
            foreach (var absentee in absentees)
            {
                // An absence counts only when it is in Used state and accepted at both the request
                // and the realisation stage.
                if (absentee.RequestSupervisorConfirmation.Equals(ConfirmationEnum.Accepted) && absentee.RealisationState.Equals(AbsenteeStateEnum.Used) && absentee.RealisationSupervisorConfirmation.Equals(ConfirmationEnum.Accepted))
                {
                    // For Add, every qualifying absence in the window counts. For Update and
                    // Delete, the record with absenteeId is excluded so that its stored days are
                    // not counted next to the new duration, and a null absenteeId adds nothing
                    // from the list.
                    if (operationType.Equals(OperationTypeEnum.Add))
                    {
                        // Qualifying absences must have RealisationDays set, because .Value on a
                        // null nullable throws InvalidOperationException.
                        result += absentee.RealisationDays.Value;
                    }
                    else if (operationType.Equals(OperationTypeEnum.Update) || operationType.Equals(OperationTypeEnum.Delete))
                    {
                        if (absenteeId != null && absentee.AbsenteeId != absenteeId)
                        {
                            result += (double)absentee.RealisationDays.Value;
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>  Delete </summary>
        /// <param name="id"> The id </param>
        public void Delete(int id)
        {
            // Loads the entity by id and passes that loaded instance to BaseDAO.Delete.
            AbsenteeEntity entity = BaseDAO.Get<AbsenteeEntity>(id);
            BaseDAO.Delete(entity);
        }
        /// <summary>
        ///  Technical change state
        /// </summary>
        /// <param name="requestId"> The id </param>
        /// <param name="accept"> The value </param>
        /// <param name="processType"> The process </param>
        /// <param name="masterId"> The value (0)</param>
        public void ChangeApprovalStatus(int requestId, bool accept, ApprovalProcessTypeEnum processType, int masterId = 0)
        {
            // Steps are loaded for masterId with RoleId 2. On rejection, the Description of the
            // last of these steps becomes the rejection reason.
            IList<ApprovalInsStepsEntity> steps = BaseDAO.GetByExpression<ApprovalInsStepsEntity>(i => i.AppInsMasterId == masterId && i.RoleId == 2);

            var business = new ApprovalInsBusiness();

            try
            {
                AbsenteeAllEntity entity = BaseDAO.Get<AbsenteeAllEntity>(requestId);
                // Request approvals set InternalRequestSupervisorConfirmation, and usage approvals
                // set RealisationSupervisorConfirmation. Any other process type changes no field,
                // but the entity is still written back.
                if (ApprovalProcessTypeEnum.AbsenceRequest == processType)
                {
                    if (accept)
                    {
                        entity.InternalRequestSupervisorConfirmation = 'K';
                    }
                    else
                    {
                        entity.InternalRequestSupervisorConfirmation = 'I';
                        // The rejection reason is copied only when matching steps exist; otherwise
                        // it keeps its stored value.
                        if (steps.Count > 0)
                        {
                            entity.RejectionReason = steps.Last().Description;
                        }
                    }
                }
                else if (ApprovalProcessTypeEnum.AbsenceUsage == processType)
                {
                    if (accept)
                    {
                        entity.RealisationSupervisorConfirmation = ConfirmationEnum.Accepted;

                        // When the setting is on, an accepted usage is migrated right away. This
                        // happens before BaseDAO.Update saves the new confirmation. The
                        // IPayrollIntegration implementation is picked from
                        // PayrollMode.BusineeClasses by ProductConf.PayrollIntegrationMode and
                        // created by CalculationHelper.GetInstance.
                        if (SettingsHelper.Instance.MigrateAbsenceAuto)
                        {
                            int[] absentees = { entity.AbsenteeId };
                            var payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[ProductConf.PayrollIntegrationMode]);
                            payrollIntegration.Migrate(absentees);
                        }
                    }
                    else
                    {
                        entity.RealisationSupervisorConfirmation = ConfirmationEnum.Rejected;
                        // Uses the same rule as the request branch: the reason is set only when a
                        // matching step exists.
                        if (steps.Count > 0)
                        {
                            entity.RejectionReason = steps.Last().Description;
                        }
                    }
                }

                // All changes from either branch are saved in one update after the decision is
                // applied.
                BaseDAO.Update(entity);
            }
            finally
            {
                // The finally block disposes the ApprovalInsBusiness even when loading, migration
                // or the update throws.
                if (business != null)
                    business.Dispose();
            }
        }
    }
}
