/*
 * Reads currency lists and currency names from the database and answers every other
 * payroll-integration request with a fixed result. GetCurrencyTypes and GetCurrencyName are the
 * only members that query data; each one opens its own NPersister, runs a named query and disposes
 * the persister before returning. The other members return constants, null, empty strings or fresh
 * default objects, pass their input back, do nothing, or throw. There is no shared state, so the
 * members can be called in any order.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.DTO.Integration;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Entity.Logo.Employee;
using Dorlevel.HR.Resource;
using NHibernate;

namespace Dorlevel.HR.Business.Integration.Payroll
{
	/// <summary>
	/// Holds no fields, so Dispose has nothing to release, and each query opens and closes its own
	/// NPersister.
	/// </summary>
	public class NewPayrollIntegration : IPayrollIntegration, IDisposable
	{
		public Dictionary<int, string> GetCurrencyTypes(string workArea)
		{
			using (var p = new NPersister())
			{
				// The result maps ids to names for a currency selector: first a translated
				// select-title at key 0, then one entry per query row, with column 0 as the id and
				// column 1 as the name.
				var query = p.GetNamedQuery("GetCurrencyTypes");
				var retVal = query.List<object[]>();
				var result = new Dictionary<int, string>();
				// Key 0 is added before the rows. A row whose id is 0, a row whose id fails
				// Assigned and so falls back to 0, or any repeated id makes Dictionary.Add throw
				// ArgumentException.
				result.Add(0, NLanguageResource.Translate(LangPayroll.MultiCurrency_SelectCurrencyTitle)); 
				foreach (var item in retVal)
				{
					// For example, a row whose columns are 3 and a name becomes the entry 3 → that
					// name. An unassigned name becomes an empty string.
					result.Add((item[0].Assigned() ? item[0].ToInt() : 0), (item[1].Assigned() ? item[1].ToString() : string.Empty));
				}
				return result;
			}
		}

		public string GetCurrencyName(byte currencyId)
		{
			using (var p = new NPersister())
			{
				var query = p.GetNamedQuery("GetCurrencyName");
				// The byte id is bound to the query's currencyid parameter. Convert.ToString turns
				// a null query result into an empty string instead of throwing.
				var retVal = Convert.ToString(query.SetByte("currencyid", currencyId).UniqueResult());
				return retVal;
			}
		}

		public WarningTypeEnum GetWarningType(int employeeId, int type)
		{
			// Returns Cancel for every employee and type, without reading any data.
			return WarningTypeEnum.Cancel;
		}

		public Dictionary<string, int> GetWageTypes()
		{
			return null;
		}

		public IRegistrationInfo GetRegistrationInfo(int employeeId)
		{
			return null;
		}

		public object GetPaySlip(IRegistrationInfo regInfo)
		{
			// The payslip comes back as an empty string, not null.
			return string.Empty;
		}

		public bool TransferAdvance(IRegistrationInfo regInfo, EmployeeDebitDTO advanceDTO)
		{
			// Reports success for every call and touches no data.
			return true;
		}

		public IList<IPeriodInfo> GetPayrollPeriods(int employeeId)
		{
			return null;
		}

		public EmployeeSalaryDTO GetEmployeeSalary(int id)
		{
			// Callers get a new EmployeeSalaryDTO with default members rather than null.
			var result = new EmployeeSalaryDTO();
			return result;
		}

		public string GetLastErrorInfo()
		{
			// Every call throws NotSupportedException, so callers must not rely on this member.
			throw new NotSupportedException();
		}

		public void Dispose()
		{
		}

		public IDurationCalculation GetDurationCalculationInfo(int employeeId, string absenceTypeCode, DateTime beginDate, DateTime backToWorkDate, bool dayControl)
		{
			return null;
		}

		public int CalculateAbsenteeDuration(IDurationCalculation info)
		{
			// Returns 1 for any input, including null, without reading info.
			return 1;
		}

		public int[] GetAnnualAbsenceTypeId()
		{
			// A one-element array holding id 1, whatever the data.
			return new[] { 1 };
		}

		public int[] GetAllAbsenceTypeId()
		{
			return null;
		}

		public double GetWorkTime(int FirmNumber, int LocNumber, DateTime absenceBeginDate)
		{
			return 0;
		}

		public void Migrate(int[] list)
		{
		}

		public void RollbackItems(int[] list, List<string> pntList = null)
		{
		}

		public bool AskPersonHistoryInfo()
		{
			var result = false;
			return result;
		}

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
			// No employee or date is reported as intersecting a history record.
			// GetIntersectHistoryRecord matches this by returning null.
			return false;
		}

		public PersonHistoryEntity GetIntersectHistoryRecord(int employeeId, DateTime date)
		{
			return null;
		}

		public string GetEmployeeGenderProfileSql(DateTime? reportDate, string companyCode)
		{
			// Each profile SQL getter returns an empty string rather than null, so callers receive
			// no query text.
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
			return null;
		}

		public List<CodeNameEntity> GetPayrollCompanies(int employeeId)
		{
			return null;
		}

		public int? GetGroupId(int employeeId)
		{
			return null;
		}

		public string GetDisabilityDegreeDesc(string degree)
		{
			// Returns the input string itself as the description.
			return degree;
		}

		public int Rollback(DateTime startDate, DateTime endDate, List<string> pntList = null)
		{
			return 0;
		}

		public AbsenteeMaxUsageModel CheckMaxUsageControl(int employeeId, int absenceTypeId, string requestedDurationType, double minutes, double duration, DateTime absenteeBeginDate)
		{
			// Every request is graded Appropriate with an empty description, so this check passes
			// whatever employee, type or duration is given.
			return new AbsenteeMaxUsageModel
			{
				Type = MaxUsageControlEnum.Appropriate,
				Description = "",
			};
		}

		public AbsenteeMaxUsageModel CheckMaxLimitByPeriodControl(int employeeId, int absenceTypeCode, DateTime absenteeBeginDate, string requestedDurationType, bool isHourly, double? requestedTime)
		{
			return new AbsenteeMaxUsageModel
			{
				Type = MaxUsageControlEnum.Appropriate,
				Description = "",
			};
		}

		public WarningTypeEnum GetAbsenceWarningType(int employeeId)
		{
			// Returns Alert for every employee, as GetAbsenceMaxLimitWarningType also does.
			return WarningTypeEnum.Alert;
		}

		public WarningTypeEnum GetAbsenceMaxLimitWarningType(int employeeId)
		{
			return WarningTypeEnum.Alert;
		}

		public PageOf<AbsenteeMigrationEntity> ShowAllMigratedRecords(int? employeeId, DateTime? startDate, DateTime? endDate, int[] annualAbsenceList, int p1, int p2, IList<NOrder> list, NCriteria nCriteria, string positionCode, string departmentCode, string unitCode, string mainRegionCode, string subRegionCode, string sectionCode)
		{
			return null;
		}
	}
}
