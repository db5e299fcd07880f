using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Logo.Employee;

namespace Dorlevel.HR.Business.Integration.Payroll
{
    /// <summary>
    /// Extends IDisposable, so callers should dispose implementations, for example with a using
    /// block.
    /// </summary>
    public interface IPayrollIntegration : IDisposable
    {
        Dictionary<int, string> GetCurrencyTypes(string workArea);
        /// <summary>
        /// The currency id is a byte here, while GetCurrencyTypes keys currencies by int.
        /// </summary>
        string GetCurrencyName(byte id);
        WarningTypeEnum GetWarningType(int employeeId, int type);
        IRegistrationInfo GetRegistrationInfo(int employeeId);
        object GetPaySlip(IRegistrationInfo regInfo);
        IList<IPeriodInfo> GetPayrollPeriods(int employeeId);
        bool TransferAdvance(IRegistrationInfo regInfo, EmployeeDebitDTO advanceDTO);
        EmployeeSalaryDTO GetEmployeeSalary(int id);
        double GetWorkTime(int FirmNumber, int LocNumber, DateTime absenceBeginDate);
        Dictionary<string, int> GetWageTypes();
        /// <summary>
        /// Returns the last error as text; bool results such as TransferAdvance carry no detail of
        /// their own.
        /// </summary>
        string GetLastErrorInfo();
        /// <summary>
        /// CalculateAbsenteeDuration takes the IDurationCalculation built here, so call this first
        /// with the employee, absence type and dates.
        /// </summary>
        IDurationCalculation GetDurationCalculationInfo(int employeeId, string absenceTypeCode, DateTime beginDate, DateTime backToWorkDate, bool dayControl);
        int CalculateAbsenteeDuration(IDurationCalculation info);
        int[] GetAnnualAbsenceTypeId();
        int[] GetAllAbsenceTypeId();

        void Migrate(int[] list);
        bool AskPersonHistoryInfo();
        void SetChangingFieldsForPersonHistory(EmployeeMap ent);
        void SetDrivingClassForPersonHistory(EmployeeDriversLicenseEntity ent);
        void UpdateDrivingClassForPersonHistory(EmployeeDriversLicenseEntity ent, PersonHistoryEntity personHistoryEntity);
        void SetSupervisorForPersonHistory(PositionHistoryEntity ent);
        void UpdateSupervisorForPersonHistory(PositionHistoryEntity ent, PersonHistoryEntity personHistoryEntity);
        bool CheckIntersectHistoryRecord(int employeeId, DateTime date);
        PersonHistoryEntity GetIntersectHistoryRecord(int employeeId, DateTime date);
        /// <summary>
        /// These return SQL text, not data; reportDate may be null and companyCode is a string.
        /// </summary>
        string GetEmployeeGenderProfileSql(DateTime? reportDate, string companyCode);
        string GetEmployeeAgeProfileSql(DateTime? reportDate, string companyCode);
        string GetEmployeeStudyProfileSql(DateTime? reportDate, string companyCode);
        string GetEmployeeCollarProfileSql(DateTime? reportDate, string companyCode);
        string GetEmployeeLevelProfileSql(DateTime? reportDate, string companyCode);
        List<CodeNameEntity> GetPayrollCompanies(int employeeId);
        int? GetGroupId(int p);
        string GetDisabilityDegreeDesc(string degree);
        /// <summary>
        /// When omitted, p1 is 1 and p2 is 10.
        /// </summary>
        PageOf<CompanyEntity> GetCompany(string keyword, int p1 = 1, int p2 = 10);
        /// <summary>
        /// pntList defaults to null when omitted, here and in RollbackItems.
        /// </summary>
        int Rollback(DateTime startDate, DateTime endDate, List<string> pntList = null);
        /// <summary>
        /// Both limit checks return AbsenteeMaxUsageModel; this one takes absenceTypeId, the next
        /// an int named absenceTypeCode.
        /// </summary>
        AbsenteeMaxUsageModel CheckMaxUsageControl(int employeeId, int absenceTypeId, string requestedDurationType, double minutes, double duration, DateTime absenteeBeginDate);
        AbsenteeMaxUsageModel CheckMaxLimitByPeriodControl(int employeeId, int absenceTypeCode, DateTime absenteeBeginDate, string requestedDurationType, bool isHourly, double? requestedTime);
        WarningTypeEnum GetAbsenceWarningType(int employeeId);
        WarningTypeEnum GetAbsenceMaxLimitWarningType(int employeeId);
        PageOf<AbsenteeMigrationEntity> ShowAllMigratedRecords(int? employeeId, DateTime? startDate, DateTime? endDate, int[] annualAbsenceList, int p1, int p2, IList<NOrder> list, NCriteria nCriteria, string positionCode, string departmentCode, string unitCode, string mainRegionCode, string subRegionCode, string sectionCode);
        void RollbackItems(int[] checkedAbsentees, List<string> pntList = null);
    }
}
