/*
 * Implements the payroll-integration contract for running without an external payroll system. Many
 * members return fixed defaults, null or empty values, or do nothing, while the absence members
 * compute results from local HR data. The duration and back-to-work calculations first resolve an
 * absence type and return early for paid types. Otherwise they call CalculateWorkSchedule for
 * holidays, the five-day-week flag and the weekly rest day, then walk the calendar day by day.
 * CheckMaxUsageControl compares earned leave minutes with used plus requested minutes.
 * MigraterSaveSetAsActive rewrites employee active flags per group inside one transaction.
 */
using System;
using System.Data;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Logo.Employee;
using Dorlevel.HR.Lib.Helpers.General;
using System.Collections.Generic;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Persister.Extension;
using Dorlevel.Framework.Core.Data;
using Dorlevel.Framework.Core.Proxy.DTOProxy;
using Dorlevel.Framework.Utils.Extensions;
using CommonLib = Dorlevel.Framework.Utils.Extensions.CommonExtension;
using Dorlevel.HR.Business.Education;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Integration.Payroll
{
    /// <summary>
    /// Only the two currency lookups are virtual, so a subclass can override them while the
    /// remaining members keep this fixed behaviour.
    /// </summary>
    public class WithoutPayrollIntegration : IPayrollIntegration
    {
        /// <summary>
        /// Returns every CurrencyTypeEnum member as key/value pairs; workArea is not consulted.
        /// </summary>
        public virtual Dictionary<int, string> GetCurrencyTypes(string workArea)
        {
            return HrEnumHelper.GetEnumKeyValuePair(typeof(CurrencyTypeEnum));
        }

        /// <summary>
        /// The id is ignored: every currency id maps to the same translated label.
        /// </summary>
        public virtual string GetCurrencyName(byte id)
        {
            return NLanguageResource.Translate(LangHRCommon.Label_192);
        }

        /// <summary>
        /// Returns Warning for any employee and warning type.
        /// </summary>
        public Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum GetWarningType(int employeeId, int type)
        {
            return Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum.Warning;
        }

        /// <summary>
        /// Returns null, so callers must handle a missing wage-type map.
        /// </summary>
        public Dictionary<string, int> GetWageTypes()
        {
            return null;
        }

        /// <summary>
        /// No registration data exists without payroll, so null is returned.
        /// </summary>
        public IRegistrationInfo GetRegistrationInfo(int employeeId)
        {
            return null;
        }

        /// <summary>
        /// An empty string stands in for the payslip object.
        /// </summary>
        public object GetPaySlip(IRegistrationInfo regInfo)
        {
            return String.Empty;
        }

        /// <summary>
        /// Reports success although nothing is sent anywhere.
        /// </summary>
        public bool TransferAdvance(IRegistrationInfo regInfo, EmployeeDebitDTO advanceDTO)
        {
            return true;
        }

        public IList<IPeriodInfo> GetPayrollPeriods(int employeeId)
        {
            return null;
        }

        /// <summary>
        /// Returns an empty DTO rather than null, so callers can read its properties without a null
        /// check.
        /// </summary>
        public EmployeeSalaryDTO GetEmployeeSalary(int id)
        {
            return new EmployeeSalaryDTO();
        }

        public string GetLastErrorInfo()
        {
            // Callers must not ask for error details from this integration; the call throws.
            throw new NotSupportedException();
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Packs the arguments into a DorlevelDurationInfoDTO; both calculation methods below cast
        /// their IDurationCalculation argument back to this concrete type, so info built by another
        /// implementation makes that cast throw InvalidCastException.
        /// </summary>
        public IDurationCalculation GetDurationCalculationInfo(int employeeId, string absenceTypeCode, DateTime beginDate, DateTime backToWorkDate, bool dayControl, double? duration = 0)
        {
            return new DorlevelDurationInfoDTO
            {
                EmployeeId = employeeId,
                AbsenceCode = absenceTypeCode,
                BeginDate = beginDate,
                BackToWorkDate = backToWorkDate,
                DayControl = dayControl,
                Duration = duration
            };
        }

        /// <summary>
        /// Counts chargeable days from BeginDate up to, but not including, BackToWorkDate. Example:
        /// Monday to Thursday with Sunday as rest day and no holidays counts Monday, Tuesday and
        /// Wednesday, giving 3.
        /// </summary>
        public double CalculateAbsenteeDuration(IDurationCalculation info)
        {
            Dictionary<DateTime, bool> holidays = new Dictionary<DateTime, bool>();
            bool workingFiveDaysAtWeek = false;
            DayOfWeek weeklyRestDay = DayOfWeek.Sunday;

            DorlevelDurationInfoDTO dto = (DorlevelDurationInfoDTO)info;
            AbsenceTypeDTO absenceType = null;

            // An empty code or the literal "0" both fall back to absence type id 1, the same id
            // GetAnnualAbsenceTypeId reports.
            if (string.IsNullOrWhiteSpace(dto.AbsenceCode) || dto.AbsenceCode == "0")
            {
                const int ANNUAL_AVAILABLE_FOR_EMPLOYEE_TYPE_ID = 1;
                absenceType = new AbsenceType().GetDto(ANNUAL_AVAILABLE_FOR_EMPLOYEE_TYPE_ID);
            }
            else
            {
                absenceType = new AbsenceType().GetDtoByCode(dto.AbsenceCode);
            }

            double duration = 0;

            // Bu iznin kullanım süresi devamsızlık döneminden düşülmüyorsa ne girilirse o süre döndürülür
            if (absenceType.PaidUnPaid == Dorlevel.HR.Entity.Enums.Absence.PaidUnPaidEnum.Paid)
            {
                // Paid types skip the calendar entirely: 1st to 4th returns 3 even if a weekend or
                // holiday falls between, converted to int by CommonLib.ToInt.
                return CommonLib.ToInt((dto.BackToWorkDate - dto.BeginDate).TotalDays);
            }

            // Runs only after the paid check, so paid requests never query the company parameters
            // or holidays.
            CalculateWorkSchedule(dto, absenceType, out holidays, out weeklyRestDay, out workingFiveDaysAtWeek);

            // When this setting is on, the rest day is counted like an ordinary day.
            bool ignoreWeeklyRestDay = SettingsHelper.Instance.IgnoreWeeklyRestDayOnAbsenteeCalculation;

            // Both ends are cut to their date with OnlyDate, so times of day add no partial days,
            // and the back-to-work day itself is never counted.
            for (DateTime absenceDate = dto.BeginDate.OnlyDate(); absenceDate < dto.BackToWorkDate.OnlyDate(); absenceDate = absenceDate.AddDays(1))
            {
                if (absenceDate.DayOfWeek != weeklyRestDay || ignoreWeeklyRestDay) // hafta sonu ve izinli güne denk gelmiyor ise
                    if (!(absenceDate.DayOfWeek == DayOfWeek.Saturday && absenceType.AbsenteeRecordForSaturday == Dorlevel.HR.Entity.Enums.Absence.YesNoEnum.Yes))
                    {
                        // The holiday check comes before the five-day-week Saturday check: a
                        // holiday entry flagged true adds half a day, a holiday flagged false adds
                        // nothing.
                        if (holidays.ContainsKey(absenceDate))
                        {
                            if (holidays[absenceDate]) duration += 0.5;
                        }
                        else if (!(absenceDate.DayOfWeek == DayOfWeek.Saturday && workingFiveDaysAtWeek))
                        {
                            duration++;
                        }
                    }
            }

            // Same begin and back-to-work value means a zero-length range, so the loop counted
            // nothing.
            if (dto.BeginDate.Equals(dto.BackToWorkDate))
            {
                // gun kontrolü yapılacaksa false gonderecek yapılmayacaksa true gonderecek
                if (dto.BeginDate.DayOfWeek == weeklyRestDay && !dto.DayControl)
                {
                    // The sentinel -100 is returned only when that single day is the weekly rest
                    // day and DayControl is false; otherwise the 0 from the loop is returned.
                    return -100;
                }
            }

            return duration;
        }

        /// <summary>
        /// Walks forward from BeginDate, spending Duration on chargeable days, and returns the
        /// resulting back-to-work date as a string. Example: Duration 2, begin Friday, five-day
        /// week, Sunday rest. Friday spends 1, Saturday and Sunday are skipped, Monday spends the
        /// last 1, so Tuesday is returned.
        /// </summary>
        public string CalculateAbsenteeBacktoWorkDate(IDurationCalculation info)
        {
            Dictionary<DateTime, bool> holidays = new Dictionary<DateTime, bool>();
            bool workingFiveDaysAtWeek = false;
            DayOfWeek weeklyRestDay = DayOfWeek.Sunday;

            DorlevelDurationInfoDTO dto = (DorlevelDurationInfoDTO)info;
            AbsenceTypeDTO absenceType = null;

            // Unlike CalculateAbsenteeDuration, only an empty or whitespace code falls back to
            // type id 1; "0" is looked up by code.
            if (string.IsNullOrWhiteSpace(dto.AbsenceCode))
            {
                const int ANNUAL_AVAILABLE_FOR_EMPLOYEE_TYPE_ID = 1;
                absenceType = new AbsenceType().GetDto(ANNUAL_AVAILABLE_FOR_EMPLOYEE_TYPE_ID);
            }
            else
            {
                absenceType = new AbsenceType().GetDtoByCode(dto.AbsenceCode);
            }

            // Bu iznin kullanım süresi devamsızlık döneminden düşülmüyorsa ne girilirse o süre döndürülür
            if (absenceType.PaidUnPaid == Dorlevel.HR.Entity.Enums.Absence.PaidUnPaidEnum.Paid)
            {
                // Paid types add Duration as calendar days, fractions included, to BeginDate; a
                // null Duration throws InvalidOperationException at this cast.
                return dto.BeginDate.AddDays((double)dto.Duration).ToString();
            }

            // Holidays are loaded for the range between the incoming BeginDate and BackToWorkDate,
            // so the caller's BackToWorkDate decides which days can be found in the holiday
            // dictionary.
            CalculateWorkSchedule(dto, absenceType, out holidays, out weeklyRestDay, out workingFiveDaysAtWeek);

            bool ignoreWeeklyRestDay = SettingsHelper.Instance.IgnoreWeeklyRestDayOnAbsenteeCalculation;
            // With Duration zero or negative the loop never runs and the incoming BackToWorkDate
            // is returned unchanged.
            double remainingDuration = (double)dto.Duration;

            // The header has no increment; each branch below advances absenceDate itself, and only
            // the chargeable branches reduce remainingDuration.
            for (DateTime absenceDate = dto.BeginDate.Date; remainingDuration > 0; )
            {
                // Rest days (unless ignored) and separately recorded Saturdays are passed over
                // without spending any duration.
                if ((absenceDate.DayOfWeek == weeklyRestDay && !ignoreWeeklyRestDay) || (absenceDate.DayOfWeek == DayOfWeek.Saturday && absenceType.AbsenteeRecordForSaturday == Dorlevel.HR.Entity.Enums.Absence.YesNoEnum.Yes))
                {
                    absenceDate = absenceDate.AddDays(1);
                    continue;
                }
                if (holidays.ContainsKey(absenceDate))
                {
                    if (holidays[absenceDate])
                    {
                        // A half-day holiday spends 0.5 and sets the back-to-work moment to noon
                        // of that day, because AddDays(0.5) adds twelve hours.
                        remainingDuration -= 0.5;
                        dto.BackToWorkDate = absenceDate.AddDays(0.5);
                        absenceDate = absenceDate.AddDays(1);
                    }
                    else
                        absenceDate = absenceDate.AddDays(1);
                }
                else if (absenceDate.DayOfWeek == DayOfWeek.Saturday && workingFiveDaysAtWeek)
                {
                    absenceDate = absenceDate.AddDays(1);
                }
                else
                {
                    // An ordinary working day spends one, and back-to-work moves to the following
                    // day.
                    remainingDuration--;
                    absenceDate = absenceDate.AddDays(1);
                    dto.BackToWorkDate = absenceDate;
                }
            }

            // DateTime.ToString formats with the current culture, so callers parsing this string
            // depend on that culture.
            return dto.BackToWorkDate.ToString();
        }

        /// <summary>
        /// Works out the working calendar for an employee and fills the three out values used by
        /// both calculation methods.
        /// </summary>
        private void CalculateWorkSchedule(DorlevelDurationInfoDTO dto, AbsenceTypeDTO absenceType, out Dictionary<DateTime, bool> holidays, out DayOfWeek weeklyRestDay, out bool workingFiveDaysAtWeek)
        {
            // This initial instance is always replaced by one of the two lookups below.
            CodeParamEntity param = new Dorlevel.HR.Entity.Common.CodeParamEntity();

            string currentCompany = Lib.Helpers.Company.CompanyHelper.GetCompanyName();
            // son transfer edilen sirketi al
            PayrollLastCompanyEntity privPayrollLastTransferedCompany = BaseDAO.GetByExpression<PayrollLastCompanyEntity>(p => p.EmployeeId == dto.EmployeeId).FirstOrDefault();

            // eger sirket bulanamadiysa aktif firmanin parametrelerini al
            if (privPayrollLastTransferedCompany == null || string.IsNullOrWhiteSpace(privPayrollLastTransferedCompany.Company))
            {
                // No stored company, or a blank name, falls back to the parameters of the current
                // company.
                param = BaseDAO.Get<CodeParamEntity>(currentCompany);
            }
            else
            {
                param = BaseDAO.Get<CodeParamEntity>(privPayrollLastTransferedCompany.Company);
            }
            // Holidays map each date to a flag; the callers treat true as a half day.
            holidays = EmployeeAbsenteeDAO.GetHolidaysFromEntityCalendarForLogo(param.Company, dto.BeginDate, dto.BackToWorkDate);
            // Only the exact string "E" enables the five-day week; null or any other value leaves
            // it off.
            workingFiveDaysAtWeek = param.WorkingFiveDaysAtWeek != null && param.WorkingFiveDaysAtWeek.Equals("E");

            Business.Absentee.AbsenceBusiness business = new Absentee.AbsenceBusiness();
            // The rest day depends on both the employee and the absence type.
            weeklyRestDay = business.GetAbsenceWeeklyRestDay(dto.EmployeeId, absenceType.AbsenceTypeId);

        }

        public int[] GetAnnualAbsenceTypeId()
        {
            // Only absence type id 1 counts as annual leave here; GetAbsenceSummary relies on this
            // list.
            return new int[] { 1 };
        }

        public int[] GetAllAbsenceTypeId()
        {
            // Returns null rather than an empty array.
            return null;
        }

        public double GetWorkTime(int firmNumber = 0, int locNumber = 0, DateTime absenceBeginDate = new DateTime(), int employeeId = 0, int absenceTypeId = 0)
        {
            using (var persister = new NPersister())
            {
                return CommonLib.ToDouble(persister.GetNamedQuery("GetEmployeeDailyWorkHour")
                    .SetInt32("employeeId", employeeId)
                    .SetInt32("absenceTypeId", absenceTypeId)
                    .UniqueResult());
            }
        }

        /// <summary>
        /// Kayit al
        /// </summary>
        /// <param name="list"> Kayit alinmak istenen kisiler </param>
        public void Migrate(int[] list)
        {
        }

        /// <summary>
        /// Nothing is rolled back because nothing was migrated.
        /// </summary>
        public void RollbackItems(int[] list, List<string> pntList = null)
        {
        }

        /// <summary>
        /// Ozluk Kaydetme servisinde kullanilir. Kisinin ozluk kaydini guncelerken kisi history bilgisinin sorulmasina neden olur.
        /// </summary>
        /// <returns></returns>
        public bool AskPersonHistoryInfo()
        {
            // Returning false keeps the save service from asking for person history details.
            return false;
        }

        /// <summary>
        /// The person history hooks below are empty because there is no payroll history to keep in
        /// step.
        /// </summary>
        public void SetChangingFieldsForPersonHistory(EmployeeMap ent)
        {
        }

        public void SetDrivingClassForPersonHistory(EmployeeDriversLicenseEntity ent)
        {
        }

        public void UpdateDrivingClassForPersonHistory(EmployeeDriversLicenseEntity ent, PersonHistoryEntity personHistoryEntity)
        {

        }

        public void SetSupervisorForPersonHistory(PositionHistoryEntity ent)
        {
        }

        public void UpdateSupervisorForPersonHistory(PositionHistoryEntity ent, PersonHistoryEntity personHistoryEntity)
        {

        }

        /// <summary>
        /// No history records exist, so no intersection is ever reported.
        /// </summary>
        public bool CheckIntersectHistoryRecord(int employeeId, DateTime date)
        {
            return false;
        }

        public PersonHistoryEntity GetIntersectHistoryRecord(int employeeId, DateTime date)
        {
            return null;
        }

        /// <summary>
        /// The profile report SQL builders return empty strings, leaving callers with no query
        /// text.
        /// </summary>
        public string GetEmployeeGenderProfileSql(DateTime? reportDate, string companyCode)
        {
            return string.Empty;
        }

        public string GetEmployeeAgeProfileSql(DateTime? reportDate, string companyCode)
        {
            return string.Empty;
        }

        public string GetEmployeeStudyProfileSql(DateTime? reportDate, string companyCode)
        {
            return string.Empty;
        }

        public string GetEmployeeCollarProfileSql(DateTime? reportDate, string companyCode)
        {
            return string.Empty;
        }

        public string GetEmployeeLevelProfileSql(DateTime? reportDate, string companyCode)
        {
            return string.Empty;
        }

        /// <summary>
        /// Company lookups return null instead of an empty page.
        /// </summary>
        public PageOf<CompanyEntity> GetCompany(string text, int p1 = 1, int p2 = 10)
        {
            return null;
        }

        public PageOf<CompanyEntity> GetCompanies(string text, string parentValue)
        {
            return null;
        }

        public List<CodeNameEntity> GetPayrollCompanies(int employeeId)
        {
            return null;
        }


        public List<CodeNameEntity> GetPayrollCompanyChanges(int employeeId)
        {
            return null;
        }


        public int? GetGroupId(int employeeId)
        {
            return null;
        }


        /// <summary>
        /// The degree code is passed back unchanged as its own description.
        /// </summary>
        public string GetDisabilityDegreeDesc(string degree)
        {
            return degree;
        }

        public int Rollback(DateTime startDate, DateTime endDate, List<string> pntList = null)
        {
            // Reports zero rolled-back records.
            return 0;
        }

        /// <summary>
        /// Returns false both when the type is not found and when its MaxUsageControl is not Exist.
        /// </summary>
        public bool HasAbsenceTypeAnyMaxControl(int absenceTypeId)
        {
            AbsenceTypeDTO dto = new AbsenceType().GetDto(absenceTypeId);

            return dto != null && dto.MaxUsageControl == Dorlevel.HR.Entity.Enums.Absence.ExistOrNotExistEnum.Exist;
        }

        /// <summary>
        /// calisanlarin izin maksimum kullanim kontrolunu saglar
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="absenceTypeId"></param>
        /// <param name="minutes"></param>
        /// <param name="duration"></param>
        /// <param name="absenteeBeginDate"></param>
        /// <returns></returns>
        public AbsenteeMaxUsageModel CheckMaxUsageControl(int employeeId, int absenceTypeId, string requestedDurationType, double minutes, double duration, DateTime absenteeBeginDate, int? absenteeId = null)
        {
            // Works in minutes throughout. Example: 14 earned days at 8 hours a day gives 14*8*60
            // = 6720; 3 used days gives 1440. A 600-minute request leaves 6720 - (1440 + 600) =
            // 4680, so it proceeds; a negative result is rejected.
            AbsenteeMaxUsageModel rModel = new AbsenteeMaxUsageModel();
            double earnedLeaveMinute = 0;
            double usedAbsenteeMinute = 0;
            var employee = EmployeeBusiness.GetById(employeeId, false);
            var absenceType = new AbsenceType().GetDto(absenceTypeId);

            // Types without a usage cap proceed at once, before the daily work hour or any earned
            // leave is read.
            if (absenceType.MaxUsageControl == Dorlevel.HR.Entity.Enums.Absence.ExistOrNotExistEnum.NotExist)
            {
                rModel.Type = Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Proceed;
                rModel.Description = String.Empty;
                return rModel;
            }
            // Hours in the employee's working day on the begin date, used to turn day counts into
            // minutes.
            var dailyWorkHour = new AbsenceBusiness().GetEmployeeDailyWorkHour(employee.Code, absenceType.AbsenceTypeId, absenteeBeginDate);

            // For mandatory types all earned records up to the begin date are summed.
            if (absenceType.Mandatory == Dorlevel.HR.Entity.Enums.Absence.YesNoEnum.Yes)
            {
                var earnedLeaveList = new EarnedLeave().GetEmployeeEarnedLeave(employee, absenceType);
                bool useEarnedLeaveView = false;
                foreach (var earnedLeaveDTO in earnedLeaveList)
                {
                    // If any record with view type id 2 is dated on or before the begin date, only
                    // those records are summed and the others are ignored.
                    if (earnedLeaveDTO.AbsenceViewTypeId == 2 && earnedLeaveDTO.EarnedDate <= absenteeBeginDate)
                    {
                        useEarnedLeaveView = true;
                        earnedLeaveMinute += earnedLeaveDTO.EarnedDay * dailyWorkHour * 60 + earnedLeaveDTO.EarnedHour * 60 + earnedLeaveDTO.EarnedMinute;
                    }
                }

                // Without such a record, every earned record dated on or before the begin date is
                // summed instead.
                if (!useEarnedLeaveView)
                {
                    foreach (var earnedLeaveDTO in earnedLeaveList)
                    {
                        if (earnedLeaveDTO.EarnedDate <= absenteeBeginDate)
                            earnedLeaveMinute += earnedLeaveDTO.EarnedDay * dailyWorkHour * 60 + earnedLeaveDTO.EarnedHour * 60 + earnedLeaveDTO.EarnedMinute;
                    }
                }
                usedAbsenteeMinute = new Absentee.Absentee().GetEmployeeAllUsedAbsentee(employee, absenceType, null, true, absenteeId);
                // The used total is scaled by dailyWorkHour * 60, the same factor applied to
                // earned days above.
                usedAbsenteeMinute = usedAbsenteeMinute * dailyWorkHour * 60;
            }
            else
            {
                // For other types only the earned period that contains the reference date counts,
                // and usage is measured from that period's start.
                DateTime usedAbsenteeMinuteBeginDate = absenteeBeginDate;
                var absenceDefByAbsenceTypeId = new AbsenceDefMaster().GetMasterDefByAbsenceType(absenceType.AbsenceTypeId);
                // Detail and value tables are read once and passed to every GetEarnedLeaveDTO call
                // in the loop.
                var absenceDefDetails = BaseDAO.GetAll<AbsenceDefDetailEntity>();
                var absenceDefValueEntitiys = BaseDAO.GetAll<AbsenceDefValuesEntity>();
                foreach (var absenceDefMasterDTO in absenceDefByAbsenceTypeId)
                {
                    // The definition's CalculationDate selects the calculator that decides the
                    // start date for earned leave.
                    var certaintyCalculationDate = CalculationHelper.GetInstance<Dorlevel.HR.Calculation.Interfaces.Absence.IAbsenceDateCalculation>(absenceDefMasterDTO.CalculationDate);

                    var absenceCalculationDateDTO = new AbsenceCalculationDateDTO
                    {
                        ForMandatory = absenceDefMasterDTO.AbsenceType.Mandatory == Dorlevel.HR.Entity.Enums.Absence.YesNoEnum.Yes,
                        EmployeeDto = employee,
                        ReferenceDate = absenteeBeginDate
                    };
                    var earnedLeaveDateBegin = certaintyCalculationDate.GetDate(absenceCalculationDateDTO);
                    var earnedLeaveRoot = new EarnedLeave().GetEarnedLeaveDTO(employee, absenceType, absenceDefMasterDTO, earnedLeaveDateBegin
                                                                                                 , null, absenceDefDetails, absenceDefValueEntitiys, false);
                    // A definition that yields no earned leave stops the check with an Error
                    // result and message.
                    if (earnedLeaveRoot == null)
                    {
                        rModel.Type = Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Error;
                        rModel.Description = NLanguageResource.Translate(LangAbsence.Message_155);
                        return rModel;
                    }

                    foreach (var earnedLeaveDTO in earnedLeaveRoot.EarnedLeave)
                    {
                        // The period test is half-open: EarnedDate is included, EndDate is not.
                        if (usedAbsenteeMinuteBeginDate >= earnedLeaveDTO.EarnedDate && usedAbsenteeMinuteBeginDate < earnedLeaveDTO.EndDate)
                        {
                            // This assigns rather than adds, so the last matching period wins;
                            // moving usedAbsenteeMinuteBeginDate to EarnedDate also changes the
                            // test for later periods and definitions.
                            earnedLeaveMinute = earnedLeaveDTO.EarnedDay * dailyWorkHour * 60 + earnedLeaveDTO.EarnedHour * 60 + earnedLeaveDTO.EarnedMinute;
                            usedAbsenteeMinuteBeginDate = earnedLeaveDTO.EarnedDate;
                        }
                    }
                }

                // The used value from this call is compared without the day-to-minute scaling done
                // in the mandatory branch.
                usedAbsenteeMinute = new Absentee.Absentee().GetEmployeeUsedAbsentee(employee, absenceType, usedAbsenteeMinuteBeginDate, absenteeId);

            }
            // Exactly exhausting the earned minutes still proceeds; only a negative balance
            // rejects.
            if (earnedLeaveMinute - (usedAbsenteeMinute + minutes) < 0)
            {
                rModel.Type = Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Rejected;
                rModel.Description = NLanguageResource.Translate(LangAbsence.Message_72);
                return rModel;
            }
            else
            {
                rModel.Type = Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Proceed;
                rModel.Description = String.Empty;
                return rModel;
            }

        }

        public AbsenteeMaxUsageModel CheckMaxLimitByPeriodControl(int employeeId, int absenceTypeCode, int absenceTypeId, DateTime absenteeBeginDate, string requestedDurationType, bool isHourly, double? requestedTime, int? absenteeId = 0)
        {
            // The period-limit check always lets the request proceed.
            return new AbsenteeMaxUsageModel { Type = Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Proceed, Description = String.Empty };
        }

        /// <summary>
        /// Both limit-warning lookups report Error for any employee.
        /// </summary>
        public Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum GetAbsenceExceedLimitWarning(int employeeId)
        {
            return Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum.Error;
        }

        public Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum GetAbsenceAboveOfMaxWarning(int employeeId)
        {
            return Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum.Error;
        }

        public PageOf<AbsenteeMigrationEntity> ShowAllMigratedRecords(int? employeeId, DateTime? startDate, DateTime? endDate, int[] annualAbsenceList, int p1, int p2, IList<Dorlevel.Framework.Core.DataAccess.Criteria.NOrder> list, Dorlevel.Framework.Core.DataAccess.Criteria.NCriteria nCriteria, string positionCode, string departmentCode, string unitCode, string mainRegionCode, string subRegionCode, string sectionCode)
        {
            // No migrated records exist, so null is returned instead of a page.
            return null;
        }

        /// <summary>
        /// All updates below share one transaction and are committed only at the end.
        /// </summary>
        public void MigraterSaveSetAsActive()
        {
            using (NTransaction t = NTransaction.BeginTransaction())
            {
                foreach (DataRow dr in MigraterDAO.DistinctGroupId().Rows)
                {
                    // Each GROUP_ID from the distinct list is handled on its own.
                    int groupId = CommonLib.ToInt(dr["GROUP_ID"]);

                    // A result of 0 means no active employee was found for the group.
                    int activeEmployeeId = MigraterDAO.FindActiveEmployee(groupId);

                    foreach (DataRow dr2 in MigraterDAO.GetGroupEmployees(groupId).Rows)
                    {
                        int currentEmployeeId = CommonLib.ToInt(dr2["OZLUK_ID"]);

                        // A proxy with only EmployeeId and Active set is passed to Update for each
                        // group member.
                        EmployeeEntity ent = DTOProxyManager.CreateDTOProxy<EmployeeEntity>();
                        ent.EmployeeId = currentEmployeeId;
                        // Only the group's active employee becomes Yes; all others, or the whole
                        // group when the id is 0, become No.
                        ent.Active = activeEmployeeId == 0 ? Dorlevel.HR.Entity.YesNoEnum.No :
                                    activeEmployeeId == currentEmployeeId ? Dorlevel.HR.Entity.YesNoEnum.Yes :
                                                                            Dorlevel.HR.Entity.YesNoEnum.No;
                        BaseDAO.Update(ent);
                    }
                }

                // Records for the current company that this step has run, updating the existing
                // row or saving a new one.
                PaySlipAsActiveEntity activeEnt = BaseDAO.Get<PaySlipAsActiveEntity>(LogonDetail.Current.CompanyId);
                if (activeEnt.Assigned())
                {
                    activeEnt.Executed = 1;
                    BaseDAO.Update(activeEnt);
                }
                else
                {
                    activeEnt = new PaySlipAsActiveEntity
                    {
                        EntityId = LogonDetail.Current.CompanyId,
                        Executed = 1
                    };

                    BaseDAO.Save(activeEnt);
                }

                // Commit comes after both the employee updates and the executed marker, so they
                // are stored together.
                t.Commit();
            }
        }

        public bool IsMaxUsageOrLimitControlRequiredByType(int absenceTypeId, string requestedDurationType, int controlType)
        {
            // Always reports that the control is required, regardless of type or control kind.
            return true;
        }

        public void UpdateMigratedAbsentee(Dorlevel.HR.Entity.Employee.AbsenteeEntity absence)
        {
            // nothing to be used here
        }

        /// <summary>
        /// Builds the leave summary from the stored summary row, or from a new empty entity when
        /// the employee has none.
        /// </summary>
        public LeaveSummaryDTO GetAbsenceSummary(int employeeId)
        {
            AbsenteeSummaryEntity dto = BaseDAO.GetByExpression<AbsenteeSummaryEntity>(t => t.EmployeeId == employeeId).DefaultIfEmpty(new AbsenteeSummaryEntity()).First();

            int[] annualAbsenceId = GetAnnualAbsenceTypeId();

            // Looks for the next earned leave of the annual types from GetAnnualAbsenceTypeId.
            EarnedLeaveDTO earnedLeaveDTO = (new EarnedLeave()).GetNextEarnedLeave(employeeId, annualAbsenceId);

            if (Framework.Utils.Extensions.CommonExtension.Assigned(earnedLeaveDTO))
            {
                dto.DaysThatWillBeEarnedNextTime = System.Convert.ToDecimal(earnedLeaveDTO.EarnedDay);
                dto.NextDateToEarnAbsenteeDays = earnedLeaveDTO.EarnedDate;
                // Example: 10 earned days plus 14 to be earned next gives EarnedDays2 of 24.
                dto.EarnedDays2 = dto.EarnedDays + System.Convert.ToDecimal(earnedLeaveDTO.EarnedDay);
            }
            else
            {
                dto.EarnedDays2 = (dto.EarnedDays);
            }

            // With no stored row the counters are zeroed, which also clears
            // DaysThatWillBeEarnedNextTime set above, while EarnedDays2 and
            // NextDateToEarnAbsenteeDays keep their values.
            if (dto.EmployeeId == 0)
            {
                dto.EmployeeId = employeeId;
                dto.EarnedDays = 0;
                dto.AskedButNotUsedDays = 0;
                dto.DaysThatWillBeEarnedNextTime = 0;
                dto.ExcuseDays = 0;
                dto.MissingDays = 0;
                dto.RemainingDays = 0;
                dto.UsedDays = 0;
                dto.Saturdays = 0;
                dto.CirculatingDays = 0;
                dto.Denied = 0;
            }

            // Copies the entity's values into a new LeaveSummaryDTO.
            return (dto).InjectFrom<LeaveSummaryDTO>(false);
        }

        public PageOf<EarnedLeaveSummaryDTO> GetRemainingAbsenceList(PageOf<EarnedLeaveSummaryDTO> pageOf, int employeeId)
        {
            // Delegates to AbsenceBusiness unchanged.
            return new AbsenceBusiness().GetRemainingAbsenceList(pageOf, employeeId);
        }


        public void UpdateRegistrationMonthCollar(string company, string registrationNo, EmployeeCollarTypeEnum collarType)
        {

        }

        public IList<WhoStartsEntity> GetWhoStartsList(DateTime begin, DateTime end, int entityId)
        {

            IList<WhoStartsEntity> listWhoStarts;
            // Both bounds are cut to their date; the end is then pushed to 23:59:59 so starts
            // during the last day are included.
            begin = begin.Date;
            end = end.Date;
            var endDay = end.AddHours(23).AddMinutes(59).AddSeconds(59);

            // When the setting is on, entityId is ignored and starts for all entities are
            // returned; only rows with a position item and operation code "2" are returned.
            if (Dorlevel.HR.Lib.SettingsHelper.Instance.ShowEmployeesInfosAccToEntityId == true)
                listWhoStarts = BaseDAO.GetByExpression<WhoStartsEntity>(i => i.BeginDate <= endDay && i.BeginDate >= begin && i.PositionItemId > 0 && i.PositionOperationCode == Convert.ToString(2));
            else
                listWhoStarts = BaseDAO.GetByExpression<WhoStartsEntity>(i => i.BeginDate <= endDay && i.BeginDate >= begin && i.EntityId == entityId && i.PositionItemId > 0 && i.PositionOperationCode == Convert.ToString(2));
            return listWhoStarts;
        }

        public IList<WhoQuitEntity> GetWhoQuitsList(DateTime begin, DateTime end, int entityId)
        {

            IList<WhoQuitEntity> listWhoQuits;
            // Quit dates are compared with end.Date without the 23:59:59 extension used in
            // GetWhoStartsList.
            if (Dorlevel.HR.Lib.SettingsHelper.Instance.ShowEmployeesInfosAccToEntityId == true)
                listWhoQuits = BaseDAO.GetByExpression<WhoQuitEntity>(i => i.EndDate <= end.Date && i.EndDate >= begin.Date && i.PositionItemId > 0);
            else
                listWhoQuits = BaseDAO.GetByExpression<WhoQuitEntity>(i => i.EndDate <= end.Date && i.EndDate >= begin.Date && i.EntityId == entityId && i.PositionItemId > 0);
            return listWhoQuits;
        }

        /// <summary>
        /// Nothing to clean up without payroll data.
        /// </summary>
        public void CleanUpIntersectedButNotReferencedActivityPlans(int employeeId)
        {
        }
    }
}
