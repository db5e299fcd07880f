/*
 * Connects the HR application to a payroll engine reached through COM objects (Kernel, Isyeri,
 * Bordro and their children), and to payroll tables through NHibernate queries. Payslip output and
 * advance transfers go through one process-wide cache of Isyeri workplace objects, keyed by entity
 * id and company name and built lazily under a lock around a single shared Kernel; Dispose
 * releases that cache for every instance. Currency, wage-type, salary and period lookups each open
 * a short-lived NPersister. Absence durations are counted day by day, and Migrate splits absences
 * that span several months into per-month payload rows using CalculateAbsentee. The report methods
 * only build SQL text with named parameters, and several interface members return fixed values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.DataAccess.B2E;
using Dorlevel.Framework.Persister;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Payroll;
using NikOpenX50;
using Dorlevel.HR.DTO.Integration;
using System.Runtime.InteropServices;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.Core.Security;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.DTO.EmpDebit;
using Dorlevel.HR.DTO.Payroll;
using Dorlevel.HR.Business.Payroll;
using Dorlevel.HR.DataAccess;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib.Helpers.Company;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.EmpDebit;
using Dorlevel.HR.Aspect;
using Dorlevel.HR.Entity.Logo.Employee;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Persister.Database.Provider;
using Dorlevel.Framework.Core.Engine;
using NHibernate;
using Dorlevel.HR.Business.Absentee;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.Business.Employee;
using LogonDetail = Dorlevel.HR.Lib.LogonDetail;

namespace Dorlevel.HR.Business.Integration.Payroll
{
    /// <summary>
    /// The only per-instance state is _errorMessage. The kernel, the workplace cache and their lock
    /// are static, so disposing any instance tears them down for all instances, and the next
    /// workplace lookup on any instance rebuilds them.
    /// </summary>
    public class DorlevelPayrollIntegration : IPayrollIntegration, IDisposable
    {
        /// <summary>
        /// Holds the full exception text from the last failed TransferAdvance, which
        /// GetLastErrorInfo returns. A later successful transfer does not clear it, so callers
        /// should read it only right after a false result.
        /// </summary>
        private string _errorMessage = string.Empty;

        /// <summary>
        /// Kolay kullanım için Dictionary olarak kullanılan DorleVel.Isyeri'ler.
        /// 2019-12-30 itibariyle KişiselMaaş ve Bordrom projelerinde Dictionary olarak kullanılmak üzere oluşturulduğu için sadece
        /// Dorlevel.HR.Business.dll projesinde tutulan dictionary, kullanım planlaması yapılan diğer projelerde (örneğin NPUANTAJ) de
        /// aynı şekilde kullanılabilmesi için class'ın içinde lokal olarak oluşturuldu.
        /// </summary>
        private static Dictionary<KeyValuePair<string, string>, Isyeri> _dictionary = null;
        /// <summary>
        /// Dorlevel.Kernel dictionary oluşturulma işlemi esnasında sadece 1 kere kullanılsın diye oluşturulmuştur.
        /// Bu sebepten dolayı outer scoppda tutulması gerekmektedir.
        /// </summary>
        private static IKernel _kernel = null;
        /// <summary>
        /// Thread-Safe yaklaşımda bu değişken kullanılacaktır.
        /// https://www.c-sharpcorner.com/article/thread-safe-singleton-in-c-sharp/ adresinden örnek alınmıştır.
        /// </summary>
        private static readonly object SyncRoot = new Object();

        /// <summary>
        /// Returns the cached Isyeri for an entity, creating it on first use. The key pairs the
        /// entity id as text with the company name from CompanyHelper. For example, entity 5 whose
        /// company name is X uses the key ("5", "X"), so the same entity under a different name
        /// gets its own workplace object.
        /// </summary>
        private Isyeri GetDorlevelPayrollCompany(int entityId)
        {
            string companyName = CompanyHelper.GetCompanyName(entityId);
            KeyValuePair<string, string> key = new KeyValuePair<string, string>(entityId.ToString(), companyName);
            // This lock-free fast path checks both static fields because Dispose sets them to null
            // together. A hit returns at once without contending for SyncRoot.
            if (_dictionary != null && _kernel != null && _dictionary.ContainsKey(key))
            {
                return _dictionary[key];
            }
            // Everything that creates a kernel or a workplace, and Dispose, runs under this same
            // lock. Two threads missing the cache at once therefore cannot build two kernels or
            // add the same key twice.
            lock (SyncRoot)
            {
                // The kernel and the dictionary are rebuilt as a pair, so every cached Isyeri was
                // created through the kernel currently held in _kernel.
                if (_dictionary == null || _kernel == null)
                {
                    /// Kernel dictionary oluşmamış ise (diğer bir ifade ile uygulamanın ilk kez çalıştırılması durumunda) eğer Kernel oluşturulmamış olabilir.
                    /// Bu durumda da Kernel yaratılması gerekeceği için yaratılmış ve DorlevelAppEnv denilen değer TIntDorlevelAppEnv.ıntnaeWEB olarak set edilmiştir.
                    /// Diğer durumlarda kernel önceden oluşturulduğu için ikinci defa oluşturulmayacaktır.
                    _kernel = new Kernel();
                    _kernel.DorlevelAppEnv = TIntDorlevelAppEnv.intnaeWEB;
                    _dictionary = new Dictionary<KeyValuePair<string, string>, Isyeri>();
                }
                // The group company's Name is passed as the first argument to yeniISYERI, and the
                // CompanyHelper name as the second.
                string company = BaseDAO.Get<GroupCompanyEntity>(entityId.ToString()).Name;
                // The key is checked again inside the lock because another thread may have added
                // it between the fast path and acquiring SyncRoot. Without this check,
                // Dictionary.Add would throw on the duplicate.
                if (!_dictionary.ContainsKey(key))
                {
                    // The workplace is created through the shared kernel and stays cached until
                    // Dispose releases it.
                    Isyeri isyer = _kernel.yeniISYERI(company, companyName, "ENETSISIK", "YOUR_PASSWORD", false);
                    _dictionary.Add(key, isyer);
                }
                return _dictionary[key];
            }
        }

        /// <summary>
        /// A non-blank WebPayrollDesignCode setting takes priority over the per-company value
        /// stored in the database. For example, "12" gives 12. Convert.ToInt32 throws
        /// FormatException for non-numeric text, and the database is not consulted in that case.
        /// </summary>
        private int GetPayrollDesignId(string company)
        {
            if (!string.IsNullOrWhiteSpace(SettingsHelper.Instance.WebPayrollDesignCode))
            {
                return Convert.ToInt32(SettingsHelper.Instance.WebPayrollDesignCode);
            }
            return PayrollDAO.GetDesignId(company);
        }

        /// <summary>
        /// Builds an id-to-name map from rows of the GetCurrencyTypes named query, read as [id,
        /// name]. Id 0 always ends up in the result, either from the data or from a translated
        /// default name.
        /// </summary>
        public Dictionary<int, string> GetCurrencyTypes(string workArea)
        {
            IQuery query;
            using (NPersister persister = new NPersister())
            {
                query = null;
                query = persister.GetNamedQuery("GetCurrencyTypes");
                IList<object[]> objList = query.List<object[]>();

                Dictionary<int, string> dictionary = new Dictionary<int, string>();

                /// 0 kodlu para birimi "TL" ismiyle kayıtlı olmadığı için dictionary'ye manuel olarak ekleniyor
                bool isZeroContainsInData = false;
                // The first pass only finds out whether the data already contains id 0. The
                // default entry must be added before the data rows, and only when it is missing,
                // to avoid a duplicate key.
                foreach (object[] obj in objList)
                {
                    if (obj[0].Assigned() && obj[0].ToInt() == 0)
                    {
                        isZeroContainsInData = true;
                    }
                }
                if (isZeroContainsInData == false)
                {
                    // Because this Add runs before the data loop, the default entry comes first
                    // when the dictionary is enumerated.
                    dictionary.Add(0, NLanguageResource.Translate(LangPayroll.PayrollIntegration_Info_CurrencyName));
                }
                foreach (object[] obj in objList)
                {
                    // A null id becomes 0 and a null name becomes an empty string. Duplicate ids
                    // make Dictionary.Add throw ArgumentException, and the whole call fails.
                    dictionary.Add((obj[0].Assigned() ? obj[0].ToInt() : 0), obj[1].Assigned() ? obj[1].ToString() : string.Empty);
                }
                return dictionary;
            }
        }

        /// <summary>
        /// Id 0 returns "TL" without running a query, although a persister is still opened and
        /// disposed. Any other id takes the first row of the GetCurrencyName query bound to
        /// currencyid. That query must return at least one row, otherwise objList[0] throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string GetCurrencyName(byte currencyId)
        {
            using (NPersister persister = new NPersister())
            {
                if (currencyId != 0)
                {
                    IQuery query = persister.GetNamedQuery("GetCurrencyName");
                    IList<object> objList = query.SetByte("currencyid", currencyId).List<object>();
                    object name = objList[0];
                    return name.ToString();
                }
                else
                {
                    return "TL";
                }
            }
        }

        /// <summary>
        /// Always returns Cancel, whatever the employee and type are.
        /// </summary>
        public Entity.Enums.Common.WarningTypeEnum GetWarningType(int employeeId, int type)
        {
            return Entity.Enums.Common.WarningTypeEnum.Cancel;
        }

        /// <summary>
        /// Maps rows of the GetWageTypes query, read as [name, id], from name to id. A null name
        /// becomes an empty string and a null id becomes 0. Two rows with the same name, or two
        /// null names, make Add throw ArgumentException.
        /// </summary>
        public Dictionary<string, int> GetWageTypes()
        {
            IQuery query;
            using (NPersister persister = new NPersister())
            {
                query = null;
                query = persister.GetNamedQuery("GetWageTypes");
                IList<object[]> objList = query.List<object[]>();

                Dictionary<string, int> dictionary = new Dictionary<string, int>();

                foreach (object[] obj in objList)
                {
                    dictionary.Add(obj[0].Assigned() ? obj[0].ToString() : string.Empty, (obj[1].Assigned() ? obj[1].ToInt() : 0));
                }
                return dictionary;
            }
        }

        /// <summary>
        /// The company and registration number come from the employee's first
        /// PayrollLastCompanyEntity row. EntityId comes from the logged-on user's CompanyId, not
        /// from that row. The method returns null when the employee has no row. Year and Month are
        /// left unset, and the caller must fill them before GetPaySlip reads them.
        /// </summary>
        public IRegistrationInfo GetRegistrationInfo(int employeeId)
        {
            PayrollLastCompanyEntity payrollCompany = BaseDAO.GetByExpression<PayrollLastCompanyEntity>(p => p.EmployeeId == employeeId).FirstOrDefault();
            if (payrollCompany == null)
            {
                return null;
            }
            return new DorlevelRegistrationInfoDTO()
            {
                Company = payrollCompany.Company,
                RegistrationNumber = payrollCompany.RegistrationNumber,
                EntityId = LogonDetail.Current.CompanyId
            };
        }

        /// <summary>
        /// The argument is cast to DorlevelRegistrationInfoDTO, so any other IRegistrationInfo
        /// implementation throws InvalidCastException. That cast happens before the try block and
        /// is not caught.
        /// </summary>
        public object GetPaySlip(IRegistrationInfo regInfo)
        {
            DorlevelRegistrationInfoDTO bordroKisiInfoDTO = (DorlevelRegistrationInfoDTO)regInfo;
            // The workplace lookup and the creation of Bordro and BordroZarf also run outside the
            // try block. A failure there reaches the caller as an exception instead of a null
            // result.
            Isyeri nisIsyeri = GetDorlevelPayrollCompany(bordroKisiInfoDTO.EntityId);
            Bordro nisBordro = nisIsyeri.yeniBORDRO();
            BordroZarf nisBordroZarf = nisBordro.yeniBORDROZarf();
            string company = CompanyHelper.GetCompanyName(bordroKisiInfoDTO.EntityId);

            try
            {
                // The same registration number goes into both SicilNo fields, and the same company
                // into both Sirket fields below.
                nisBordroZarf.SicilNo1 = bordroKisiInfoDTO.RegistrationNumber;
                nisBordroZarf.SicilNo2 = bordroKisiInfoDTO.RegistrationNumber;
                // The design id comes from the WebPayrollDesignCode setting if one is configured,
                // otherwise from the company found by the entity id.
                nisBordroZarf.DizaynID = GetPayrollDesignId(company);
                nisBordroZarf.SimdikiYil = bordroKisiInfoDTO.Year;
                nisBordroZarf.SimdikiAy = bordroKisiInfoDTO.Month;
                nisBordroZarf.SimdikiAyIci = 0;
                nisBordroZarf.Sirket1 = bordroKisiInfoDTO.Company;
                nisBordroZarf.Sirket2 = bordroKisiInfoDTO.Company;
                // The report runs synchronously, and its HTML output is returned as the method's
                // result.
                nisBordroZarf.ExecuteReport();
                return nisBordroZarf.HTMLOutput;
            }
            catch (Exception)
            {
                // Any failure while filling or running the report gives null. Unlike
                // TransferAdvance, the exception text is not stored for GetLastErrorInfo.
                return null;
            }
            finally
            {
                // The finally block releases only the per-call Bordro and BordroZarf COM objects.
                // The Isyeri stays in the static cache for later calls and is released only by
                // Dispose.
                if (nisBordroZarf != null)
                {
                    ///DorleVel modülü de bir arada çalıştırıldığında, her modülde tam kapanmıyor ve iTP.exe çalışmaya devam ediyor.
                    Marshal.ReleaseComObject(nisBordroZarf);
                }
                if (nisBordro != null)
                {
                    Marshal.ReleaseComObject(nisBordro);
                }
            }
        }

        /// <summary>
        /// Lists the employee's payroll periods, newest first, up to and including the company's
        /// current payroll month. The integer employeeId is formatted directly into the HQL text.
        /// </summary>
        public IList<IPeriodInfo> GetPayrollPeriods(int employeeId)
        {
            List<IPeriodInfo> bordroDonemleri = new List<IPeriodInfo>();

            using (NPersister persister = new NPersister())
            {
                // Year and month are compared as one number, year*12+month. If the company payroll
                // is at year 10 month 3, that gives 123. A period at year 9 month 12 (120) is
                // kept, and one at year 10 month 4 (124) is excluded.
                string query = string.Format(@"select distinct                                    
                                    period.Year,
                                    period.Month,
                                    period.RegistrationNumber,
                                    period.CompanyCode                                    
                                  from PayrollPeriodsEntity period join period.Company company
                                  where (period.EmployeeId)  = {0} and
                                        (((period.Year*12)+period.Month) <= ((company.PayrollYear*12)+company.PayrollMonth))
                                  order by period.Year desc, period.Month desc", employeeId.ToString());

                IList<object[]> objList = persister.CreateQuery(query).List<object[]>();
                foreach (object[] obj in objList)
                {
                    // The registration number and company code are each passed through
                    // Encryption.GetAes with true before they are stored in the DTO. Year and
                    // month are copied as integers.
                    DorlevelPeriodInfoDTO donem = new DorlevelPeriodInfoDTO()
                    {
                        Year = obj[0].ToInt(),
                        Month = obj[1].ToInt(),
                        RegistrationNumber = Encryption.GetAes(obj[2].ToString(), true),
                        CompanyCode = Encryption.GetAes(obj[3].ToString(), true)
                    };
                    bordroDonemleri.Add(donem);
                }
                return bordroDonemleri;
            }
        }

        /// <summary>
        /// Returns an EmployeeSalaryDTO with default values when the employee has no payroll
        /// company row. Otherwise it runs three queries in order: currency, current payroll year
        /// and month, then the salary for the month before that. Each query must return at least
        /// one row, because index 0 is read without a check.
        /// </summary>
        public EmployeeSalaryDTO GetEmployeeSalary(int id)
        {
            EmployeeSalaryDTO employeeSalary = new EmployeeSalaryDTO();
            PayrollLastCompanyEntity payrollCompany = BaseDAO.GetByExpression<PayrollLastCompanyEntity>(p => p.EmployeeId == id).FirstOrDefault();

            using (NPersister persister = new NPersister())
            {
                if (payrollCompany != null)
                {
                    // Column 1 of the first row holds the currency type, and null maps to 0.
                    IQuery queryCurrency = persister.GetNamedQuery("GetEmployeeSalaryCurrency");
                    IList<object[]> dataCurrency = queryCurrency.SetString("isyeri", payrollCompany.Company)
                                                   .SetString("sicilno", payrollCompany.RegistrationNumber).List<object[]>();
                    object[] obj = dataCurrency[0];
                    if (obj[1].Assigned())
                    {
                        employeeSalary.CurrencyType = obj[1].ToInt();
                    }
                    else
                    {
                        employeeSalary.CurrencyType = 0;
                    }

                    // The payroll period is looked up by the employee's company and by the
                    // logged-on user's CompanyId as text. TransferAdvance binds the registration's
                    // EntityId instead.
                    IQuery queryYearMonth = persister.GetNamedQuery("GetCurrentYearAndMonth");
                    IList<object[]> dataYearMonth = queryYearMonth.SetString("isyeri", payrollCompany.Company)
                                                    .SetString("isletmekodu", LogonDetail.Current.CompanyId.ToString()).List<object[]>();
                    object[] objYearMonth = dataYearMonth[0];
                    int year = objYearMonth[0].ToInt();
                    int month = objYearMonth[1].ToInt();

                    // This steps back one month. Month 1 of year Y becomes month 12 of year Y-1,
                    // and month 7 becomes month 6 of the same year.
                    if (month == 1)
                    {
                        year = year - 1;
                        month = 12;
                    }
                    else
                    {
                        month = month - 1;
                    }

                    IQuery query = persister.GetNamedQuery("GetEmployeeSalary");
                    IList dt = query.SetInt32("yil", year)
                           .SetInt32("ay", month)
                           .SetInt32("employeeId", id)
                           .List();

                    // The first result element of the salary query, converted to decimal, is taken
                    // as the salary.
                    employeeSalary.SalaryDec = dt[0].ToDecimal();
                }
            }
            return employeeSalary;
        }

        /// <summary>
        /// Writes the advance into the payroll engine as a deduction entry, then marks the advance
        /// as transferred and saves it. Any exception is caught: its text goes into _errorMessage,
        /// and the method returns false.
        /// </summary>
        public bool TransferAdvance(IRegistrationInfo regInfo, EmployeeDebitDTO advanceDTO)
        {
            PayrollIntegrationDTO integrationDto = null;
            try
            {
                // The cast and the workplace lookup are inside the try block. A wrong registration
                // type or a COM failure ends as false with the error text stored.
                DorlevelRegistrationInfoDTO bordroKisiInfoDTO = (DorlevelRegistrationInfoDTO)regInfo;
                Isyeri nisIsyeri = GetDorlevelPayrollCompany(bordroKisiInfoDTO.EntityId);
                // The company is switched on the cached Isyeri that the entity's key shares with
                // every other caller, not on a private copy.
                nisIsyeri.IsyeriDegistir(bordroKisiInfoDTO.Company);
                Bordro nisBordro = nisIsyeri.yeniBORDRO();
                KazancYardimKesintiPuantaj kesintiPuantaj = nisBordro.yeniKazancYardimKesintiPuantaj();
                kesintiPuantaj.SicilNo = bordroKisiInfoDTO.RegistrationNumber;
                kesintiPuantaj.Tip = TPuantajGirisTip.pgtKesinti;

                using (NPersister persister = new NPersister())
                {
                    // The payroll year and month here are bound to the registration's EntityId.
                    // They are then used to find the employee's account code for that same month.
                    IQuery queryYearMonth = persister.GetNamedQuery("GetCurrentYearAndMonth");
                    IList<object[]> dataYearMonth = queryYearMonth.SetString("isyeri", bordroKisiInfoDTO.Company)
                                                    .SetString("isletmekodu", bordroKisiInfoDTO.EntityId.ToString()).List<object[]>();
                    object[] objYearMonth = dataYearMonth[0];
                    IQuery queryAccountCode = persister.GetNamedQuery("GetEmployeeAccountCode");
                    IList dt = queryAccountCode.SetString("isyeri", bordroKisiInfoDTO.Company)
                                .SetString("sicilno", bordroKisiInfoDTO.RegistrationNumber)
                                .SetInt32("yil", objYearMonth[0].ToInt())
                                .SetInt32("ay", objYearMonth[1].ToInt()).List();

                    // The first element of the account-code query is used. An empty result throws,
                    // which ends as a false return.
                    object hesapKodu = dt[0];

                    // The integration definition is looked up by entity, company and account code.
                    // When none is found, SiraNo is left as the engine created it.
                    using (EmployeeDebtAdvanceBusiness business = new EmployeeDebtAdvanceBusiness())
                    {
                        integrationDto = business.GetPayrollIntegrationDefByParameter(bordroKisiInfoDTO.EntityId, bordroKisiInfoDTO.Company, hesapKodu.ToString());
                    }

                    // Puantaj atanacak alanlar atanıyor.
                    if (integrationDto != null)
                    {
                        kesintiPuantaj.SiraNo = integrationDto.WageTypeOrderNo;
                    }
                    // Deger is set to 0 and the amount goes into Tutar as a double. A null Amount
                    // is transferred as 0.
                    kesintiPuantaj.Deger = 0;
                    kesintiPuantaj.Tutar = advanceDTO.Amount.HasValue ? Convert.ToDouble(advanceDTO.Amount.Value) : 0;
                    // The entry is stored in the payroll engine before the database row is
                    // updated. If the mapping, update or commit below fails, the engine entry is
                    // already saved while the method reports false.
                    kesintiPuantaj.PuantajSakla();

                    // The current user must be an HRUserPEntity. Any other type throws
                    // InvalidCastException, which the catch turns into a false result.
                    advanceDTO.TransferedBy = ((HRUserPEntity)LogonDetail.Current.UserInfo).UserName;
                    advanceDTO.TransferDate = DateTime.Now;
                    advanceDTO.Status = 1; //Aktarılmış durumuna geldi

                    // The DTO, now carrying the transfer user, time and status 1, is mapped to an
                    // entity. The entity is updated and committed through the same persister that
                    // ran the lookups.
                    EmployeeDebitEntity entityToSave = GenericMapper<EmployeeDebitEntity, EmployeeDebitDTO>.GetEntity(advanceDTO);
                    // A DebitRequestId of 0 is stored as null, so that "no request" is always
                    // saved the same way.
                    if (!entityToSave.DebitRequestId.HasValue || entityToSave.DebitRequestId == 0)
                    {
                        entityToSave.DebitRequestId = null;
                    }
                    persister.Update(entityToSave);
                    persister.Commit();
                }
                return true;
            }
            catch (Exception sys)
            {
                this._errorMessage = sys.ToString();
                return false;
            }
        }

        /// <summary>
        /// Returns the message stored by the most recent failed TransferAdvance, or an empty string
        /// if none has failed yet on this instance.
        /// </summary>
        public string GetLastErrorInfo()
        {
            return _errorMessage;
        }

        #region IDisposable Members

        /// <summary>
        /// Takes the same lock as the workplace lookup, so disposal cannot interleave with cache
        /// creation. The kernel and every cached Isyeri are released and both fields are set to
        /// null. Because they are static, this affects all instances, and the next lookup creates a
        /// new kernel.
        /// </summary>
        public void Dispose()
        {
            lock (SyncRoot)
            {
                if (_kernel != null)
                {
                    Marshal.ReleaseComObject(_kernel);
                    _kernel = null;
                }

                if (_dictionary != null)
                {
                    foreach (Isyeri isyer in _dictionary.Values)
                    {
                        if (isyer != null)
                        {
                            Marshal.ReleaseComObject(isyer);
                        }
                    }
                    _dictionary = null;
                }
            }
        }

        #endregion

        #region Absenteeism and Migration Methods

        /// <summary>
        /// Packs the arguments into the DTO that CalculateAbsenteeDuration expects. That method
        /// casts the interface back to this type.
        /// </summary>
        public IDurationCalculation GetDurationCalculationInfo(int employeeId, string absenceTypeCode, DateTime beginDate, DateTime backToWorkDate, bool dayControl)
        {
            return new DorlevelDurationInfoDTO() { EmployeeId = employeeId, AbsenceCode = absenceTypeCode, BeginDate = beginDate, BackToWorkDate = backToWorkDate, DayControl = dayControl };
        }

        /// <summary>
        /// Counts the chargeable days of an absence, from the begin date up to but not including
        /// the back-to-work date. Settings come from the employee's payroll company, or from
        /// CompanyHelper's default company when the employee has none. The five-day-week flag is
        /// true only when WorkingFiveDaysAtWeek equals "E".
        /// </summary>
        public int CalculateAbsenteeDuration(IDurationCalculation info)
        {
            DorlevelDurationInfoDTO durationInfo = (DorlevelDurationInfoDTO)info;
            CodeParamEntity codeParam = new CodeParamEntity();
            string companyCode = CompanyHelper.GetCompanyName();

            PayrollLastCompanyEntity payrollCompany = BaseDAO.GetByExpression<PayrollLastCompanyEntity>(p => p.EmployeeId == durationInfo.EmployeeId).FirstOrDefault();
            if (payrollCompany == null)
            {
                codeParam = BaseDAO.Get<CodeParamEntity>(companyCode);
            }
            else
            {
                codeParam = BaseDAO.Get<CodeParamEntity>(payrollCompany.Company);
            }

            List<DateTime> holidaysList = EmployeeAbsenteeDAO.GetHolidaysFromEntityCalendar(codeParam.Company, durationInfo.BeginDate, durationInfo.BackToWorkDate);
            bool isWorkingFiveDaysAtWeek = (codeParam.WorkingFiveDaysAtWeek == null ? false : codeParam.WorkingFiveDaysAtWeek.Equals("E"));

            AbsenceTypeDTO absenceTypeDto = null;

            // A blank absence code falls back to absence type id 1.
            if (string.IsNullOrWhiteSpace(durationInfo.AbsenceCode))
            {
                var absenceTypeId = 1;
                absenceTypeDto = new AbsenceType().GetDto(absenceTypeId);
            }
            else
            {
                absenceTypeDto = new AbsenceType().GetDtoByCode(durationInfo.AbsenceCode);
            }

            int duration = 0;

            AbsenceBusiness absenceBusiness = new AbsenceBusiness();
            // The weekly rest day depends on both the employee and the absence type.
            DayOfWeek weeklyRestDayOfAbsence = absenceBusiness.GetAbsenceWeeklyRestDay(durationInfo.EmployeeId, absenceTypeDto.AbsenceTypeId);

            /// ignoreWeeklyRestDayOnAbsenteeCalculation configde eğer false ise (varsayılan) dinlenme günü hesaplanmayacak demektir.
            /// Eğer dinlenme günü hesaplanması config ile true ise yani dinlenme günleri hesaplanacak ise default davranışta olduğu gibi eklenecektir.
            bool ignoreWeeklyRestDay = SettingsHelper.Instance.IgnoreWeeklyRestDayOnAbsenteeCalculation;

            // Only date parts are compared, and holiday entries match only when their time part is
            // midnight. A day counts when it passes four checks. It is not the rest day, unless
            // the ignore setting is true. It is not a Saturday whose type has
            // AbsenteeRecordForSaturday set to Yes. It is not a holiday. It is not a Saturday in a
            // five-day week. For example, Monday to the next Monday, with a Sunday rest day and no
            // holidays, gives 6, or 5 with a five-day week.
            for (var dtAbsence = durationInfo.BeginDate.OnlyDate(); dtAbsence < durationInfo.BackToWorkDate.OnlyDate(); dtAbsence = dtAbsence.AddDays(1))
            {
                if (dtAbsence.DayOfWeek != weeklyRestDayOfAbsence || ignoreWeeklyRestDay)
                {
                    if ((dtAbsence.DayOfWeek != DayOfWeek.Saturday || absenceTypeDto.AbsenteeRecordForSaturday != Entity.Enums.Absence.YesNoEnum.Yes))
                    {
                        if (!holidaysList.Contains(dtAbsence))
                        {
                            if (!(dtAbsence.DayOfWeek == DayOfWeek.Saturday && isWorkingFiveDaysAtWeek))
                            {
                                duration += 1;
                            }
                        }
                    }
                }
            }
            /// Giriş ve çıkış tarihlerinin 1.gün'e denk geldiği durumlarda
            /// ilk gün izin günü 1.gün'e denk geliyorsa - durumuna çekilir
            DateTime ignoreHolidaysBeginDate = durationInfo.BeginDate;

            // When the begin and back-to-work values are equal, including the time, the loop
            // counts nothing. The method then returns -100 if that day is the rest day and
            // DayControl is false, and 0 otherwise.
            if (ignoreHolidaysBeginDate == durationInfo.BackToWorkDate)
            {
                if (durationInfo.BeginDate.DayOfWeek == weeklyRestDayOfAbsence && !durationInfo.DayControl)
                {
                    return (-100);
                }
            }

            return duration;
        }

        /// <summary>
        /// Only absence type id 1 is reported here, and the same holds for GetAllAbsenceTypeId
        /// below.
        /// </summary>
        public int[] GetAnnualAbsenceTypeId()
        {
            return new int[] { 1 };
        }

        public int[] GetAllAbsenceTypeId()
        {
            return new int[] { 1 };
        }

        /// <summary>
        /// Always returns 0, whatever arguments are given.
        /// </summary>
        public double GetWorkTime(int FirmNumber, int LocNumber, DateTime absenceBeginDate)
        {
            return 0;
        }

        /// <summary>
        /// Aktarım yapılan kayıtları Dorlevel'ten silmek operasyonu uygulanırken abstract edilmiş class'tan gelen fonksiyon.
        /// Yapılacak bir şey yoktur.
        /// </summary>
        public void RollbackItems(int[] list, List<string> pntList = null)
        {

        }

        /// <summary>
        /// All items run inside one outer NTransaction that commits only after the whole list is
        /// processed. An absence that starts and ends in the same month and year becomes one
        /// payload row. A longer one is split at month boundaries, and each chunk's days come from
        /// CalculateAbsentee.
        /// </summary>
        public void Migrate(int[] list)
        {
            using (NTransaction tran = NTransaction.BeginTransaction())
            {
                foreach (int item in list)
                {
                    EmployeeAbsenteeEntity source = BaseDAO.Get<EmployeeAbsenteeEntity>(item);
                    // The employee id comes from a second lookup by the same absentee id. First
                    // throws InvalidOperationException if nothing matches.
                    int? employeeId = BaseDAO.GetByExpression<EmployeeAbsenteeEntity>(p => p.EmployeeAbsenteeId == item).First().EmployeeId;
                    // The same-month test uses the planned begin and back-to-work dates, but the
                    // single payload row built below copies the realisation dates and days.
                    if (source.AbsenteeBeginDate.Value.Month == source.BackToWorkDate.Value.Month
                                        && source.AbsenteeBeginDate.Value.Year == source.BackToWorkDate.Value.Year)
                    {
                        AbsenteePayloadEntity entity = new AbsenteePayloadEntity();
                        entity.WorkPlace = source.Company;
                        entity.RegistrationNo = source.RegistrationNo;
                        entity.StartDate = source.RealisationBeginDate.Value;
                        entity.EndDate = source.RealisationBackToWorkDate.Value;
                        // RealisationDays is cast to int, so any fractional part is dropped.
                        entity.Days = (int)source.RealisationDays;
                        entity.AbsenteeType = AbsenteeTypeEnum.Annual;
                        entity.AbsenteeId = source.EmployeeAbsenteeId;
                        BaseDAO.Save(entity);
                        continue;
                    }

                    // The first chunk runs from the begin date to the first day of the next month,
                    // and month 12 rolls over to month 1 of the following year.
                    DateTime date = Convert.ToDateTime(source.AbsenteeBeginDate);
                    int currentYear = (date.Month == 12 ? date.Year + 1 : date.Year);
                    int currentMonth = (date.Month == 12 ? 1 : date.Month + 1);
                    DateTime nextDate = new DateTime(currentYear, currentMonth, 1);

                    // For example, a begin on day 20 of month 11 with back-to-work on day 5 of
                    // month 1 gives three chunks. They run from day 20 of month 11 to day 1 of
                    // month 12, then to day 1 of month 1, then to day 5 of month 1. The loop stops
                    // once date reaches the back-to-work value.
                    while (date < source.BackToWorkDate.Value)
                    {
                        int day = CalculateAbsentee(Convert.ToInt32(employeeId), date, nextDate);
                        using (NPersister dest = new NPersister())
                        {
                            AbsenteePayloadEntity payload = new AbsenteePayloadEntity();
                            payload.WorkPlace = source.Company;
                            payload.RegistrationNo = source.RegistrationNo;
                            payload.StartDate = date;
                            payload.EndDate = nextDate;
                            payload.Days = day;
                            payload.AbsenteeType = Entity.Employee.AbsenteeTypeEnum.Annual;
                            payload.AbsenteeId = source.EmployeeAbsenteeId;
                            // Each chunk is saved, committed and flushed through its own
                            // NPersister, separately from the outer transaction's commit.
                            dest.Save(payload);
                            dest.Commit();
                            dest.Flush();

                            date = nextDate;
                            currentYear = (date.Month == 12 ? date.Year + 1 : date.Year);
                            currentMonth = (date.Month == 12 ? 1 : date.Month + 1);
                            // The chunk that starts in the back-to-work month ends exactly at
                            // BackToWorkDate. Every other chunk ends on the first day of the
                            // following month. Only the month number is compared, not the year.
                            nextDate = (date.Month == source.BackToWorkDate.Value.Month
                                                 ? Convert.ToDateTime(source.BackToWorkDate)
                                                 : new DateTime(currentYear, currentMonth, 1));

                        }
                    }
                }
                tran.Commit();
            }
        }

        /// <summary>
        /// Counts workdays from begin up to but not including back-to-work. Unlike
        /// CalculateAbsenteeDuration, it always skips Sunday instead of a per-employee rest day.
        /// When the employee has no payroll company, settings come from the logged-on CompanyId
        /// plus the "RCNIK" suffix.
        /// </summary>
        public int CalculateAbsentee(int employeeId, DateTime beginDate, DateTime backToWorkDate)
        {
            CodeParamEntity codeParam = new CodeParamEntity();
            string companyCode = LogonDetail.Current.CompanyId.ToString() + "RCNIK";

            PayrollLastCompanyEntity payrollCompany = BaseDAO.GetByExpression<PayrollLastCompanyEntity>(p => p.EmployeeId == employeeId).FirstOrDefault();
            if (payrollCompany == null)
            {
                codeParam = BaseDAO.Get<CodeParamEntity>(companyCode);
            }
            else
            {
                codeParam = BaseDAO.Get<CodeParamEntity>(payrollCompany.Company);
            }

            List<DateTime> holidaysList = EmployeeAbsenteeDAO.GetHolidaysFromEntityCalendar(codeParam.Company, beginDate, backToWorkDate);
            // The flag is true only for the exact string "1". When it is true, Saturdays are
            // excluded in the loop below.
            bool insertTheSixthDayAbsentee = (codeParam.InsertTheSixthDayOfAbsenteeAsDefault == "1");
            bool isWorkingFiveDaysAtWeek = (codeParam.WorkingFiveDaysAtWeek == null ? false : codeParam.WorkingFiveDaysAtWeek.Equals("E"));

            int duration = 0;

            for (var dt = beginDate.OnlyDate(); dt < backToWorkDate.OnlyDate(); dt = dt.AddDays(1))
            {
                // Sundays are always excluded. Saturdays are excluded here when the sixth-day flag
                // is set.
                if (dt.DayOfWeek != DayOfWeek.Sunday && (dt.DayOfWeek != DayOfWeek.Saturday || !insertTheSixthDayAbsentee))
                {
                    if (!holidaysList.Contains(dt))
                    {
                        // A remaining Saturday counts only outside a five-day week, and every
                        // other remaining non-holiday day counts. For example, Monday through
                        // Sunday with no holidays and both flags off gives 6, and 5 with a
                        // five-day week.
                        if (dt.DayOfWeek == DayOfWeek.Saturday && !isWorkingFiveDaysAtWeek)
                        {
                            duration++;
                        }
                        else if (dt.DayOfWeek != DayOfWeek.Saturday)
                        {
                            duration++;
                        }
                    }
                }
            }
            return duration;
        }

        /// <summary>
        /// Always returns false.
        /// </summary>
        public bool AskPersonHistoryInfo()
        {
            bool showMessage = false;
            return showMessage;
        }

        /// <summary>
        /// This and the next three history hooks have empty bodies and change nothing on the
        /// entities passed in.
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
        /// Always reports no intersecting history record, and GetIntersectHistoryRecord below
        /// always returns null.
        /// </summary>
        public Boolean CheckIntersectHistoryRecord(int employeeId, DateTime date)
        {
            return false;
        }

        public PersonHistoryEntity GetIntersectHistoryRecord(int employeeId, DateTime date)
        {
            return null;
        }

        #endregion

        #region Reports Methods

        /// <summary>
        /// Returns SQL text only, with named parameters COMPANYCODE and REPORTDATE that the caller
        /// must bind. companyCode is checked only for being blank and never appears in the text.
        /// The inner DISTINCT keeps one row per person before counting by gender.
        /// </summary>
        public string GetEmployeeGenderProfileSql(DateTime? reportDate, string companyCode)
        {
            string sql = "";
            string reportTable = " RP_KISI_GECMIS ";
            // Dates in the current month or any later date read the current-state table, and
            // earlier dates read the history table. For example, if today is in month 6, a date in
            // month 6 or later uses RP_KISI_GUNCEL and month 5 uses RP_KISI_GECMIS. A null date
            // compares as false and uses the history table.
            if (reportDate > DateTime.Today || (reportDate.HasValue && reportDate.Value.Month == DateTime.Today.Month && reportDate.Value.Year == DateTime.Today.Year))
            {
                reportTable = " RP_KISI_GUNCEL ";
            }

            // A row must cover the report date in both the GIRISTAR..CIKISTAR and BASTAR..BITTAR
            // ranges, and its AY and YIL must match the date's month and year.
            if (!string.IsNullOrWhiteSpace(companyCode) && reportDate.HasValue)
            {
                sql = string.Format(@"SELECT CINSIYET, COUNT(*) KISISAY, 0 TOTAL FROM ( SELECT DISTINCT OZLUKID, ADI, SOYADI, ISYERI, SICILNO, CINSIYET FROM " + reportTable
                    + @"WHERE ISYERI ={0} AND {1} >= GIRISTAR AND {1} <= CIKISTAR AND {1} >= BASTAR " +
                    @" AND {1} <= BITTAR " + @" AND AY = MONTH({1}) AND YIL = YEAR({1})) OZGECSABIT GROUP BY CINSIYET",
                      NDbUtil.GetParam("COMPANYCODE"), NDbUtil.GetParam("REPORTDATE"));
            }
            else
            {
                // A blank company or a missing date yields a single placeholder row with zero
                // counts instead of a real query.
                sql = @"SELECT NULL CINSIYET, 0 KISISAY, 0 TOTAL ";
            }
            return sql;
        }

        /// <summary>
        /// Ages come only from the year difference between the report date and DOG_TARIH, and birth
        /// month and day are ignored. For example, a difference of 30 falls into '26-30' and 40
        /// into '36-40'. A null birth date gives 'Bilinmiyor'.
        /// </summary>
        public string GetEmployeeAgeProfileSql(DateTime? reportDate, string companyCode)
        {
            string sql = "";
            string reportTable = " RP_KISI_GECMIS ";
            if (reportDate > DateTime.Today || (reportDate.HasValue && reportDate.Value.Month == DateTime.Today.Month && reportDate.Value.Year == DateTime.Today.Year))
            {
                reportTable = " RP_KISI_GUNCEL ";
            }

            if (!string.IsNullOrWhiteSpace(companyCode) && reportDate.HasValue)
            {
                // The birth date comes from TBLKIMLIK joined on OZLUKID. The CASE is repeated in
                // GROUP BY because SQL Server cannot group by a select-list alias.
                sql = string.Format(@"SELECT CASE WHEN  DOG_TARIH IS NULL THEN 'Bilinmiyor' WHEN (YEAR({1})-YEAR(DOG_TARIH)) <26 THEN '25den Küçük' " +
                    @" WHEN (YEAR({1})-YEAR(DOG_TARIH)) <31 THEN '26-30' " +
                    @" WHEN (YEAR({1})-YEAR(DOG_TARIH)) <35 THEN '31-35' " +
                    @" WHEN (YEAR({1})-YEAR(DOG_TARIH)) <41 THEN '36-40' " +
                    @" WHEN (YEAR({1})-YEAR(DOG_TARIH)) <46 THEN '41-45' " +
                    @" WHEN (YEAR({1})-YEAR(DOG_TARIH)) >=46 THEN '46dan Büyük' " +
                    @" END YASDAGILIMI, " +
                    @" COUNT(*) KISISAY, 0 TOTAL FROM ( SELECT DISTINCT R.OZLUKID, R.ADI, R.SOYADI, R.ISYERI, R.SICILNO, R.CINSIYET, K.DOG_TARIH FROM "
                        + reportTable + @" R INNER JOIN TBLKIMLIK K WITH(NOLOCK) ON R.OZLUKID = K.OZLUKID " +
                    @"WHERE R.ISYERI = {0} AND {1} >= R.GIRISTAR AND {1} <= R.CIKISTAR AND {1} >= R.BASTAR " +
                    @" AND {1} <= R.BITTAR" + @" AND AY = MONTH({1}) AND YIL = YEAR({1})) OZGECSABIT GROUP BY CASE WHEN  DOG_TARIH IS NULL THEN 'Bilinmiyor' WHEN (YEAR({1})-YEAR(DOG_TARIH)) <26 THEN '25den Küçük' " +
                    @" WHEN (YEAR({1})-YEAR(DOG_TARIH)) <31 THEN '26-30' " +
                    @" WHEN (YEAR({1})-YEAR(DOG_TARIH)) <35 THEN '31-35' " +
                    @" WHEN (YEAR({1})-YEAR(DOG_TARIH)) <41 THEN '36-40' " +
                    @" WHEN (YEAR({1})-YEAR(DOG_TARIH)) <46 THEN '41-45' " +
                    @" WHEN (YEAR({1})-YEAR(DOG_TARIH)) >=46 THEN '46dan Büyük'" +
                    @" END",
                      NDbUtil.GetParam("COMPANYCODE"), NDbUtil.GetParam("REPORTDATE"));
            }
            else
            {
                sql = @"SELECT NULL DOG_TARIH, 0 KISISAY, 0 TOTAL ";
            }
            return sql;
        }

        /// <summary>
        /// Maps single-letter education codes to labels, and any other code or null falls to
        /// 'Diğer'. The same table choice, date filters and placeholder as in the other report
        /// builders apply.
        /// </summary>
        public string GetEmployeeStudyProfileSql(DateTime? reportDate, string companyCode)
        {
            string sql = "";
            string reportTable = " RP_KISI_GECMIS ";
            if (reportDate > DateTime.Today || (reportDate.HasValue && reportDate.Value.Month == DateTime.Today.Month && reportDate.Value.Year == DateTime.Today.Year))
            {
                reportTable = " RP_KISI_GUNCEL ";
            }

            if (!string.IsNullOrWhiteSpace(companyCode) && reportDate.HasValue)
            {
                sql = string.Format(
                    @"SELECT CASE WHEN BITIRDIGITAHSILI= 'K' THEN 'Okur Yazar' WHEN BITIRDIGITAHSILI= 'I' THEN 'İlkokul' " +
                    @"WHEN BITIRDIGITAHSILI= 'O' THEN 'Ortaokul' WHEN BITIRDIGITAHSILI= 'L' THEN 'Lise' " +
                    @"WHEN BITIRDIGITAHSILI= 'Y' THEN 'Yüksek Okul' WHEN BITIRDIGITAHSILI= 'S' THEN 'Üniversite'  " +
                    @"WHEN BITIRDIGITAHSILI= 'U' THEN 'Yüksek Lisans' WHEN BITIRDIGITAHSILI= 'D' THEN 'Doktora' " + "ELSE 'Diğer' " +
                    @"END BITIRDIGITAHSILI, COUNT(*) KISISAY, 0 TOTAL FROM ( SELECT DISTINCT OZLUKID, ADI, SOYADI, ISYERI, SICILNO, " +
                    @"CINSIYET, BITIRDIGITAHSILI FROM " + reportTable + @" WHERE ISYERI ={0} AND {1} >= GIRISTAR AND {1} <= CIKISTAR AND {1} >= BASTAR " +
                    @" AND {1} <= BITTAR " + @" AND AY = MONTH({1}) AND YIL = YEAR({1})) OZGECSABIT GROUP BY CASE WHEN BITIRDIGITAHSILI= 'K' THEN 'Okur Yazar' WHEN BITIRDIGITAHSILI= 'I' THEN 'İlkokul' " +
                    @"WHEN BITIRDIGITAHSILI= 'O' THEN 'Ortaokul' WHEN BITIRDIGITAHSILI= 'L' THEN 'Lise' " +
                    @"WHEN BITIRDIGITAHSILI= 'Y' THEN 'Yüksek Okul' WHEN BITIRDIGITAHSILI= 'S' THEN 'Üniversite'  " +
                    @"WHEN BITIRDIGITAHSILI= 'U' THEN 'Yüksek Lisans' WHEN BITIRDIGITAHSILI= 'D' THEN 'Doktora' " +
                    "ELSE 'Diğer' END",
                      NDbUtil.GetParam("COMPANYCODE"), NDbUtil.GetParam("REPORTDATE"));
            }
            else
            {
                sql = @"SELECT NULL DOG_TARIH, 0 KISISAY, 0 TOTAL ";
            }
            return sql;
        }

        /// <summary>
        /// Counts people per stored MAVIBEYAZYAKA value without translating it. This query returns
        /// only the value and KISISAY.
        /// </summary>
        public string GetEmployeeCollarProfileSql(DateTime? reportDate, string companyCode)
        {
            string sql = "";
            string reportTable = " RP_KISI_GECMIS ";
            if (reportDate > DateTime.Today || (reportDate.HasValue && reportDate.Value.Month == DateTime.Today.Month && reportDate.Value.Year == DateTime.Today.Year))
            {
                reportTable = " RP_KISI_GUNCEL ";
            }

            if (!string.IsNullOrWhiteSpace(companyCode) && reportDate.HasValue)
            {
                sql = string.Format(
                    @"SELECT MAVIBEYAZYAKA, COUNT(*) KISISAY FROM ( SELECT DISTINCT OZLUKID, ADI, SOYADI, ISYERI, SICILNO, " +
                    @"MAVIBEYAZYAKA FROM " + reportTable + @" WHERE ISYERI ={0} AND {1} >= GIRISTAR AND {1} <= CIKISTAR AND {1} >= BASTAR " +
                    @" AND {1} <= BITTAR " + @" AND AY = MONTH({1}) AND YIL = YEAR({1})) OZGECSABIT GROUP BY MAVIBEYAZYAKA",
                      NDbUtil.GetParam("COMPANYCODE"), NDbUtil.GetParam("REPORTDATE"));
            }
            else
            {
                sql = @"SELECT NULL DOG_TARIH, 0 KISISAY, 0 TOTAL ";
            }
            return sql;
        }

        /// <summary>
        /// Seniority is measured from BUNYE_GIRTAR by default, or from TERFITARIH when
        /// ShowEmployeeLevelSetting is 1. The chosen column name is concatenated into the SQL text.
        /// </summary>
        public string GetEmployeeLevelProfileSql(DateTime? reportDate, string companyCode)
        {
            string sql = "";
            string reportTable = " RP_KISI_GECMIS ";
            string level = "BUNYE_GIRTAR";
            if (reportDate > DateTime.Today || (reportDate.HasValue && reportDate.Value.Month == DateTime.Today.Month && reportDate.Value.Year == DateTime.Today.Year))
            {
                reportTable = " RP_KISI_GUNCEL ";
            }

            if (SettingsHelper.Instance.ShowEmployeeLevelSetting == 1)
            {
                level = "TERFITARIH";
            }

            if (!string.IsNullOrWhiteSpace(companyCode) && reportDate.HasValue)
            {
                // Buckets use the year difference only. For example, 4 falls into '3-5 Yıl' and 15
                // into '15 Yıl ve Üstü'. A null date makes every comparison unknown, so it lands
                // in 'Diğer'.
                sql = string.Format(@"SELECT CASE WHEN YEAR({1})-YEAR(" + level + @") <1 THEN '0-1 Yıl' " +
                        @"WHEN YEAR({1})-YEAR(" + level + @") <3 THEN '1-3 Yıl' " +
                        @"WHEN YEAR({1})-YEAR(" + level + @") <5 THEN '3-5 Yıl' " +
                        @"WHEN YEAR({1})-YEAR(" + level + @") <10 THEN '5-10 Yıl' " +
                        @"WHEN YEAR({1})-YEAR(" + level + @") <15 THEN '10-15 Yıl' " +
                        @"WHEN YEAR({1})-YEAR(" + level + @") >=15 THEN '15 Yıl ve Üstü' " +
                        @" ELSE 'Diğer' END KIDEM, " +
                        @" COUNT(*) KISISAY FROM ( SELECT DISTINCT OZLUKID, ADI, SOYADI, ISYERI, SICILNO, " + level + @" FROM "
                        + reportTable + @" WHERE ISYERI ={0} AND {1} >= GIRISTAR AND {1} <= CIKISTAR AND {1} >= BASTAR " +
                        @" AND {1} <= BITTAR " + @" AND AY = MONTH({1}) AND YIL = YEAR({1})) OZGECSABIT GROUP BY CASE WHEN YEAR({1})-YEAR(" + level + @") <1 THEN '0-1 Yıl' " +
                        @" WHEN YEAR({1})-YEAR(" + level + @") <3 THEN '1-3 Yıl' " +
                        @" WHEN YEAR({1})-YEAR(" + level + @") <5 THEN '3-5 Yıl' " +
                        @" WHEN YEAR({1})-YEAR(" + level + @") <10 THEN '5-10 Yıl' " +
                        @" WHEN YEAR({1})-YEAR(" + level + @") <15 THEN '10-15 Yıl' " +
                        @" WHEN YEAR({1})-YEAR(" + level + @") >=15 THEN '15 Yıl ve Üstü' " +
                        @" ELSE 'Diğer' END ",
                      NDbUtil.GetParam("COMPANYCODE"), NDbUtil.GetParam("REPORTDATE"));
            }
            else
            {
                sql = @"SELECT NULL DOG_TARIH, 0 KISISAY, 0 TOTAL ";
            }
            return sql;
        }

        #endregion

        #region Generic Integration Methods
        /// <summary>
        /// Bording'e bağlı çalışan durumu olduğundan geçici şirketleri getiriyoruz.
        /// GetDorlevelCompanies metodu ise bording'den bağımsız çalıştığından , yani 2 adet ayrı şirketi başkası olarak görüntülememiz gerektiği durumda bunu kullanmalıyız.
        /// </summary>
        public PageOf<CompanyEntity> GetCompany(string text, int p1 = 1, int p2 = 10)
        {
            // The keyword search runs without p1 and p2, so paging is whatever BaseDAO applies by
            // default.
            PageOf<CompanyEntity> page = BaseDAO.GetPageOfEntitiesByKeyword<CompanyEntity>(text);

            // Companies whose code ends with "RCNIK", the suffix CalculateAbsentee uses for its
            // fallback code, are dropped from the fetched page.
            var results = page.PageOfResults.Where(t => !t.Code.EndsWith("RCNIK"));

            // The returned page holds the filtered rows of one fetched page, so it can contain
            // fewer than p2 entries. PageNumber and PageSize just echo the arguments.
            return new PageOf<CompanyEntity>
            {
                PageOfResults = results.ToList(),
                PageNumber = p1,
                PageSize = p2
            };
        }

        public List<Framework.Entity.CodeNameEntity> GetPayrollCompanies(int employeeId)
        {
            // Delegates to EmployeeDAO without adding any logic.
            return EmployeeDAO.GetPayrollCompanies(employeeId);
        }

        public int? GetGroupId(int employeeId)
        {
            // Delegates to MigraterDAO and can return null.
            return MigraterDAO.GetGroupId(employeeId);
        }
        #endregion

        public string GetDisabilityDegreeDesc(string degree)
        {
            // Returns the degree code unchanged, with no lookup.
            return degree;
        }

        /// <summary>
        /// Deletes migrated payload rows that lie fully inside the range, meaning StartDate is at
        /// or after startDate and EndDate is at or before endDate, and AbsenteeId is set. The rows
        /// are selected before the transaction begins.
        /// </summary>
        public int Rollback(DateTime startDate, DateTime endDate, List<string> pntList = null)
        {
            IList<AbsenteePayloadEntity> payloadEntity = BaseDAO.GetByExpression<AbsenteePayloadEntity>(t => t.StartDate >= startDate && t.EndDate <= endDate && t.AbsenteeId != null);
            using (NTransaction tran = NTransaction.BeginTransaction())
            {
                // The deletes share one transaction. Any failure rolls all of them back and
                // returns -1. On success the method returns the number of rows deleted.
                try
                {
                    foreach (AbsenteePayloadEntity item in payloadEntity)
                    {
                        BaseDAO.Delete(item);
                    }
                    tran.Commit();
                }
                catch
                {
                    tran.Rollback();
                    return -1;
                }
            }
            return payloadEntity.Count();
        }

        /// <summary>
        /// Compares earned and used leave in minutes, with one day counted as 480 minutes. A type
        /// whose MaxUsageControl is Absent is always Appropriate.
        /// </summary>
        public AbsenteeMaxUsageModel CheckMaxUsageControl(int employeeId, int absenceTypeId, string requestedDurationType, double minutes, double duration, DateTime absenteeBeginDate)
        {
            AbsenteeMaxUsageModel dto = new AbsenteeMaxUsageModel();
            int earnedTime = 0;
            double usedTime = 0;
            EmployeeLookUpDTO employeeDto = EmployeeBusiness.GetById(employeeId, false);
            AbsenceTypeDTO absenceTypeDto = new AbsenceType().GetDto(absenceTypeId);
            if (absenceTypeDto.MaxUsageControl == Entity.Enums.Absence.ExistOrNotExistEnum.Absent)
            {
                dto.Type = Entity.Enums.Absence.MaxUsageControlEnum.Appropriate;
                dto.Description = "";
                return dto;
            }

            if (absenceTypeDto.Mandatory.Equals(Entity.Enums.Absence.YesNoEnum.Yes))
            {
                //Toplam Max GUN Kullanim kontrolu

                #region Toplam Max Gun Kullanim
                Dorlevel.HR.Business.Absentee.EarnedLeave earnedLeaveBusiness = new Business.Absentee.EarnedLeave();
                // Entries with AbsenceViewTypeId 2 that were earned by the absence begin date take
                // priority. Only when none exist are all entries earned by that date summed. For
                // example, 14 days, 2 hours and 30 minutes give 14*480+120+30 = 6870.
                List<EarnedLeaveDTO> earnedLeaveDtoList = earnedLeaveBusiness.GetEmployeeEarnedLeave(employeeDto, absenceTypeDto);
                bool isAnnualAbsenceTypeId = false;
                foreach (EarnedLeaveDTO earn in earnedLeaveDtoList)
                {
                    if (earn.AbsenceViewTypeId == 2)
                    {
                        if (earn.EarnedDate <= absenteeBeginDate)
                        {
                            isAnnualAbsenceTypeId = true;
                            earnedTime = earnedTime + earn.EarnedDay * 480 + earn.EarnedHour * 60 + earn.EarnedMinute;
                        }
                    }
                }
                if (!isAnnualAbsenceTypeId)
                {
                    foreach (EarnedLeaveDTO earn in earnedLeaveDtoList)
                    {
                        if (earn.EarnedDate <= absenteeBeginDate)
                        {
                            earnedTime = earnedTime + earn.EarnedDay * 480 + earn.EarnedHour * 60 + earn.EarnedMinute;
                        }
                    }
                }
                usedTime = new Dorlevel.HR.Business.Absentee.Absentee().GetEmployeeAllUsedAbsentee(employeeDto, absenceTypeDto, null);
                // Used leave comes back in days and is converted to minutes. For example, 2 days
                // give 960.
                usedTime = usedTime * 8 * 60;
                #endregion
            }
            else
            {
                #region Donemsel Max Gun Kullanim

                DateTime systemDate = DateTime.Today;
                List<AbsenceDefMasterDTO> masters = new AbsenceDefMaster().GetMasterDefByAbsenceType(absenceTypeDto.AbsenceTypeId);
                foreach (AbsenceDefMasterDTO master in masters)
                {
                    string endOfPeriod = master.CalculationDate;
                    // Each master's CalculationDate names the calculation used to find the period
                    // reference date. A reference before the absence begin date is moved one year
                    // forward and computed again.
                    IAbsenceDateCalculation calculation = CalculationHelper.GetInstance<IAbsenceDateCalculation>(endOfPeriod);
                    AbsenceCalculationDateDTO paramList = new AbsenceCalculationDateDTO() { ForMandatory = master.AbsenceType.Mandatory == Entity.Enums.Absence.YesNoEnum.Yes, EmployeeDto = employeeDto, ReferenceDate = absenteeBeginDate };
                    DateTime dtReferenceDt = calculation.GetDate(paramList);
                    if (dtReferenceDt < paramList.ReferenceDate)
                    {
                        paramList.ReferenceDate = paramList.ReferenceDate.AddYears(1);
                        dtReferenceDt = calculation.GetDate(paramList);
                    }
                    Dorlevel.HR.Business.Absentee.EarnedLeave earnedLeaveBusiness = new Business.Absentee.EarnedLeave();
                    List<EarnedLeaveDTO> earnedLeaveDto = earnedLeaveBusiness.GetEarnedLeaveDTO(employeeDto, absenceTypeDto, master, dtReferenceDt, null);

                    // A null earned-leave list ends the check at once with
                    // NoAppropriateAbsenceType.
                    if (earnedLeaveDto == null)
                    {
                        dto.Type = Entity.Enums.Absence.MaxUsageControlEnum.NoAppropriateAbsenceType;
                        dto.Description = NLanguageResource.Translate(LangAbsence.AbsenceMaxUsageControl_EmployeeRecordNotFound);
                        return dto;
                    }

                    foreach (EarnedLeaveDTO dt in earnedLeaveDto)
                    {
                        // The entry whose window contains systemDate replaces earnedTime instead
                        // of adding to it. systemDate then moves back to that entry's EarnedDate,
                        // which later entries and the used-leave query are measured from.
                        if (systemDate >= dt.EarnedDate && systemDate < dt.EndDate)
                        {
                            earnedTime = dt.EarnedDay * 480 + dt.EarnedHour * 60 + dt.EarnedMinute;
                            systemDate = dt.EarnedDate;
                        }
                    }
                }
                usedTime = new Dorlevel.HR.Business.Absentee.Absentee().GetEmployeeUsedAbsentee(employeeDto, absenceTypeDto, systemDate);
                #endregion
            }

            // The request fails when earned minus (used plus requested minutes) is negative. For
            // example, earned 6870, used 960 and requested 5760 leave 150, so the result is
            // Appropriate.
            if ((earnedTime - (usedTime + minutes)) < 0)
            {
                dto.Type = Entity.Enums.Absence.MaxUsageControlEnum.Below;
                dto.Description = NLanguageResource.Translate(LangAbsence.AbsenceMaxUsageControl_EmployeeNotHaveEnoughLeave);
                return dto;
            }
            dto.Type = Entity.Enums.Absence.MaxUsageControlEnum.Appropriate;
            dto.Description = "";
            return dto;
        }
        public AbsenteeMaxUsageModel CheckMaxLimitByPeriodControl(int employeeId, int absenceTypeCode, DateTime absenteeBeginDate, string requestedDurationType, bool isHourly, double? requestedTime)
        {
            // Always Appropriate with an empty description, whatever is requested.
            return new AbsenteeMaxUsageModel { Type = Entity.Enums.Absence.MaxUsageControlEnum.Appropriate, Description = "" };
        }

        public Entity.Enums.Common.WarningTypeEnum GetAbsenceWarningType(int employeeId)
        {
            // Always returns Alert, as does GetAbsenceMaxLimitWarningType below.
            return Entity.Enums.Common.WarningTypeEnum.Alert;
        }

        public Entity.Enums.Common.WarningTypeEnum GetAbsenceMaxLimitWarningType(int employeeId)
        {
            return Entity.Enums.Common.WarningTypeEnum.Alert;
        }

        #region If Methods Is Null

        public PageOf<AbsenteeMigrationEntity> ShowAllMigratedRecords(int? employeeId, DateTime? startDate, DateTime? endDate, int[] annualAbsenceList, int p1, int p2, IList<Framework.Core.DataAccess.Criteria.NOrder> list, Framework.Core.DataAccess.Criteria.NCriteria nCriteria, string positionCode, string departmentCode, string unitCode, string mainRegionCode, string subRegionCode, string sectionCode)
        {
            // Always returns null, whatever filters and paging are given.
            return null;
        }

        #endregion
    }
}
