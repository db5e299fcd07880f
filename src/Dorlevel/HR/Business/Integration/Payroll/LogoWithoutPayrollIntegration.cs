/*
 * Implements IPayrollIntegration mostly with fixed answers (nulls, empty strings, true/false,
 * Continue warnings, empty DTOs and do-nothing methods), so callers get neutral defaults instead
 * of payroll data. Two methods do real work. CalculateAbsenteeDuration counts the chargeable leave
 * days between a begin date and a back-to-work date, using the employee's company parameters, the
 * holiday calendar, the weekly rest day and the absence type's Saturday setting.
 * CheckMaxUsageControl converts earned and used leave into minutes and compares them with the
 * requested minutes. GetDurationCalculationInfo builds the DTO that CalculateAbsenteeDuration
 * casts back, so the two are meant to be called in that order; the class keeps no fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Logo.Employee;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Helpers.Company;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Business.Integration.Payroll
{
    /// <summary>
    /// Ucretsiz surum.
    /// </summary>
    public class LogoWithoutPayrollIntegration : IPayrollIntegration, IDisposable
    {
        #region EmployeeSalary

        /// <summary>
        /// Ucretsiz surum. [Dist-D]
        /// Para birimi id ve adini donduruyor
        /// </summary>
        /// <param name="workArea"></param>
        /// <returns></returns>
        public Dictionary<int, string> GetCurrencyTypes(string workArea)
        {
            // Lists every CurrencyTypeEnum member as an id/name pair; workArea is not used, so
            // every caller gets the same dictionary.
            return HrEnumHelper.GetEnumKeyValuePair(typeof(CurrencyTypeEnum));
        }
        /// <summary>
        /// Ucretsiz surum.
        /// </summary>
        /// <param name="id">CurrencyType id'si</param>
        /// <returns></returns>
        public string GetCurrencyName(byte id)
        {
            // Every id gives "TL", including ids that GetCurrencyTypes may list under another
            // name.
            return "TL";
        }
        #endregion

        public Entity.Enums.Common.WarningTypeEnum GetWarningType(int employeeId, int type)
        {
            // Gives Continue for any employee and type, so callers relying on this integration
            // never see a warning or block.
            return Entity.Enums.Common.WarningTypeEnum.Continue;
        }
        #region ChangingFields

        /// <summary>
        /// The result is null rather than an empty dictionary, so any caller that enumerates it
        /// must check for null first.
        /// </summary>
        public Dictionary<string, int> GetWageTypes()
        {
            // Bu odegum kar/zarar hesaplari icin yapildi.
            // O amacla ek hesap yapilmadigi icin bu metodun bir anlami kalmadi.
            // Geri iade islemleri icin hazir bekletiliyor.
            return null;
        }
        #endregion

        public IRegistrationInfo GetRegistrationInfo(int employeeId)
        {
            // Gives no registration info; GetPaySlip and TransferAdvance below ignore their
            // regInfo argument anyway.
            return null;
        }

        public object GetPaySlip(IRegistrationInfo regInfo)
        {
            // Gives an empty string as the pay slip object whatever registration info is passed.
            return string.Empty;
        }

        public bool TransferAdvance(IRegistrationInfo regInfo, EmployeeDebitDTO advanceDTO)
        {
            // Reports success without sending the advance anywhere, so callers treat every advance
            // as transferred.
            return true;
        }

        public IList<IPeriodInfo> GetPayrollPeriods(int employeeId)
        {
            // Gives null rather than an empty list, so callers must check for null before
            // iterating the periods.
            return null;
        }

        #region EmployeeSalary

        public EmployeeSalaryDTO GetEmployeeSalary(int id)
        {
            // The id is ignored; callers get a new DTO whose properties all hold their default
            // values.
            EmployeeSalaryDTO esDto = new EmployeeSalaryDTO();
            return esDto;
        }

        #endregion

        #region ILogoConnection Members

        public string GetLastErrorInfo()
        {
            // Throws on every call, so callers must not call this to read error details after a
            // failed operation.
            throw new System.NotSupportedException();
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Holds nothing to release; it exists so instances can be used in using blocks through
        /// IDisposable.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        #region Absence Calculations

        public IDurationCalculation GetDurationCalculationInfo(int employeeId, string absenceTypeCode, DateTime beginDate, DateTime backToWorkDate, bool dayControl)
        {
            // Packs the arguments into a DorlevelDurationInfoDTO; CalculateAbsenteeDuration casts
            // its argument back to this concrete type.
            return new DorlevelDurationInfoDTO
            {
                EmployeeId = employeeId,
                AbsenceCode = absenceTypeCode,
                BeginDate = beginDate,
                BackToWorkDate = backToWorkDate,
                DayControl = dayControl
            };
        }

        public int CalculateAbsenteeDuration(IDurationCalculation info)
        {
            // The direct cast throws InvalidCastException if the caller passes any other
            // IDurationCalculation implementation.
            var durationInfo = (DorlevelDurationInfoDTO)info;
            // This starting instance is replaced in both branches below; only the fetched
            // parameters are used.
            var codeParamEnt = new CodeParamEntity();

            // The current company code is the fallback used when the employee has no stored last
            // company.
            var companyCode = CompanyHelper.GetCompanyName();

            // Reads the employee's stored company choice and keeps the first match; any further
            // records are ignored.
            PayrollLastCompanyEntity predefComp = BaseDAO.GetByExpression<PayrollLastCompanyEntity>(
                p => p.EmployeeId == durationInfo.EmployeeId, 0).FirstOrDefault();

            // A missing record and a blank or whitespace-only company value both fall back to the
            // current company.
            if (predefComp != null && !string.IsNullOrWhiteSpace(predefComp.Company))
            {
                codeParamEnt = BaseDAO.Get<CodeParamEntity>(predefComp.Company);
            }
            else
            {
                // Ilgili calisan henuz bir sirket/donem secimi yapmamis.
                codeParamEnt = BaseDAO.Get<CodeParamEntity>(companyCode);
            }

            // Resmi/Dini bayram gunleri bulunuyor.
            List<DateTime> holidays = EmployeeAbsenteeDAO.GetHolidaysFromEntityCalendar(codeParamEnt.Company, durationInfo.BeginDate, durationInfo.BackToWorkDate);

            // Only the exact string "E" gives true; null or any other value gives false. When this
            // is true, the loop below skips every Saturday.
            var includeSaturday = codeParamEnt.WorkingFiveDaysAtWeek == null
                                            ? false
                                            : codeParamEnt.WorkingFiveDaysAtWeek.Equals("E");


            // absType is set in both branches; the rest day lookup and the Saturday check below
            // both read it.
            AbsenceTypeDTO absType = null;
            int absenceTypeId;
            // An empty code falls back to absence type id 1, the same id that
            // GetAnnualAbsenceTypeId reports as the annual type.
            if (string.IsNullOrWhiteSpace(durationInfo.AbsenceCode))
            {
                // Kod bilgisi gelmiyorsa, hesaplama icin var olan yillik izin gunu varsayiliyor.
                absenceTypeId = 1;
                absType = new AbsenceType().GetDto(absenceTypeId);
            }
            else
            {
                absType = new AbsenceType().GetDtoByCode(durationInfo.AbsenceCode);
            }

            // Counts only the days that pass every skip check in the loop.
            int actualDayCount = 0;

            // Calisanin haftalik izin gunu bulunuyor
            AbsenceBusiness bus = new AbsenceBusiness();
            // The weekly rest day depends on both the employee and the absence type.
            DayOfWeek employeeWeekDay = bus.GetAbsenceWeeklyRestDay(durationInfo.EmployeeId, absType.AbsenceTypeId);

            // Ayarlar sayfasinda hafta tatili haric tut secilmisse o gunler sayilmadan gecilecek
            // Hafta tatili neye gore hesaplanacak punua bakilmaksizin oncelik ayardadir.
            bool ignoreEmployeesWeeklyUnusedDay = SettingsHelper.Instance.IgnoreWeeklyRestDayOnAbsenteeCalculation;

            #region Donguyle kac gun sayilacagi bulunuyor
            // Izin alaninda hafta tatilini tali tut secenegi vardir. O gunler hesaplamadan gecilir.
            // Resmi ya da dini bayramlar hesaplamadan gecilir.

            for (DateTime sayac = durationInfo.BeginDate.OnlyDate(); sayac < durationInfo.BackToWorkDate.OnlyDate(); sayac = sayac.AddDays(1))
            {
                // The loop starts at the begin date with its time removed and stops before the
                // back-to-work date, so that date itself is never counted. The rest day is skipped
                // unless the global setting says to ignore it.
                if (sayac.DayOfWeek == employeeWeekDay && !ignoreEmployeesWeeklyUnusedDay)
                {
                    continue; // Hafta Tatili
                }

                #region Mevzuat geregi Cumartesi gunu artik calisma gunu sayilmiyor. Bu nedenle; her zaman Cumartesileri sayacak
                // The absence type can mark Saturdays as non-chargeable, whatever the company's
                // five-day setting is.
                if (sayac.DayOfWeek == DayOfWeek.Saturday &&
                         absType.AbsenteeRecordForSaturday == YesNoEnum.Yes)
                {
                    continue; // Her zaman Cumartesi tatil
                }
                #endregion

                // Matching uses DateTime equality against a date with no time part, so only
                // holiday entries stored at midnight are skipped.
                if (holidays.Contains(sayac))
                {
                    continue; // Dini/ Resmi bayram
                }

                // Saturdays skipped here come from the company parameter; a Saturday already
                // skipped by an earlier check is never counted twice.
                if (sayac.DayOfWeek == DayOfWeek.Saturday && includeSaturday)
                {
                    continue; // 6 gun calisip cumartesi izin alindiginda dikkat
                }

                // Example: begin Monday the 1st, back Monday the 8th, rest day Sunday, no
                // holidays, both Saturday flags off: Monday to Sunday are visited, Sunday is
                // skipped, giving 6; with includeSaturday true the result is 5.
                actualDayCount++;
            }
            #endregion

            DateTime dtB = durationInfo.BeginDate;
            // Equality includes the time part. When the dates are equal the loop did not run, so
            // actualDayCount is 0 at this point.
            if (dtB.Equals(durationInfo.BackToWorkDate))
            {
                // Sadece bir gunluk hicbir izin sayilmiyorsa -100 donuyoruz.
                if (
                    durationInfo.BeginDate.DayOfWeek == employeeWeekDay
                    && durationInfo.DayControl == false
                    )
                {

                    // -100 marks a one-day request on the employee's rest day when DayControl is
                    // false; a one-day request that fails this test returns 0 instead.
                    return -100;
                }
            }
            return actualDayCount;
        }

        public int[] GetAnnualAbsenceTypeId()
        {
            // Id 1 is also the default absence type used in CalculateAbsenteeDuration when no code
            // is given.
            return new int[] { 1 };
        }

        public int[] GetAllAbsenceTypeId()
        {
            // Null rather than an empty array, so callers must check for null before iterating.
            return null;
        }

        public double GetWorkTime(int FirmNumber, int LocNumber, DateTime absenceBeginDate)
        {
            // Gives 0 for any firm, location and date.
            return 0; // default gun degeri
        }

        /// <summary>
        /// Does nothing; no record is migrated.
        /// </summary>
        public void Migrate(int[] list)
        {
        }

        /// <summary>
        /// Does nothing; no record is rolled back, whatever pntList holds.
        /// </summary>
        public void RollbackItems(int[] list, List<string> pntList = null)
        {
        }

        public bool AskPersonHistoryInfo()
        {
            // Always false, so callers never ask for person history details.
            bool result = false;
            return result;
        }

        /// <summary>
        /// Does nothing, like the other person history and supervisor setters and updaters below.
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

        public bool CheckIntersectHistoryRecord(int employeeId, DateTime date)
        {
            // Never reports an overlapping history record, which matches GetIntersectHistoryRecord
            // returning null.
            return false;
        }

        public PersonHistoryEntity GetIntersectHistoryRecord(int employeeId, DateTime date)
        {
            return null;
        }

        public string GetEmployeeGenderProfileSql(DateTime? reportDate, string companyCode)
        {
            // Gives an empty SQL string, as do the other profile methods below, so callers must
            // handle an empty query.
            return "";
        }
        public string GetEmployeeAgeProfileSql(DateTime? reportDate, string companyCode)
        {
            return "";
        }
        public string GetEmployeeStudyProfileSql(DateTime? reportDate, string companyCode)
        {
            return "";
        }

        public string GetEmployeeCollarProfileSql(DateTime? reportDate, string companyCode)
        {
            return "";
        }

        public string GetEmployeeLevelProfileSql(DateTime? reportDate, string companyCode)
        {
            return "";
        }

        public PageOf<CompanyEntity> GetCompany(string text, int p1 = 1, int p2 = 10)
        {
            // Gives null instead of a page, whatever the search text and paging values.
            return null;
        }

        public List<CodeNameEntity> GetPayrollCompanies(int employeeId)
        {
            // Null instead of a company list.
            return null;
        }

        public int? GetGroupId(int employeeId)
        {
            // No group for any employee.
            return null;
        }

        #endregion

        #region Health Disablity Calculations

        /// <summary>
        /// Ucretsiz surumde derece bilgisi oldugu gibi donduruluyor.
        /// </summary>
        /// <param name="degree"></param>
        /// <returns></returns>
        public string GetDisabilityDegreeDesc(string degree)
        {
            // The degree is returned unchanged, with no lookup of a description.
            return degree;
        }

        #endregion

        #region Absentee Calculations

        #region Migration BuildIn Functions

        public int Rollback(DateTime startDate, DateTime endDate, List<string> pntList = null)
        {
            // Always reports 0 rolled-back records.
            var count = 0;
            return count;
        }
        #endregion

        #region Maximum Usage
        public AbsenteeMaxUsageModel CheckMaxUsageControl(int employeeId, int absenceTypeId, string requestedDurationType,
            double minutes, double duration, DateTime absenteeBeginDate)
        {
            var result = new AbsenteeMaxUsageModel();
            // The total is an int count of minutes. The used value is a double, because the
            // mandatory branch reads it in days before converting it.
            var employeeAllLeaveTime = 0;
            var employeeUsedLeaveTime = 0.0;

            var employeeDto = EmployeeBusiness.GetById(employeeId);
            var absenceType = new AbsenceType();

            var absenceTypeDto = absenceType.GetDto(absenceTypeId);

            // Types without maximum usage control are approved at once, before any employee leave
            // is read.
            if (absenceTypeDto.MaxUsageControl == ExistOrNotExistEnum.Absent)
            {
                result.Type = Entity.Enums.Absence.MaxUsageControlEnum.Appropriate;
                result.Description = "";
                return result;
            }

            // Mandatory types compare the sum of all earned leave up to the begin date with the
            // employee's total used leave.
            if (absenceTypeDto.Mandatory.Equals(YesNoEnum.Yes))
            {
                var earnedLeave = new EarnedLeave();
                var employeeEarnedLeaves = earnedLeave.
                                           GetEmployeeEarnedLeave(employeeDto, absenceTypeDto);

                //Calisma basladigi anda hak edilen gunler bulunuyor.
                var find = false;
                foreach (var item in employeeEarnedLeaves)
                {
                    /*
                     * duzeltme: hak edis<baslangic oyle bir durum var ki izin kotasi dolunca 
                     * basladigi tarihi tekrar manuel olarak degistirip.limit doluymus gibi gosteriyor.
                     */
                    if (item.AbsenceViewTypeId == (int)AbsenceViewTypeEnum.AnnualLeave
                        && item.EarnedDate <= absenteeBeginDate)
                    {
                        find = true;
                        // Uses an 8-hour day: 14 days, 2 hours and 30 minutes give 14*480+120+30 =
                        // 6870 minutes.
                        employeeAllLeaveTime += item.EarnedDay * 8 * 60 + item.EarnedHour * 60 + item.EarnedMinute;
                    }
                }

                // If no annual-leave entry is dated on or before the begin date, entries of every
                // view type dated by then are summed instead.
                if (find == false)
                {
                    //Calisma otomatik basladiysa sadece kendi baslangici bulunuyor.
                    foreach (var item in employeeEarnedLeaves)
                    {

                        if (item.EarnedDate <= absenteeBeginDate)
                        {
                            employeeAllLeaveTime += item.EarnedDay * 8 * 60 + item.EarnedHour * 60 + item.EarnedMinute;
                        }

                    }
                }
                /*Butun hak edilen izinlerin toplamı bulunuyor. Toplanan donemlere hesaplama kaymasi yuzunden 
                tamamlanmamis donemlerdeki izinler de dahil edilecek.  */

                //Calisanin kullandigi izin saatini bulan method :
                employeeUsedLeaveTime = new Business.Absentee.Absentee().
                                    GetEmployeeAllUsedAbsentee(employeeDto, absenceTypeDto, null, true);
                // Converts days to minutes with the same 8-hour day: 3.5 days become 1680 minutes.
                employeeUsedLeaveTime = employeeUsedLeaveTime * 8 * 60;
            }
            else
            {
                /*
                 * bulunan ilgili izin hak edis tarihi ile baslangic tarihinin arasinda dongu uygulayip 
                 * mesaj dondurulecek
                 */

                // Hesaplama, ilgili hakedis donemi icerisinde kullanilanlara gore yapilmalidir. 
                // Hakedis donemleri kaymis olabiliyor. Dolayisiyla kaymayi yakalamaya calisiyoruz...
                var startDate = absenteeBeginDate;

                // For non-mandatory types, each master definition of the absence type is checked
                // for the earned period that contains the request.
                var rights = new AbsenceDefMaster().GetMasterDefByAbsenceType(absenceTypeDto.AbsenceTypeId);
                foreach (var right in rights)
                {
                    var calculationDate = right.CalculationDate;
                    // The date calculator is chosen by the definition's CalculationDate value.
                    var absenceCalculation = CalculationHelper.GetInstance<IAbsenceDateCalculation>(calculationDate);
                    var calculationDTO =
                        new Dorlevel.HR.DTO.Absentee.AbsenceCalculationDateDTO
                        {
                            ForMandatory = right.AbsenceType.Mandatory == YesNoEnum.Yes,
                            EmployeeDto = employeeDto,
                            ReferenceDate = DateTime.Today
                        };

                    var beginDate = absenceCalculation.GetDate(calculationDTO);
                    // If the computed date falls before today, it is recomputed once with a
                    // reference date one year later; there is no second retry.
                    if (beginDate < calculationDTO.ReferenceDate)
                    {
                        calculationDTO.ReferenceDate = calculationDTO.ReferenceDate.AddYears(1);
                        beginDate = absenceCalculation.GetDate(calculationDTO);
                    }

                    var earnedLeave = new EarnedLeave();
                    var employeeEarnedLeaves = earnedLeave.
                        GetEarnedLeaveDTO(employeeDto, absenceTypeDto, right, beginDate, null);

                    // A null result stops the whole check as NoAppropriateAbsenceType; later
                    // definitions are not examined.
                    if (employeeEarnedLeaves == null)
                    {
                        result.Type = MaxUsageControlEnum.NoAppropriateAbsenceType;
                        result.Description =
                            NLanguageResource.Translate(LangAbsence.ThisLeaveIsNotDefinedForEmployeeError);
                        return result;
                    }
                    foreach (var employeeEarnedLeave in employeeEarnedLeaves)
                    {
                        // Periods are half-open: EarnedDate is included and EndDate excluded.
                        if (startDate >= employeeEarnedLeave.EarnedDate && startDate < employeeEarnedLeave.EndDate)
                        {
                            // Gecerli hak edis tarihleri arasinda ilgili hesaplama yapilip
                            // donguyu kirarak bu tarihlerden cikmis oluyoruz.
                            employeeAllLeaveTime = (employeeEarnedLeave.EarnedDay) * 8 * 60 +
                                                   employeeEarnedLeave.EarnedHour * 60 + employeeEarnedLeave.EarnedMinute;
                            // The total is assigned, not added, so a later matching period
                            // replaces it. Moving startDate to the period start also changes which
                            // later periods match.
                            startDate = employeeEarnedLeave.EarnedDate;
                        }
                    }
                }
                // Used leave is counted from startDate on and compared without the days-to-minutes
                // conversion applied in the mandatory branch.
                employeeUsedLeaveTime = new Business.Absentee.Absentee().
                    GetEmployeeUsedAbsentee(employeeDto, absenceTypeDto, startDate);
            }

            // Example: 6870 earned, 6000 used, 900 requested gives -30, so the request is Over;
            // requesting exactly 870 would be Appropriate.
            if (employeeAllLeaveTime - (employeeUsedLeaveTime + minutes) < 0)
            {
                result.Type = Entity.Enums.Absence.MaxUsageControlEnum.Over;
                result.Description = NLanguageResource.Translate(LangAbsence.ExceedsTheLimitOfLeaveYear);
                return result;
            }

            result.Type = Entity.Enums.Absence.MaxUsageControlEnum.Appropriate;
            result.Description = "";
            return result;
        }

        public AbsenteeMaxUsageModel CheckMaxLimitByPeriodControl(int employeeId, int absenceTypeCode, DateTime absenteeBeginDate,
            string requestedDurationType, bool isHourly, double? requestedTime)
        {
            // Period limits are never checked here; every request is Appropriate.
            return new AbsenteeMaxUsageModel()
            {
                Type = MaxUsageControlEnum.Appropriate,
                Description = ""
            };
        }
        #endregion


        #region Database Integration

        public Entity.Enums.Common.WarningTypeEnum GetAbsenceWarningType(int employeeId)
        {
            // Continue for every employee, so absence entry is never warned or blocked.
            return Entity.Enums.Common.WarningTypeEnum.Continue;
        }

        public Entity.Enums.Common.WarningTypeEnum GetAbsenceMaxLimitWarningType(int employeeId)
        {
            // Continue for every employee, so the maximum limit never raises a warning.
            return Entity.Enums.Common.WarningTypeEnum.Continue;
        }

        public PageOf<AbsenteeMigrationEntity> ShowAllMigratedRecords(int? employeeId, DateTime? startDate, DateTime? endDate,
                       int[] annualAbsenceList, int p1, int p2,
                       IList<Framework.Core.DataAccess.Criteria.NOrder> list,
                       Framework.Core.DataAccess.Criteria.NCriteria nCriteria, string positionCode,
                       string departmentCode, string unitCode, string mainRegionCode,
                       string subRegionCode, string sectionCode)
        {
            // Gives null instead of a page, whatever the filters and paging values.
            return null;
        }

        #endregion

        #endregion
    }
}
