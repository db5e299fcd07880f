/*
 * Connects HR to a payroll system in two ways: a WCF client on a local named pipe that logs in per
 * employee, fills the payslip report's filter XML and returns PDF bytes, and direct NHibernate and
 * BaseDAO access to payroll-side tables. Migrate writes activity-plan lines and leave-balance
 * changes, and stores each plan's reference in the absence's LLogicalRef. RollbackItems and
 * Rollback follow that reference to delete the lines and subtract the same amounts. Person-history
 * methods save snapshot rows of payroll values, flagged where HR data differs. Shared state is the
 * service client, the last login token, the last transfer error and the cached warning settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;

namespace Dorlevel.HR.Business.Integration.Payroll {
    /// <summary>
    /// Each instance owns one service client, built in the constructor. Most methods open their own
    /// persister session or go through BaseDAO, so between calls an instance holds only the last
    /// login token, its encrypted form and the last transfer error text.
    /// </summary>
    public class LogoPayrollIntegration : IPayrollIntegration, System.IDisposable {
        /// <summary>
        /// HR ile bordro arasındaki Uuid
        /// </summary>
        private readonly string _paramGuid = "{00000000-0000-0000-0000-000000000000}";
        /// <summary>
        /// Pdf Dosya tipi 8 verilecek. 
        /// 1 html, 2 textFile, 3 excel, 4 csv, 5 word, 6 PostScript, 8 Pdf
        /// </summary>
        private readonly int _pdfTypeId = 8;
        /// <summary>
        /// Bordro çalışan slip id 
        /// </summary>
        private readonly int _payslipReportId = 1151;
        /// <summary>
        /// Bordroda tarih filtresi id
        /// </summary>
        private readonly string _dateFilterConstant = "110";
        /// <summary>
        /// Bordroda Kişi filtresi id
        /// </summary>
        private readonly string _persFilterConstant = "1";
        /// <summary>
        /// Named-pipe transport, so the payroll service must listen on the same machine as this
        /// code; its size limits and timeouts are set in the constructor before the client is
        /// created from it.
        /// </summary>
        private System.ServiceModel.NetNamedPipeBinding _binding = new System.ServiceModel.NetNamedPipeBinding();
        /// <summary>
        /// Used by GetRegistrationInfo and GetPaySlip; each of them logs in, uses the returned
        /// token and logs out within the same call, so no service session is meant to stay open
        /// between calls.
        /// </summary>
        private Dorlevel.HR.Business.BriteFen_Service.WebTigerHRWcfClient _client;
        /// <summary>
        /// Written only when TransferAdvance fails, with the full exception text, and read by
        /// GetLastErrorInfo; a later successful transfer does not clear it, so the text from an
        /// earlier failure stays until another failure overwrites it.
        /// </summary>
        private string _errorMessage = string.Empty;
        /// <summary>
        /// Holds the token returned by the last login in GetRegistrationInfo; it keeps that value
        /// after the logout until the next call to that method overwrites it.
        /// </summary>
        private string _result = string.Empty;
        /// <summary>
        /// Receives the EncryptString result for the last login token in GetRegistrationInfo and
        /// keeps it as instance state.
        /// </summary>
        private string _encStr = string.Empty;
        public LogoPayrollIntegration() {
            // 2147483647 is int.MaxValue, the largest size these properties accept, so large
            // byte-array replies such as PDF payslips fit in one message; MaxBufferSize may not
            // exceed MaxReceivedMessageSize in buffered mode, and both are equal here.
            this._binding.MaxReceivedMessageSize = 2147483647L;
            this._binding.MaxBufferSize = 2147483647;
            this._binding.MaxConnections = 100;
            this._binding.MaxBufferPoolSize = 2147483647L;
            // Each call may run up to ten minutes in either direction before WCF raises a timeout,
            // which also bounds how long a slow report call can block the caller.
            this._binding.SendTimeout = new System.TimeSpan(0, 10, 0);
            this._binding.ReceiveTimeout = new System.TimeSpan(0, 10, 0);
            // Max quotas lift the XML reader limits on string length, array length, depth and name
            // table size, which would otherwise reject large filter XML strings or byte arrays in
            // replies.
            this._binding.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            // The net.pipe scheme only reaches services on the local machine, so this endpoint
            // name must match what the local payroll service publishes.
            System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress("net.pipe://localhost/logohrselfservice");
            this._client = new Dorlevel.HR.Business.BriteFen_Service.WebTigerHRWcfClient(this._binding, endpoint);
        }
        /// <summary>
        /// Döviz listesini getirir.
        /// <param name="workArea">Kullanılmıyor; çalışma alanı ProductConf üzerinden alınır.</param>
        /// <returns>Currency Types</returns>
        /// </summary>
        public System.Collections.Generic.Dictionary<int, string> GetCurrencyTypes(string workArea) {
            // One session serves the storage-type check and the currency queries; it is disposed
            // when either branch returns.
            using (Dorlevel.Framework.Persister.NPersister session = new Dorlevel.Framework.Persister.NPersister()) {
                NHibernate.IQuery queryAwu = session.GetNamedQuery("GetAWUCType");
                // The named query's single result is compared as text, so only the exact string
                // "0" selects the two-query branch; every other value, including a different
                // textual form of zero, falls to the single-query branch.
                string AwuType = queryAwu.SetString("workArea", Dorlevel.HR.Lib.ProductConf.WorkArea).UniqueResult().ToString();
                System.Collections.Generic.IList<object[]> results;
                if (AwuType == "0") {
                    // AWU veri tipi int tutuluyor ise
                    NHibernate.IQuery queryLocal = session.GetNamedQuery("GetLogoLocalCurrencyType");
                    results = queryLocal.SetString("workArea", Dorlevel.HR.Lib.ProductConf.WorkArea).List<object[]>();
                    // Local and alternative currencies are merged into one dictionary keyed by id;
                    // Dictionary.Add throws ArgumentException when the second query returns an id
                    // the first already added.
                    System.Collections.Generic.Dictionary<int, string> localCurrencyTypes = new System.Collections.Generic.Dictionary<int, string>();
                    foreach (object[] ln in results) {
                        // Each row is [id, name]; an id for which Assigned does not hold becomes
                        // key 0 and such a name becomes an empty string, so two rows both lacking
                        // an id collide on key 0 and Add throws.
                        localCurrencyTypes.Add(Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(ln[0]) ? Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(ln[0]) : 0, Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(ln[1]) ? ln[1].ToString() : string.Empty);
                    }
                    NHibernate.IQuery queryDvz = session.GetNamedQuery("GetLogoAlternativeCurrencyTypes");
                    results = queryDvz.SetString("workArea", Dorlevel.HR.Lib.ProductConf.WorkArea).List<object[]>();
                    foreach (object[] ln in results) {
                        localCurrencyTypes.Add(Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(ln[0]) ? Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(ln[0]) : 0, Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(ln[1]) ? ln[1].ToString() : string.Empty);
                    }
                    return localCurrencyTypes;
                }
                else {
                    // AWU veri tipi short tutuluyor ise
                    NHibernate.IQuery query = session.GetNamedQuery("GetLogoCurrencyTypes");
                    // Single-query path for every other storage type; the same [id, name] row
                    // mapping and duplicate-key behaviour as above apply.
                    results = query.SetString("workArea", Dorlevel.HR.Lib.ProductConf.WorkArea).List<object[]>();
                    System.Collections.Generic.Dictionary<int, string> _currencyTypes = new System.Collections.Generic.Dictionary<int, string>();
                    foreach (object[] ln in results) {
                        _currencyTypes.Add(Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(ln[0]) ? Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(ln[0]) : 0, Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(ln[1]) ? ln[1].ToString() : string.Empty);
                    }
                    return _currencyTypes;
                }
            }
        }
        /// <summary>
        /// Ücret tiplerini getirir. Bu entegrasyonda desteklenmez.
        /// <returns>null</returns>
        /// </summary>
        public System.Collections.Generic.Dictionary<string, int> GetWageTypes() {
            // Returns null rather than an empty dictionary, so callers must check for null before
            // iterating the wage types.
            return null;
        }
        /// <summary>
        /// Getirilen dövizlik tipinin ismini getirr.
        /// <param name="currencyId">Döviz tipi id</param>
        /// <returns>Currency Name</returns>
        /// </summary>
        public string GetCurrencyName(byte currencyId) {
            using (Dorlevel.Framework.Persister.NPersister _session = new Dorlevel.Framework.Persister.NPersister()) {
                // Id 0 short-circuits to the literal "TL" without any query; any other id is
                // looked up with the named query, bound as a byte parameter.
                if (currencyId != 0) {
                    NHibernate.IQuery query = _session.GetNamedQuery("GetLogoCurrencyName");
                    object nameResult = query.SetByte("currencyid", currencyId).UniqueResult();
                    return nameResult.ToString();
                }
                else {
                    return "TL";
                }
            }
        }
        /// <summary>
        /// Getirilen tipe göre uyarı tipi enumu döner. 
        /// Evrak girişlerinde logoya aktarılacak olan kayıtların ne şekilde eğer varsa uyarılacaksa gösterileceğini belirler.
        /// </summary>
        /// <param name="employeeId">personbase'deki employeeId</param>
        /// <param name="type">[CHREC]PARAMNUMBER, talep türü</param>
        /// <returns></returns>
        public Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum GetWarningType(int employeeId, int type) {
            // All warning-parameter rows are cached as one dictionary keyed by LogicalRef under
            // this key in HttpRuntime.Cache, which is shared by every instance in the application
            // domain.
            string key = "WarnPar_Settings";
            System.Collections.Generic.Dictionary<int, Entity.Logo.Common.WarnParEntity> cachedItem = System.Web.HttpRuntime.Cache[key] as System.Collections.Generic.Dictionary<int, Entity.Logo.Common.WarnParEntity>;
            if (cachedItem == null) {
                System.Collections.Generic.IList<Entity.Logo.Common.WarnParEntity> warnParList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetAll<Entity.Logo.Common.WarnParEntity>(new string[] { "LogicalRef", "ParamNumber", "FirmNumber", "LocNumber", "TransferType" });
                System.Collections.Generic.Dictionary<int, Entity.Logo.Common.WarnParEntity> cachedDictionary = System.Linq.Enumerable.ToDictionary(warnParList, i => i.LogicalRef, i => i);
                // Sliding expiration: the entry lives until 60 minutes pass without a read, or
                // until the cache evicts it, so edits to the table show up only after that.
                System.Web.HttpRuntime.Cache.Insert(key, cachedDictionary, null, System.Web.Caching.Cache.NoAbsoluteExpiration, System.TimeSpan.FromMinutes(60));
                // The dictionary is read back from the cache rather than used directly; if the
                // cache has already dropped it, cachedItem is null and the per-call query path
                // below runs instead.
                cachedItem = System.Web.HttpRuntime.Cache[key] as System.Collections.Generic.Dictionary<int, Entity.Logo.Common.WarnParEntity>;
            }
            // The employee's payroll person row supplies FirmNumber and LocNumber for matching;
            // when no row exists the method skips all settings and returns Alert.
            System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.PersonEntity> personQuery = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(i => i.EmployeeId == employeeId);
            if (System.Linq.Enumerable.Count(personQuery) > 0) {
                var logoEmp = System.Linq.Enumerable.First(personQuery);
                if (cachedItem != null) {
                    // Entries are tested in dictionary enumeration order, and the first entry
                    // matching any of the three rules decides the result. Among several matching
                    // entries, order, not specificity, picks the winner. Example: for type 2 and
                    // an employee in firm 5, location 3, the rows (2, firm 0), (2, 5, loc 0) and
                    // (2, 5, 3) each match one rule.
                    foreach (Entity.Logo.Common.WarnParEntity warnPar in cachedItem.Values) {
                        if (warnPar.ParamNumber == type && warnPar.FirmNumber == 0) {
                            // Enum.ToObject does not validate, so a TransferType with no named
                            // member still yields a WarningTypeEnum carrying that raw number.
                            return ((Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum)(System.Enum.ToObject(typeof(Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum), warnPar.TransferType)));
                        }
                        if (warnPar.ParamNumber == type && warnPar.FirmNumber == logoEmp.FirmNumber && warnPar.LocNumber == 0) return ((Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum)(System.Enum.ToObject(typeof(Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum), warnPar.TransferType)));
                        if (warnPar.ParamNumber == type && warnPar.FirmNumber == logoEmp.FirmNumber && warnPar.LocNumber == logoEmp.LocNumber) return ((Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum)(System.Enum.ToObject(typeof(Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum), warnPar.TransferType)));
                    }
                }
                else {
                    // Used only when the cache returned nothing. It tries firm 0, then the
                    // employee's firm with LocNumber -1, then firm and location, and takes
                    // TransferType from the first row of the first query that returns rows; here
                    // the firm-wide rule uses -1 where the cached path uses 0.
                    System.Collections.Generic.IList<Entity.Logo.Common.WarnParEntity> query = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Common.WarnParEntity>(w => w.FirmNumber == 0 && (w.ParamNumber == type));
                    if (query.Count > 0) {
                        return ((Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum)(System.Enum.ToObject(typeof(Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum), System.Linq.Enumerable.First(query).TransferType)));
                    }
                    else {
                        query = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Common.WarnParEntity>(w => w.FirmNumber == logoEmp.FirmNumber && w.LocNumber == -1 && (w.ParamNumber == type));
                        if (query.Count > 0) {
                            return ((Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum)(System.Enum.ToObject(typeof(Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum), System.Linq.Enumerable.First(query).TransferType)));
                        }
                        else {
                            query = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Common.WarnParEntity>(w => w.FirmNumber == logoEmp.FirmNumber && w.LocNumber == logoEmp.LocNumber && (w.ParamNumber == type));
                            if (query.Count > 0) {
                                return ((Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum)(System.Enum.ToObject(typeof(Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum), System.Linq.Enumerable.First(query).TransferType)));
                            }
                            else {
                                // No matching row in any of the three queries gives Alert.
                                return Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum.Alert;
                            }
                        }
                    }
                }
            }
            // Alert is also the result when the employee has no payroll person row or no cached
            // entry matches.
            return Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum.Alert;
        }
        /// <summary>
        /// Kullanıcının ilgili bordro alanına gidiş çıkış tarih bilgilerini verir.
        /// </summary>
        /// <param name="employeeId">Bordro kaydını almak için iligli çalışanın personBase deki employeeId si. </param>
        /// <returns>kayıt bilgi dto sunu</returns>
        public Dorlevel.HR.DTO.Integration.IRegistrationInfo GetRegistrationInfo(int employeeId) {
            Dorlevel.HR.DTO.Integration.LogoRegistrationInfoDTO registrationInfo = new Dorlevel.HR.DTO.Integration.LogoRegistrationInfoDTO();
            // First throws InvalidOperationException when the employee has no payroll person row,
            // before any service call is made.
            Dorlevel.HR.Entity.Logo.Employee.PersonEntity logoEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(p => p.EmployeeId == employeeId));
            try {
                // Logs in with the registration number as user name, encrypts the returned token
                // into _encStr and closes the session at once; the token itself is not put into
                // the returned DTO.
                _result = _client.LUserAuthLogin(logoEmp.RegistrationNumber, "PASSWORD_PLACEHOLDER", 1, 1, string.Empty);
                _encStr = _client.EncryptString(_result, "PASSWORD_PLACEHOLDER", _paramGuid);
                _client.LUserAuthLogout(_result);
                // Only RegistrationNumber, FirmId and LocNr are filled; BegDate and EndDate, which
                // GetPaySlip writes into the date filter, stay as the DTO leaves them unless the
                // caller sets them.
                registrationInfo.RegistrationNumber = logoEmp.RegistrationNumber;
                registrationInfo.FirmId = logoEmp.FirmNumber;
                registrationInfo.LocNr = logoEmp.LocNumber;
                return registrationInfo;
            }
            catch (System.Exception ex) {
                // The caller receives a plain Exception carrying only the message; the original
                // exception type, inner exception and stack trace are not passed on.
                throw new System.Exception(ex.Message);
            }
        }
        /// <summary>
        /// Verilen kayıt bilgi dtolarına göre ilgili kullanıcının bordro bilgilerini çeker. 
        /// </summary>
        /// <param name="regInfo">regInfo Logoya giriş yapıldığı için hangi şirketin hangi dönemde giriş yapıldığını belirleyen dto. HR raporlama kuralları gözönünde bulundurarak boş gönderilse de değer olmadığı için kaydın nereden geldiğini bilemiyor. </param>
        /// <returns>rapor sonucunun dokumanı </returns>
        public object GetPaySlip(Dorlevel.HR.DTO.Integration.IRegistrationInfo regInfo) {
            // The cast requires regInfo to be a LogoRegistrationInfoDTO, such as the one
            // GetRegistrationInfo returns; any other IRegistrationInfo implementation throws
            // InvalidCastException.
            Dorlevel.HR.DTO.Integration.LogoRegistrationInfoDTO registrationInfo = (Dorlevel.HR.DTO.Integration.LogoRegistrationInfoDTO)(regInfo);
            // The current user's profile folder is passed to PrepareReportWithFilters as its path
            // argument.
            string documentPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile);
            string result = "";
            byte[] document = new byte[] {
            };
            try {
                try {
                    // This token is used by every following service call and passed to logout in
                    // the finally block; if the login itself throws, result is still the empty
                    // string and logout receives that.
                    result = _client.LUserAuthLogin(registrationInfo.RegistrationNumber, "PASSWORD_PLACEHOLDER", 1, 1, string.Empty);
                    // The service returns the payslip report's filter definition as XML; it is
                    // edited in place below and sent back, so the report is limited to this
                    // employee and this period.
                    string strFilterXML = _client.GetReportFilterDetailXml(result, _payslipReportId, _paramGuid);
                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    xmlDoc.LoadXml(strFilterXML);
                    // Each FILTER element's first child is followed by a sibling whose text
                    // identifies the filter; the loop reads that text to decide which filter, if
                    // any, to fill.
                    System.Xml.XmlNodeList filNodes = xmlDoc.GetElementsByTagName("FILTER");
                    string filterDesc = "";
                    System.Xml.XmlNode filNode = filNodes.Item(0).FirstChild;
                    for (int i = 0; i <= (filNodes.Count - 1); i++) {
                        filNode = filNodes.Item(i).FirstChild;
                        // Relies on every FILTER having at least two children, the second with a
                        // text first child; the value is compared as a string with the person and
                        // date filter constants, and other filters pass through untouched.
                        filterDesc = filNode.NextSibling.FirstChild.Value.ToString();
                        // işlemek istediğimiz filtre personel filtresi ise
                        if (filterDesc == _persFilterConstant) {
                            string currentNodeName = "";
                            string strnBeg = "STRBEG";
                            System.Xml.XmlNode parNode = filNode.ParentNode;
                            System.Xml.XmlNode x = parNode.ChildNodes[0];
                            // Scans the FILTER's children in order until one named STRBEG is
                            // found; the loop condition stops as soon as currentNodeName matches,
                            // leaving x on that node.
                            for (int xIndex = 0; ((xIndex <= (parNode.ChildNodes.Count - 1)) && (currentNodeName != strnBeg)); xIndex++) {
                                x = parNode.ChildNodes[xIndex];
                                currentNodeName = x.Name.ToString();
                            }
                            if (currentNodeName == strnBeg) {
                                // STRBEG and its next two siblings all receive the registration
                                // number, so the begin and end of the range hold the same code and
                                // the range covers exactly one person.
                                x.InnerText = registrationInfo.RegistrationNumber;
                                x.NextSibling.InnerText = registrationInfo.RegistrationNumber;
                                x.NextSibling.NextSibling.InnerText = registrationInfo.RegistrationNumber;
                            }
                            // The fourth sibling after x has its first child's text set to TRUE;
                            // this depends on the fixed child order of the filter XML and runs
                            // whether or not STRBEG was found.
                            x.NextSibling.NextSibling.NextSibling.NextSibling.FirstChild.Value = "TRUE";
                            // The whole document is serialised back after each edit, so the final
                            // string sent to the report call carries every filter change made in
                            // the loop.
                            strFilterXML = xmlDoc.InnerXml;
                            continue;
                        }
                        // işlemek istediğimiz filtre tarih filtresi ise
                        if (filterDesc == _dateFilterConstant) {
                            string currentNodeName = "";
                            string yboolean = "DATEBEG";
                            System.Xml.XmlNode parNode = filNode.ParentNode;
                            System.Xml.XmlNode x = parNode.ChildNodes[0];
                            // Same scan as for the person filter, this time looking for the
                            // DATEBEG child.
                            for (int xIndex = 0; ((xIndex <= (parNode.ChildNodes.Count - 1)) && (currentNodeName != yboolean)); xIndex++) {
                                x = parNode.ChildNodes[xIndex];
                                currentNodeName = x.Name.ToString();
                            }
                            if (currentNodeName == yboolean) {
                                // Dates are written with ToShortDateString under the current
                                // culture, with every '.' replaced by '/'; under a dd.MM.yyyy
                                // culture the result reads dd/MM/yyyy, and a culture already using
                                // '/' passes through unchanged.
                                x.InnerText = registrationInfo.BegDate.ToShortDateString().Replace(".", "/");
                                x.NextSibling.InnerText = registrationInfo.EndDate.ToShortDateString().Replace(".", "/");
                            }
                            // The second sibling after x is set to TRUE, one position nearer than
                            // in the person filter because the date filter writes two value fields
                            // instead of three.
                            x.NextSibling.NextSibling.FirstChild.Value = "TRUE";
                            strFilterXML = xmlDoc.InnerXml;
                            continue;
                        }
                    }
                    // The service's default layout id is passed on to the report call unchanged,
                    // except that the specific value 1986812634 is replaced by 0.
                    int reportDefaultLayoutId = _client.GetWebDefaultLayout(result, _payslipReportId, _paramGuid);
                    if (reportDefaultLayoutId == 1986812634) {
                        reportDefaultLayoutId = 0;
                    }
                    // Generates the report as file type 8 (PDF) with the edited filter XML; the
                    // returned bytes become the method's result, typed as object.
                    document = _client.PrepareReportWithFilters(result, _payslipReportId, _pdfTypeId, reportDefaultLayoutId, strFilterXML, documentPath);
                }
                catch (System.Exception ex) {
                    throw ex;
                }
            }
            finally {
                // Logout runs on success and on failure alike, so each GetPaySlip call ends the
                // service session it opened.
                _client.LUserAuthLogout(result);
            }
            return document;
        }
        /// <summary>
        /// Bordro dönem listesini getirir. 
        /// </summary>
        /// <param name="employeeId">Dönemleri getirilecek çalışanın employeeId si.</param>
        /// <returns>PeriodInfo Interface type</returns>
        public System.Collections.Generic.IList<Dorlevel.HR.DTO.Integration.IPeriodInfo> GetPayrollPeriods(int employeeId) {
            System.Collections.Generic.List<Dorlevel.HR.DTO.Integration.IPeriodInfo> periodList;
            using (Dorlevel.Framework.Persister.NPersister _session = new Dorlevel.Framework.Persister.NPersister()) {
                periodList = new System.Collections.Generic.List<Dorlevel.HR.DTO.Integration.IPeriodInfo>();
                // employeeId is an int formatted into the HQL text, so only its digits reach the
                // query.
                string _query = string.Format(@"select distinct                                    
                                    period.Year,
                                    period.Month,
                                    period.RegistrationNumber,
                                    period.CompanyCode                                    
                                  from PayrollPeriodsEntity period
                                  where (period.EmployeeId)  = {0} 
                                  order by period.Year desc, period.Month desc", employeeId.ToString());
                // Each row is [Year, Month, RegistrationNumber, CompanyCode]; distinct removes
                // repeated combinations, and rows come newest first, by year and then by month.
                System.Collections.Generic.IList<object[]> results = _session.CreateQuery(_query).List<object[]>();
                foreach (object[] ln in results) {
                    // RegistrationNumber and CompanyCode are passed through Encryption.GetAes with
                    // the flag true before being stored in the DTO, while Year and Month go
                    // through ToInt.
                    Dorlevel.HR.DTO.Integration.DorlevelPeriodInfoDTO rec = new Dorlevel.HR.DTO.Integration.DorlevelPeriodInfoDTO() {
                        Year = Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(ln[0]),
                        Month = Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(ln[1]),
                        RegistrationNumber = Dorlevel.HR.Lib.Encryption.GetAes(ln[2].ToString(), true),
                        CompanyCode = Dorlevel.HR.Lib.Encryption.GetAes(ln[3].ToString(), true)
                    };
                    periodList.Add(rec);
                }
                return periodList;
            }
        }
        /// <summary>
        /// Verilen employeeId ye göre çalışanın programdan ücretini getirir. 
        /// <param name="id">GLOB tablesindaki employeeId</param>
        /// <returns>EmployeeSalaryDTO</returns>
        /// </summary>
        public Dorlevel.HR.DTO.Integration.EmployeeSalaryDTO GetEmployeeSalary(int id) {
            Dorlevel.HR.DTO.Integration.EmployeeSalaryDTO _dto = new Dorlevel.HR.DTO.Integration.EmployeeSalaryDTO();
            return _dto;
        }
        /// <summary>
        /// Gelen avans dtosunu logoya çalışanın bordro bilgilerin arayıp karşılığı olarak aktarır. 
        /// </summary>
        /// <param name="regInfo">Logoya giriş yapıldığı için hangi şirketin hangi dönemde giriş yapıldığını belirleyen dto. HR raporlama kuralları gözönünde bulundurarak boş gönderilse de değer olmadığı için kaydın nereden geldiğini bilemiyor. </param>
        /// <param name="advanceDTO">Aktarılacak DTO type Avans dto sunu</param>
        /// <returns></returns>
        public bool TransferAdvance(Dorlevel.HR.DTO.Integration.IRegistrationInfo regInfo, Dorlevel.HR.DTO.EmpDebit.EmployeeDebitDTO advanceDTO) {
            // Everything inside the try, including the person lookup in the mapping and the
            // commit, reports failure the same way: it returns false and leaves the exception text
            // in _errorMessage.
            try {
                using (Dorlevel.Framework.Persister.NPersister _session = new Dorlevel.Framework.Persister.NPersister()) {
                    // Builds the payroll loan row first; the mapping throws when the employee has
                    // no payroll person row, and that exception is caught below.
                    Dorlevel.HR.Entity.Logo.Debit.PerLoanEntity ent = MapDebitDTOToLogoEnt(advanceDTO);
                    _session.Save(ent);
                    // Aktarım kaydının referansını al
                    advanceDTO.TransferLref = ent.LogicalRef;
                    // The cast requires the current logon's UserInfo to be an HRUserPEntity; any
                    // other type throws and the transfer returns false.
                    advanceDTO.TransferedBy = ((Dorlevel.HR.Lib.Authorization.Entity.HRUserPEntity)(Dorlevel.HR.Lib.LogonDetail.Current.UserInfo)).UserName;
                    advanceDTO.TransferDate = System.DateTime.Now;
                    advanceDTO.Status = (int)Dorlevel.HR.Entity.Enums.EmpDebit.EmployeeDebitStatusEnum.Transfered;
                    // The DTO, now carrying the transfer reference, user, time and Transfered
                    // status, is mapped to the HR debit entity and updated in the same session as
                    // the loan row, so one Commit writes both.
                    Dorlevel.HR.Entity.EmpDebit.EmployeeDebitEntity _empDebitEnt = GenericMapper<Dorlevel.HR.Entity.EmpDebit.EmployeeDebitEntity, Dorlevel.HR.DTO.EmpDebit.EmployeeDebitDTO>.GetEntity(advanceDTO);
                    // A DebitRequestId of 0 is stored as null; a value that is already null stays
                    // null, and any other value is kept.
                    if (((_empDebitEnt.DebitRequestId == 0) && _empDebitEnt.DebitRequestId.HasValue)) {
                        _empDebitEnt.DebitRequestId = null;
                    }
                    _session.Update(_empDebitEnt);
                    _session.Commit();
                    return true;
                }
            }
            catch (System.Exception ex) {
                // The full exception text, stack trace included, is kept for GetLastErrorInfo.
                _errorMessage = ex.ToString();
                return false;
            }
        }
        /// <summary>
        /// Logoya aktarılacak debit dtosunu entitye map eden private metot.
        /// <param name="advanceDTO">Aktarılacak DTO type Avans dto sunu</param>
        /// </summary>
        private Dorlevel.HR.Entity.Logo.Debit.PerLoanEntity MapDebitDTOToLogoEnt(Dorlevel.HR.DTO.EmpDebit.EmployeeDebitDTO advanceDTO) {
            Dorlevel.HR.Entity.Logo.Debit.PerLoanEntity perLoanEntity = new Dorlevel.HR.Entity.Logo.Debit.PerLoanEntity();
            // Person reference, firm, department, location and code all come from the employee's
            // payroll person row; First throws if there is none.
            Dorlevel.HR.Entity.Logo.Employee.PersonEntity logoEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(p => p.EmployeeId == advanceDTO.EmployeeId));
            perLoanEntity.TransferType = ((int)(Dorlevel.HR.Entity.Enums.Payroll.DebitTransferTypeEnum.MB));
            perLoanEntity.Perref = logoEmp.LogicalRef;
            perLoanEntity.Firmnr = logoEmp.FirmNumber;
            perLoanEntity.Deptnr = logoEmp.DeptNumber;
            perLoanEntity.Locnr = logoEmp.LocNumber;
            perLoanEntity.PersonCode = logoEmp.RegistrationNumber;
            // PersonName is surname, a space, then the Name declared on NLookupEntity, which the
            // cast selects.
            perLoanEntity.PersonName = logoEmp.Surname + " " + ((Framework.Entity.NLookupEntity)logoEmp).Name;
            // AdvanceType becomes the card reference, and Amount fills both the note amount and
            // the debit as a single note (Notenum 1).
            perLoanEntity.Cardref = advanceDTO.AdvanceType;
            perLoanEntity.Tranref = 0;
            perLoanEntity.Notenum = 1;
            perLoanEntity.Noteamount = advanceDTO.Amount;
            perLoanEntity.Debit = advanceDTO.Amount;
            perLoanEntity.Exttype = 1;
            perLoanEntity.Paytype = 1;
            perLoanEntity.Paystyle = 1;
            perLoanEntity.Status = 0;
            perLoanEntity.Exp = advanceDTO.Reason;
            // The same Currency value fills the currency, requested currency and approved currency
            // fields.
            perLoanEntity.Currtype = advanceDTO.Currency;
            perLoanEntity.Processed = 0;
            perLoanEntity.Recstatus = 1;
            perLoanEntity.Reqcurrtype = advanceDTO.Currency;
            perLoanEntity.Appcurrtype = advanceDTO.Currency;
            perLoanEntity.Createdby = 1;
            // Creation is stamped as today's date plus the current hour, minute and second, each
            // kept in its own field.
            perLoanEntity.CreatedDate = System.DateTime.Today;
            perLoanEntity.CreatedHour = System.DateTime.Now.Hour;
            perLoanEntity.CreatedMinute = System.DateTime.Now.Minute;
            perLoanEntity.CreatedSecond = System.DateTime.Now.Second;
            perLoanEntity.Reqstatus = 1;
            perLoanEntity.TransferDate = advanceDTO.DebitDate;
            // Actdate is the first day of the month after DebitDate. AddMonths clamps the day, so
            // 31 January gives the last day of February and Actdate becomes 1 February, and a
            // December debit rolls into January of the next year.
            System.DateTime tmpdate = advanceDTO.DebitDate.AddMonths(1);
            perLoanEntity.Actdate = new System.DateTime(tmpdate.Year, tmpdate.Month, 1);
            return perLoanEntity;
        }
        /// <summary>
        /// Transfer abosede sorun çıktığında hatanın ne olduğunu verir. 
        /// </summary>
        /// <returns>String hata mesajı</returns>
        public string GetLastErrorInfo() {
            return _errorMessage;
        }
        public void Dispose() {
        }
        /// <summary>
        /// Mazeret izin süre hesaplama aşamasında dışarıya ihtiyaç duyulan bilgileri dışardan talep eder. Dışardan veri taşıma amacı ile interfacedeki database katmanına namesapce bağımlılığı olmadan veri taşıma islemi yapılır. 
        /// </summary>
        /// <param name="employeeId">Çalışanın employeeId si.</param>
        /// <param name="absenceTypeCode">İlgili talep kodu</param>
        /// <param name="beginDate">Talep baş tarhi</param>
        /// <param name="backToWorkDate">Talepte işe dönce tarihi</param>
        /// <param name="dayControl">Talep gunlük mü saatlik mi gruplandırır</param>
        /// <returns>Dönüş tipi IDurationCalculation, Implemente edilmiş dış interfacelerin dış katmanda hesaplama aşamasına aktarılma amaçlı kullanılır.</returns>
        public Dorlevel.HR.DTO.Integration.IDurationCalculation GetDurationCalculationInfo(int employeeId, string absenceTypeCode, System.DateTime beginDate, System.DateTime backToWorkDate, bool dayControl) {
            // Only packages the arguments; CalculateAbsenteeDuration casts its input back to
            // LogoDurationInfoDTO, so the object it receives should come from this method.
            return new Dorlevel.HR.DTO.Integration.LogoDurationInfoDTO() { EmployeeId = employeeId, AbsenceCode = absenceTypeCode, BeginDate = beginDate, BackToWorkDate = backToWorkDate, DayControl = dayControl, };
        }
        /// <summary>
        /// GetDurationCalculationInfo dan interface gelen bilgileri hesaplar ve dönemen sonuca göre DB atmaktan gelmiş süre sonucunu donderir. 
        /// </summary>
        /// <param name="info">IDurationCalculation dış interfaces ile program arasında veri aktarmak için kullanılan dataClass. Mazeret talebinde süre ifadesi için ihtiyacımız olan değerler, ilgili talep tipi, çalışanın id'si, işe geri dönüş tarihi vs.</param>
        /// <returns>int - Hesaplanmış süre</returns>
        public int CalculateAbsenteeDuration(Dorlevel.HR.DTO.Integration.IDurationCalculation info) {
            // Counts the days from BeginDate up to, but not including, BackToWorkDate that count
            // as absence days for the person.
            int foundDuration = 0;
            System.Collections.Generic.List<System.DateTime> absentDateList = new System.Collections.Generic.List<System.DateTime>();
            System.Collections.Generic.List<System.DateTime> workingDateList = new System.Collections.Generic.List<System.DateTime>();
            Dorlevel.HR.DTO.Integration.LogoDurationInfoDTO dto = (Dorlevel.HR.DTO.Integration.LogoDurationInfoDTO)(info);
            Dorlevel.HR.Entity.Logo.Employee.PersonEntity personEntity = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(p => p.EmployeeId == dto.EmployeeId));
            // Both lists come from all WorkCalculationEntity rows with CardReferance 1, split by
            // WorkStatus 0 and 3. List.Contains later compares whole DateTime values, so only
            // TransactionDate values at midnight can match a loop date.
            System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.WorkCalculationEntity> absentList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.WorkCalculationEntity>(p => p.WorkStatus == 0 && p.CardReferance == 1);
            foreach (Dorlevel.HR.Entity.Logo.Employee.WorkCalculationEntity item in absentList) {
                absentDateList.Add(item.TransactionDate);
            }
            System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.WorkCalculationEntity> workingList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.WorkCalculationEntity>(p => p.WorkStatus== 3 && p.CardReferance == 1);
            foreach (Dorlevel.HR.Entity.Logo.Employee.WorkCalculationEntity item in workingList) {
                workingDateList.Add(item.TransactionDate);
            }
            // A nonzero WorkDaysReferance selects the weekly pattern; in this branch only the
            // WorkStatus 3 list excludes days, and the WorkStatus 0 list is not consulted.
            if (personEntity.WorkDaysReferance != 0) {
                // personelin çalışma gunu varsa
                Dorlevel.HR.Entity.Logo.Employee.WorkDaysEntity workDays = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Entity.Logo.Employee.WorkDaysEntity>(personEntity.WorkDaysReferance);
                for (System.DateTime i = dto.BeginDate.Date; (i.Date < dto.BackToWorkDate.Date); i = i.AddDays(1)) {
                    // Each clause reads "not this weekday, or this weekday's flag is nonzero", so
                    // only the clause for the current weekday can fail; WorkDays1 is Monday
                    // through WorkDays7 Sunday. Example: Monday start, Thursday return, all flags
                    // set gives 3 days; with WorkDays3 = 0 it gives 2.
                    if ((!i.DayOfWeek.Equals(System.DayOfWeek.Monday) || workDays.WorkDays1 != 0) && (!i.DayOfWeek.Equals(System.DayOfWeek.Tuesday) || workDays.WorkDays2 != 0) && (!i.DayOfWeek.Equals(System.DayOfWeek.Wednesday) || workDays.WorkDays3 != 0) && (!i.DayOfWeek.Equals(System.DayOfWeek.Thursday) || workDays.WorkDays4 != 0) && (!i.DayOfWeek.Equals(System.DayOfWeek.Friday) || workDays.WorkDays5 != 0) && (!i.DayOfWeek.Equals(System.DayOfWeek.Saturday) || workDays.WorkDays6 != 0) && (!i.DayOfWeek.Equals(System.DayOfWeek.Sunday) || workDays.WorkDays7 != 0)) {
                        // A weekday allowed by the pattern still does not count when it appears in
                        // the WorkStatus 3 list.
                        if ((!workingDateList.Contains(i))) {
                            foundDuration++;
                        }
                    }
                }
            }
            else {
                // personellin çalışma günü yoksa
                for (System.DateTime i = Dorlevel.Framework.Utils.Extensions.CommonExtension.OnlyDate(dto.BeginDate); i < Dorlevel.Framework.Utils.Extensions.CommonExtension.OnlyDate(dto.BackToWorkDate); i = i.AddDays(1)) {
                    if (!absentDateList.Contains(i) && !workingDateList.Contains(i))
                        foundDuration++;
                }
            }
            return foundDuration;
        }
        /// <summary>
        /// Bu metot le HR üzerinde tanımlı olan absenceTypeEnum a atado göre ifade edilmiş mazeret talep tipinde karşılığı olan logodaki talep tiplerine ilgili enumun değerleri eşleşiyor mu bunu kontrol edip logo tipinin indexlerini dönderiyoruz
        /// </summary>
        /// <returns></returns>
        public int[] GetAnnualAbsenceTypeId() {
            // Maps every payroll activity with ActivityType 1 to the HR absence type with the same
            // code; the array has one slot per activity, in query order.
            System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.ActivitiyEntity> wds = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.ActivitiyEntity>(p => p.ActivityType == 1);
            int[] ids = new int[wds.Count];
            int idIndex = 0;
            foreach (Dorlevel.HR.Entity.Logo.Employee.ActivitiyEntity id in wds) {
                {
                    // A new AbsenceType business object is created for each activity, and
                    // GetDtoByCode must find a type for every code or reading AbsenceTypeId fails.
                    Dorlevel.HR.DTO.Absentee.AbsenceTypeDTO dto = new Dorlevel.HR.Business.Absentee.AbsenceType().GetDtoByCode(id.Code);
                    ids[idIndex] = dto.AbsenceTypeId;
                }
                idIndex++;
            }
            return ids;
        }
        /// <summary>
        /// Bu metot le HR üzerinde tanımlı olan absenceTypeEnum a atado göre ifade edilmiş mazeret talep tipine dönüş yapıyoruz
        /// </summary>
        /// <returns></returns>
        public int[] GetAllAbsenceTypeId() {
            int idIndex = 0;
            // Returns the ids of all HR absence types in the order GetAllAbsenceTypes lists them;
            // no payroll data is read.
            System.Collections.Generic.List<Dorlevel.HR.DTO.Absentee.AbsenceTypeDTO> absenceTypes = new Dorlevel.HR.Business.Absentee.AbsenceType().GetAllAbsenceTypes();
            int[] ids = new int[absenceTypes.Count];
            foreach (Dorlevel.HR.DTO.Absentee.AbsenceTypeDTO id in absenceTypes) {
                ids[idIndex] = id.AbsenceTypeId;
                idIndex++;
            }
            return ids;
        }
        /// <summary>
        /// İlgili gece gündüz çalışma saatini geri dönüyoruz.
        /// </summary>
        /// <param name="FirmNumber"></param>
        /// <param name="LocNumber"></param>
        /// <param name="absenceBeginDate"></param>
        /// <returns></returns>
        public double GetWorkTime(int FirmNumber, int LocNumber, System.DateTime absenceBeginDate) {
            // The default of 8 is returned when no payroll parameter row covers the date.
            double worktime = 8;
            // A row applies when firm and location match, BegDate is on or before the date, and
            // EndDate is on or after it or null (open-ended). When several apply, the first in
            // query order wins. Example: one open-ended row with WorkTime 7.5 gives 7.5; no row
            // gives 8.
            System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Common.PayrollParametersEntity> results = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Common.PayrollParametersEntity>(p => p.FirmNumber == FirmNumber && p.LocNumber == LocNumber && p.BegDate <= absenceBeginDate && (((p.EndDate >= absenceBeginDate) || (p.EndDate == null))));
            if ((results.Count > 0)) {
                worktime = System.Linq.Enumerable.First(results).WorkTime;
            }
            return worktime;
        }
        /// <summary>
        /// Aktarma
        /// </summary>
        /// <param name="list">Aktarılacak izin kayıtlarının id'leri</param>
        public void Migrate(int[] list) {
            // A null list does nothing; otherwise all ids are processed in one persister session
            // committed once after the loop, so an exception thrown part-way skips that commit.
            if ((list != null)) {
                System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.ActivitiyEntity> activityList;
                bool is_sebepsiz;
                using (Dorlevel.Framework.Persister.NPersister _session = new Dorlevel.Framework.Persister.NPersister()) {
                    foreach (int id in list) {

                        Dorlevel.HR.Entity.Employee.AbsenteeEntity absence = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Entity.Employee.AbsenteeEntity>(id);
                        Dorlevel.HR.Entity.Absentee.AbsenceTypeEntity absenceType = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Entity.Absentee.AbsenceTypeEntity>(absence.AbsenteeTypeId);
                        // The employee comes from the EmployeeAbsenteeEntity whose
                        // EmployeeAbsenteeId equals the same id; employeeId.Value throws if that
                        // row's EmployeeId is null.
                        System.Nullable<int> employeeId = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Employee.EmployeeAbsenteeEntity>(p => p.EmployeeAbsenteeId == id)).EmployeeId;
                        Dorlevel.HR.Entity.Logo.Employee.PersonEntity logoEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(p => p.EmployeeId == employeeId.Value));
                        // is_sebepsiz true means a day-based record: RealisationHours null or 0
                        // picks activities with ActivityTimeType 0, and any other value picks
                        // hour-based ones with ActivityTimeType 1.
                        is_sebepsiz = true;
                        if ((absence.RealisationHours == null) || ((double)absence.RealisationHours == 0)) {
                            // The absence type's Code is matched as a number against the
                            // activity's ActivityType.
                            activityList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.ActivitiyEntity>(p => System.Convert.ToInt32(absenceType.Code) == p.ActivityType && p.ActivityTimeType == 0);
                        }
                        else {
                            is_sebepsiz = false;
                            activityList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.ActivitiyEntity>(p => System.Convert.ToInt32(absenceType.Code) == p.ActivityType && p.ActivityTimeType == 1);
                        }
                        // No matching payroll activity stops the whole migration with a translated
                        // MigrationException that names the absence type.
                        if (System.Linq.Enumerable.Count(activityList) == 0) {
                            throw new Dorlevel.HR.Lib.Integration.MigrationException(string.Format(Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangAbsence.Logomigeronotfound), absenceType.Name));
                        }
                        // A person with an open time plan (Status 0) gets a new line inserted into
                        // it; otherwise a new time plan and its first line are created.
                        if (System.Linq.Enumerable.Count(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.TimePlanEntity>(p => p.PersonReferance == logoEmp.LogicalRef && p.Status == 0)) > 0) {
                            int lineId = 0;
                            Dorlevel.HR.Entity.Logo.Employee.TimePlanEntity timePlanEnt = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.TimePlanEntity>(p => p.PersonReferance == logoEmp.LogicalRef && p.Status == 0));
                            System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.ActivitiyPlanEntity> activityPlanList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.ActivitiyPlanEntity>(p => p.TimePlanRef == timePlanEnt.LogicalRef);
                            // Lines are ordered by ascending LnNr to find where the absence fits.
                            System.Linq.IOrderedEnumerable<Dorlevel.HR.Entity.Logo.Employee.ActivitiyPlanEntity> activityPlanListOrdered = (from p in activityPlanList
                                                                                                                                            orderby p.LnNr
                                                                                                                                            select p);
                            // maxLnNr is the number of existing lines, used to number the line
                            // when appending.
                            int maxLnNr = System.Linq.Enumerable.Count(activityPlanListOrdered);
                            // tarih kaydırma
                            foreach (Dorlevel.HR.Entity.Logo.Employee.ActivitiyPlanEntity apEnt in activityPlanListOrdered) {
                                if ((absence.AbsenteeBeginDate > apEnt.BegDate)) {
                                    lineId = apEnt.LnNr;
                                    break;
                                }
                            }
                            // No such line means append: with 3 existing lines the new line gets
                            // LnNr 4.
                            if ((lineId == 0)) {
                                lineId = maxLnNr + 1;
                            }
                            else {
                                // kaydırma
                                foreach (Dorlevel.HR.Entity.Logo.Employee.ActivitiyPlanEntity apEnt in activityPlanListOrdered) {
                                    if (apEnt.LnNr >= lineId) {
                                        apEnt.LnNr = apEnt.LnNr + 1;
                                        Dorlevel.Framework.Core.DataAccess.BaseDAO.Update(apEnt);
                                    }
                                }
                            }
                            Dorlevel.HR.Entity.Logo.Employee.ActivitiyPlanEntity activityPlanEnt = new Dorlevel.HR.Entity.Logo.Employee.ActivitiyPlanEntity();
                            activityPlanEnt.TimePlanRef = timePlanEnt.LogicalRef;
                            activityPlanEnt.ActivityRef = activityList[0].LogicalRef;
                            activityPlanEnt.BegDate = absence.AbsenteeBeginDate;
                            activityPlanEnt.EndDate = absence.BackToWorkDate;
                            // Day-based records store RealisationDays with PeriodTyp 0, and
                            // hour-based ones store RealisationHours with PeriodTyp 1; ToInt
                            // converts both to whole numbers.
                            if (is_sebepsiz) {
                                activityPlanEnt.PeriodTyp = 0;
                                activityPlanEnt.Period = Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(absence.RealisationDays);
                            }
                            else {
                                activityPlanEnt.PeriodTyp = 1;
                                activityPlanEnt.Period = Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(absence.RealisationHours);
                            }
                            activityPlanEnt.PerRef = timePlanEnt.PersonReferance;
                            activityPlanEnt.EvalDate = System.DateTime.Now;
                            activityPlanEnt.ApprovalStatus = 1;
                            activityPlanEnt.ActivityStatus = 1;
                            activityPlanEnt.VacListStatus = 1;
                            activityPlanEnt.LnNr = lineId;
                            Dorlevel.Framework.Core.DataAccess.BaseDAO.Save(activityPlanEnt);
                            // The new plan's LogicalRef stored on the absence is what
                            // RollbackItems and Rollback later use to find and undo this
                            // migration; the absence itself is updated after the leave-balance
                            // step.
                            absence.LLogicalRef = activityPlanEnt.LogicalRef;
                        }
                        else {
                            // The new open time plan is saved first so that its LogicalRef exists
                            // before the activity plan line refers to it.
                            Dorlevel.HR.Entity.Logo.Employee.TimePlanEntity timePlanEnt = new Dorlevel.HR.Entity.Logo.Employee.TimePlanEntity();
                            timePlanEnt.PersonReferance = logoEmp.LogicalRef;
                            timePlanEnt.PlannerReferance = 0;
                            timePlanEnt.Status = 0;
                            timePlanEnt.RegistrationCode = logoEmp.RegistrationNumber;
                            // Here the name is name, a char space, then surname, the reverse of
                            // the loan row's PersonName.
                            timePlanEnt.Name = ((Framework.Entity.NLookupEntity)logoEmp).Name + ' ' + logoEmp.Surname;
                            timePlanEnt.PlanDate = System.DateTime.Now;
                            Dorlevel.Framework.Core.DataAccess.BaseDAO.Save(timePlanEnt);
                            Dorlevel.HR.Entity.Logo.Employee.ActivitiyPlanEntity activityPlanEnt = new Dorlevel.HR.Entity.Logo.Employee.ActivitiyPlanEntity();
                            activityPlanEnt.TimePlanRef = timePlanEnt.LogicalRef;
                            activityPlanEnt.ActivityRef = activityList[0].LogicalRef;
                            activityPlanEnt.BegDate = absence.AbsenteeBeginDate;
                            activityPlanEnt.EndDate = absence.BackToWorkDate;
                            activityPlanEnt.Period = Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(absence.RealisationDays);
                            if (is_sebepsiz) {
                                activityPlanEnt.PeriodTyp = 0;
                                activityPlanEnt.Period = Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(absence.RealisationDays);
                            }
                            else {
                                activityPlanEnt.PeriodTyp = 1;
                                activityPlanEnt.Period = Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(absence.RealisationHours);
                            }
                            activityPlanEnt.PerRef = logoEmp.LogicalRef;
                            activityPlanEnt.EvalDate = System.DateTime.Now;
                            activityPlanEnt.ApprovalStatus = 1; activityPlanEnt.ActivityStatus = 1;
                            // The first line of a new plan is numbered 1.
                            activityPlanEnt.LnNr = 1;
                            activityPlanEnt.VacListStatus = 1;
                            Dorlevel.Framework.Core.DataAccess.BaseDAO.Save(activityPlanEnt);
                            absence.LLogicalRef = activityPlanEnt.LogicalRef;
                        }
                        // The yearly leave row is looked up by person and by the year of the
                        // absence's begin date; it is adjusted only when exactly one row exists,
                        // so zero or several rows leave the balances untouched.
                        System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.VacTransEntity> vacTransList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.VacTransEntity>(i => i.Perref == logoEmp.LogicalRef && i.Year == absence.AbsenteeBeginDate.Year);
                        // The work-time lookup date is the realised begin date when present,
                        // otherwise the planned begin date.
                        DateTime date = absence.RealisationBeginDate != null ? (DateTime)absence.RealisationBeginDate : (DateTime)absence.AbsenteeBeginDate;
                        // Çalışa Ait Izin tablosuna izin bilgisi aktarılıyor
                        if (vacTransList.Count == 1) {
                            Dorlevel.HR.Entity.Logo.Employee.VacTransEntity vacTrans = vacTransList[0];
                            // VacListStatus 1 adds to UsedNumber and 2 adds to AddNumber; any
                            // other value changes neither, but the row is still updated.
                            if ((activityList[0].VacListStatus == 1)) {
                                if (is_sebepsiz) {
                                    vacTrans.UsedNumber += Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(absence.RealisationDays);
                                }
                                else {
                                    double approvalWorkTime = GetWorkTime(logoEmp.FirmNumber, logoEmp.LocNumber, date);
                                    // Hours are turned into days using the firm's daily work time:
                                    // 4 hours with WorkTime 8 adds 0.5.
                                    vacTrans.UsedNumber += (float)(Dorlevel.Framework.Utils.Extensions.CommonExtension.ToDouble(absence.RealisationHours) / approvalWorkTime);
                                }
                            }
                            else if ((activityList[0].VacListStatus == 2)) {
                                if (is_sebepsiz) {
                                    vacTrans.AddNumber += Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(absence.RealisationDays);
                                }
                                else {
                                    double approvalWorkTime = GetWorkTime(logoEmp.FirmNumber, logoEmp.LocNumber, date);
                                    vacTrans.AddNumber += (float)(Dorlevel.Framework.Utils.Extensions.CommonExtension.ToDouble(absence.RealisationHours) / approvalWorkTime);
                                }
                            }
                            Dorlevel.Framework.Core.DataAccess.BaseDAO.Update(vacTrans);
                        }
                        // Absence tablosu güncellenmesi
                        Dorlevel.Framework.Core.DataAccess.BaseDAO.Update(absence);
                    }
                    _session.Commit();
                }
            }
        }
        /// <summary>
        /// HR kalan kredi tarih aralığı üzerinden hesapmak için personHistoryEntity izin uygunluğu üzerinden bu metoda göre bu bilgiyi arkaplandan mı sormalı yoksa soyma sayfasından mı yapmalı 
        /// </summary>
        /// <returns></returns>
        public bool AskPersonHistoryInfo() {
            // This integration always answers true.
            bool result = true;
            return result;
        }
        /// <summary>
        /// Ldap için PersonHistoryEntity üzerindeki degisen alanların tespiti ve bunların personHistoryEntity üzerinde set edilmesi
        /// </summary>
        /// <param name="ent">Çalışanın HR tarafındaki güncel bilgilerini taşıyan EmployeeMap</param>
        public void SetChangingFieldsForPersonHistory(Dorlevel.HR.Entity.Employee.EmployeeMap ent) {
            // Reads the payroll person, the family row with Relation 0, the financial row, and the
            // identity row via the family row's IdRef; each First throws when its row is missing.
            Dorlevel.HR.Entity.Logo.Employee.PersonEntity logoEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(p => p.EmployeeId == ent.employeeEntity.EmployeeId));
            Dorlevel.HR.Entity.Logo.Employee.FamilyEntity logoFmlyEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.FamilyEntity>(p => p.PerRef == logoEmp.LogicalRef && p.Relation == 0));
            Dorlevel.HR.Entity.Logo.Employee.PersonFinancialEntity logoPerFinEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonFinancialEntity>(p => p.PerRef == logoEmp.LogicalRef));
            Dorlevel.HR.Entity.Logo.Employee.PersonIdentityInfoEntiy persIdentity = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Entity.Logo.Employee.PersonIdentityInfoEntiy>(logoFmlyEmp.IdRef);
            // The new history row is a snapshot of the current payroll values; the ChgFields flags
            // below then mark which of those values differ from the HR data in ent.
            Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity newPersonHistoryEnt = new Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity();
            newPersonHistoryEnt.PerRef = logoEmp.LogicalRef;
            // Begins the day after the latest existing history row ends, or on the entry date when
            // none exists; EndDate comes from HistoryExpiryDate, whose .Value throws when it is
            // null.
            newPersonHistoryEnt.BeginDate = this.GetHistoryRecordBeginDate(logoEmp.LogicalRef, logoEmp.InDate);
            newPersonHistoryEnt.EndDate = ent.HistoryExpiryDate.Value;
            newPersonHistoryEnt.Code = logoEmp.RegistrationNumber;
            newPersonHistoryEnt.Name = ((Framework.Entity.NLookupEntity)logoEmp).Name;
            newPersonHistoryEnt.Surname = logoEmp.Surname;
            newPersonHistoryEnt.Prefix = logoEmp.Prefix;
            newPersonHistoryEnt.MidName = logoEmp.MidName;
            newPersonHistoryEnt.TaxNo = logoEmp.TaxNo;
            newPersonHistoryEnt.Status = persIdentity.Status;
            newPersonHistoryEnt.ExSurname = persIdentity.Exsurname;
            newPersonHistoryEnt.MiltStatus = persIdentity.MiltStatus;
            // Dates not later than the fixed cutoff in the code are left at the new entity's
            // default instead of being copied.
            if ((persIdentity.MiltTermDate.CompareTo(new System.DateTime(1990, 1, 1)) > 0)) {
                newPersonHistoryEnt.MiltTermDate = persIdentity.MiltTermDate;
            }
            newPersonHistoryEnt.DrivingClass = persIdentity.DrivingClass;
            newPersonHistoryEnt.PassPortNo = persIdentity.PassportNo;
            newPersonHistoryEnt.Profession = persIdentity.Profession;
            newPersonHistoryEnt.IdTcNo = persIdentity.IdTcNo;
            newPersonHistoryEnt.SerialNo = persIdentity.SerialNo;
            newPersonHistoryEnt.RegNo = persIdentity.RegNo;
            newPersonHistoryEnt.City = persIdentity.City;
            newPersonHistoryEnt.Town = persIdentity.Town;
            newPersonHistoryEnt.Village = persIdentity.Village;
            newPersonHistoryEnt.Book = persIdentity.Book;
            newPersonHistoryEnt.Page = persIdentity.Page;
            newPersonHistoryEnt.Row_ = persIdentity.Row;
            newPersonHistoryEnt.GivenPlace = persIdentity.GivenPlace;
            newPersonHistoryEnt.GivenReason = persIdentity.GivenReason;
            if ((persIdentity.GivenDate.CompareTo(new System.DateTime(1990, 1, 1)) > 0)) {
                newPersonHistoryEnt.GivenDate = persIdentity.GivenDate;
            }
            newPersonHistoryEnt.BankNo = logoPerFinEmp.BankNo;
            newPersonHistoryEnt.BankName = logoPerFinEmp.BankName;
            newPersonHistoryEnt.BankCode = logoPerFinEmp.BranchCode;
            newPersonHistoryEnt.BankBranch = logoPerFinEmp.BankBranch;
            newPersonHistoryEnt.IBANNo = logoPerFinEmp.IBANNo;
            newPersonHistoryEnt.SpecialCode = logoEmp.SpecialCode;
            newPersonHistoryEnt.Education = logoEmp.Education;
            newPersonHistoryEnt.SupervisorRef = logoEmp.SupervisorRef;
            // Each EnsureForChange(payroll value, HR value) that reports a difference sets the
            // field's flag in ChangeSet, a static reached through its type and shared by all
            // callers, and the matching ChgFields column on the snapshot. This method only sets
            // flags and never clears them.
            if (EnsureForChange(logoEmp.RegistrationNumber, ent.employeeEntity.EmployeeCode)) {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.CODE] = 1;
                newPersonHistoryEnt.ChgFields1 = 1;
            }
            if (EnsureForChange(((Framework.Entity.NLookupEntity)logoEmp).Name, ((Framework.Entity.NLookupEntity)ent.employeeEntity).Name)) {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.NAME] = 1;
                newPersonHistoryEnt.ChgFields2 = 1;
            }
            if (EnsureForChange(logoEmp.Surname, ent.employeeEntity.Surname)) {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.SURNAME] = 1; newPersonHistoryEnt.ChgFields3 = 1;
            }
            if (EnsureForChange(logoEmp.Prefix, ent.employeeEntity.AcademicalAppellation)) {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.PREFIX] = 1;
                newPersonHistoryEnt.ChgFields4 = 1;
            }
            if (EnsureForChange(logoEmp.MidName, ent.employeeEntity.SecondName)) {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.MIDNAME] = 1;
                newPersonHistoryEnt.ChgFields5 = 1;
            }
            // Education flags a change only when the payroll code is 1 to 8 and the HR level is
            // not the enum member paired with that code. For example, code 6 with any level other
            // than University flags; codes outside 1 to 8 never flag.
            if ((((logoEmp.Education == 1) && !ent.employeeEntity.GraduatedEducationLevel.Equals(Dorlevel.HR.Entity.Employee.EducationLevelEnum.Uzmanligi))) || (((logoEmp.Education == 2) && !ent.employeeEntity.GraduatedEducationLevel.Equals(Dorlevel.HR.Entity.Employee.EducationLevelEnum.HazirliklinSifir))) || (((logoEmp.Education == 3) && !ent.employeeEntity.GraduatedEducationLevel.Equals(Dorlevel.HR.Entity.Employee.EducationLevelEnum.MiddleSchool))) || (((logoEmp.Education == 4) && !ent.employeeEntity.GraduatedEducationLevel.Equals(Dorlevel.HR.Entity.Employee.EducationLevelEnum.PrimarySchool))) || (((logoEmp.Education == 5) && !ent.employeeEntity.GraduatedEducationLevel.Equals(Dorlevel.HR.Entity.Employee.EducationLevelEnum.VocationalSchool))) || (((logoEmp.Education == 6) && !ent.employeeEntity.GraduatedEducationLevel.Equals(Dorlevel.HR.Entity.Employee.EducationLevelEnum.University))) || (((logoEmp.Education == 7) && !ent.employeeEntity.GraduatedEducationLevel.Equals(Dorlevel.HR.Entity.Employee.EducationLevelEnum.Master))) || (((logoEmp.Education == 8) && !ent.employeeEntity.GraduatedEducationLevel.Equals(Dorlevel.HR.Entity.Employee.EducationLevelEnum.Doctorate))))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.EDUCATION] = 1;
                newPersonHistoryEnt.ChgFields7 = 1;
            }
            // Civil status uses the same pairing for payroll Status 1 to 4; any other Status never
            // flags.
            if ((((persIdentity.Status == 1) && !ent.employeeEntity.CivilState.Equals(Dorlevel.HR.Entity.Employee.CivilStateEnum.Married))) || (((persIdentity.Status == 2) && !ent.employeeEntity.CivilState.Equals(Dorlevel.HR.Entity.Employee.CivilStateEnum.Divorced))) || (((persIdentity.Status == 3) && !ent.employeeEntity.CivilState.Equals(Dorlevel.HR.Entity.Employee.CivilStateEnum.Widow))) || (((persIdentity.Status == 4) && !ent.employeeEntity.CivilState.Equals(Dorlevel.HR.Entity.Employee.CivilStateEnum.LeaveWithSalaryForPartner))))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.STATUS] = 1;
                newPersonHistoryEnt.ChgFields10 = 1;
            }
            if (EnsureForChange(persIdentity.Exsurname, ent.employeeEntity.FirstSurname))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.EXSURNAME] = 1;
                newPersonHistoryEnt.ChgFields11 = 1;
            }
            // Military status pairs payroll codes 0 to 3 with HR members; other codes never flag.
            if ((((persIdentity.MiltStatus == 0) && !ent.employeeEntity.MilitaryState.Equals(Dorlevel.HR.Entity.Employee.ListMilitaryStatuEnum.Isaretsiz))) || (((persIdentity.MiltStatus == 1) && !ent.employeeEntity.MilitaryState.Equals(Dorlevel.HR.Entity.Employee.ListMilitaryStatuEnum.PostPoned))) || (((persIdentity.MiltStatus == 2) && !ent.employeeEntity.MilitaryState.Equals(Dorlevel.HR.Entity.Employee.ListMilitaryStatuEnum.Exempt))) || (((persIdentity.MiltStatus == 3) && !ent.employeeEntity.MilitaryState.Equals(Dorlevel.HR.Entity.Employee.ListMilitaryStatuEnum.DoneExemption))))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.MILTSTATUS] = 1;
                newPersonHistoryEnt.ChgFields12 = 1;
            }
            // Dates go through the DateTime? overload, where a value on only one side counts as a
            // change.
            if (EnsureForChange(persIdentity.MiltTermDate, ent.employeeEntity.MilitaryStateDate))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.MILTTERMDATE] = 1;
                newPersonHistoryEnt.ChgFields13 = 1;
            }
            if (EnsureForChange(persIdentity.PassportNo, ent.employeeIdentityEntity.PassportNo))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.PASSPORTNO] = 1;
                newPersonHistoryEnt.ChgFields16 = 1;
            }
            if (EnsureForChange(persIdentity.Profession, ent.employeeEntity.ProfessionDesc))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.PROFESSION] = 1;
                newPersonHistoryEnt.ChgFields17 = 1;
            }
            if (EnsureForChange(persIdentity.IdTcNo, ent.employeeIdentityEntity.IdentityNo))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.IDTCNO] = 1;
                newPersonHistoryEnt.ChgFields18 = 1;
            }
            if (EnsureForChange(persIdentity.SerialNo, ent.employeeIdentityEntity.IdentitySerialNo))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.SERIALNO] = 1;
                newPersonHistoryEnt.ChgFields19 = 1;
            }
            if (EnsureForChange(persIdentity.RegNo, ent.employeeIdentityEntity.IdentityRegistryNo))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.REGNO] = 1;
                newPersonHistoryEnt.ChgFields29 = 1;
            }
            if (EnsureForChange(persIdentity.City, ent.employeeIdentityEntity.IdentityCity))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.CITY] = 1;
                newPersonHistoryEnt.ChgFields21 = 1;
            }
            if (EnsureForChange(persIdentity.Town, ent.employeeIdentityEntity.IdentityTown))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.TOWN] = 1;
                newPersonHistoryEnt.ChgFields22 = 1;
            }
            if (EnsureForChange(persIdentity.Village, ent.employeeIdentityEntity.IdentityLocality))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.VILLAGE] = 1;
                newPersonHistoryEnt.ChgFields23 = 1;
            }
            if (EnsureForChange(persIdentity.Book, ent.employeeIdentityEntity.IdentityVolumeNo))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.BOOK] = 1;
                newPersonHistoryEnt.ChgFields24 = 1;
            }
            if (EnsureForChange(persIdentity.Page, ent.employeeIdentityEntity.IdentityFamilyOrder))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.PAGE] = 1;
                newPersonHistoryEnt.ChgFields25 = 1;
            }
            if (EnsureForChange(persIdentity.Row, ent.employeeIdentityEntity.IdentityOrder))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.ROW_] = 1;
                newPersonHistoryEnt.ChgFields26 = 1;
            }
            if (EnsureForChange(persIdentity.GivenPlace, ent.employeeIdentityEntity.IdentityGivenPlace))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.GIVENPLACE] = 1;
                newPersonHistoryEnt.ChgFields27 = 1;
            }
            if (EnsureForChange(persIdentity.GivenDate, ent.employeeIdentityEntity.IdentityGivenDate))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.GIVENDATE] = 1;
                newPersonHistoryEnt.ChgFields30 = 1;
            }
            if (EnsureForChange(logoPerFinEmp.BankNo, ent.bankAccountEntity.Account1))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.BANKNO] = 1;
                newPersonHistoryEnt.ChgFields32 = 1;
            }
            // The payroll bank name is compared with the HR bank's Code, and a difference flags
            // both the bank-name and the bank-code fields.
            if (EnsureForChange(logoPerFinEmp.BankName, ent.bankAccountEntity.Bank1.Code))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.BANKNAME] = 1;
                newPersonHistoryEnt.ChgFields33 = 1;
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.BANKCODE] = 1;
                newPersonHistoryEnt.ChgFields35 = 1;
            }
            if (EnsureForChange(logoPerFinEmp.BranchCode, ent.bankAccountEntity.Agency1Code))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.BANKBRANCH] = 1;
                newPersonHistoryEnt.ChgFields34 = 1;
            }
            if (EnsureForChange(logoEmp.SpecialCode, ent.employeeEntity.Code1Code))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.SPECIALCODE] = 1;
                newPersonHistoryEnt.ChgFields74 = 1;
            }
            if (EnsureForChange(logoPerFinEmp.IBANNo, ent.bankAccountEntity.Iban1))
            {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.IBANNO] = 1;
                newPersonHistoryEnt.ChgFields75 = 1;
            }
            // The snapshot is saved as a new row on every call; no existing history row is
            // updated.
            Dorlevel.Framework.Core.DataAccess.BaseDAO.Save(newPersonHistoryEnt);
        }
        /// <summary>
        /// Ehliyet tipi degiştigi zaman ilgili ehliyet tipini değistirecegiz
        /// </summary>
        /// <param name="ent">Ldap dan gelen LicenseTypCodeSite</param>
        /// <param name="per">personHistoryEntity employeeMap(setChangingFieldForpersonHistory) fonksiyonu ile yaratılmış belki de referans olarak eğişmesi gereken entity</param>
        public void UpdateDrivingClassForPersonHistory(Dorlevel.HR.Entity.Employee.EmployeeDriversLicenseEntity ent, Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity per) {
            // Works on a history row created earlier (per) instead of a new one, and updates it
            // whether or not anything changed.
            Dorlevel.HR.Entity.Logo.Employee.PersonEntity logoEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(p => p.EmployeeId == ent.EmployeeId));
            Dorlevel.HR.Entity.Logo.Employee.FamilyEntity logoFmlyEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.FamilyEntity>(p => p.PerRef == logoEmp.LogicalRef && p.Relation == 0));
            Dorlevel.HR.Entity.Logo.Employee.PersonIdentityInfoEntiy persIdentity = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Entity.Logo.Employee.PersonIdentityInfoEntiy>(logoFmlyEmp.IdRef);
            int drivingClass = persIdentity.DrivingClass;
            // The driving class is compared as text: the payroll int class against the HR
            // LicenseTypeCode, both through ToString.
            if ((EnsureForChange(drivingClass.ToString(), ent.LicenseTypeCode.ToString()))) {
                // On a difference, per gets the payroll class value, the same value the snapshot
                // methods copy, together with flag ChgFields15.
                per.DrivingClass = persIdentity.DrivingClass;
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.DRIVINGCLASS] = 1;
                per.ChgFields15 = 1;
            }
            Dorlevel.Framework.Core.DataAccess.BaseDAO.Update(per);
        }
        /// <summary>
        /// Ehliyet tipi degiştigi zaman ilgili ehliyet tipini değistirecegiz
        /// </summary>
        /// <param name="ent">Ldap dan gelen EmployeeDriversLicenseEntity</param>
        public void SetDrivingClassForPersonHistory(Dorlevel.HR.Entity.Employee.EmployeeDriversLicenseEntity ent) {
            // Builds the same full snapshot as SetChangingFieldsForPersonHistory;
            // HistoryExpireDate.Value must be set, otherwise it throws.
            Dorlevel.HR.Entity.Logo.Employee.PersonEntity logoEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(p => p.EmployeeId == ent.EmployeeId));
            Dorlevel.HR.Entity.Logo.Employee.FamilyEntity logoFmlyEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.FamilyEntity>(p => p.PerRef == logoEmp.LogicalRef && p.Relation == 0));
            Dorlevel.HR.Entity.Logo.Employee.PersonFinancialEntity logoPerFinEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonFinancialEntity>(p => p.PerRef == logoEmp.LogicalRef));
            Dorlevel.HR.Entity.Logo.Employee.PersonIdentityInfoEntiy persIdentity = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Entity.Logo.Employee.PersonIdentityInfoEntiy>(logoFmlyEmp.IdRef);
            Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity newPersonHistoryEnt = new Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity();
            newPersonHistoryEnt.PerRef = logoEmp.LogicalRef;
            newPersonHistoryEnt.BeginDate = this.GetHistoryRecordBeginDate(logoEmp.LogicalRef, logoEmp.InDate);
            newPersonHistoryEnt.EndDate = ent.HistoryExpireDate.Value;
            newPersonHistoryEnt.Code = logoEmp.RegistrationNumber;
            newPersonHistoryEnt.Name = ((Framework.Entity.NLookupEntity)logoEmp).Name;
            newPersonHistoryEnt.Surname = logoEmp.Surname;
            newPersonHistoryEnt.Prefix = logoEmp.Prefix;
            newPersonHistoryEnt.MidName = logoEmp.MidName;
            newPersonHistoryEnt.TaxNo = logoEmp.TaxNo;
            newPersonHistoryEnt.Status = persIdentity.Status;
            newPersonHistoryEnt.ExSurname = persIdentity.Exsurname;
            newPersonHistoryEnt.MiltStatus = persIdentity.MiltStatus;
            if ((persIdentity.MiltTermDate.CompareTo(new System.DateTime(1990, 1, 1)) > 0)) {
                newPersonHistoryEnt.MiltTermDate = persIdentity.MiltTermDate;
            }
            newPersonHistoryEnt.DrivingClass = persIdentity.DrivingClass;
            newPersonHistoryEnt.PassPortNo = persIdentity.PassportNo;
            newPersonHistoryEnt.Profession = persIdentity.Profession;
            newPersonHistoryEnt.IdTcNo = persIdentity.IdTcNo;
            newPersonHistoryEnt.SerialNo = persIdentity.SerialNo;
            newPersonHistoryEnt.RegNo = persIdentity.RegNo;
            newPersonHistoryEnt.City = persIdentity.City;
            newPersonHistoryEnt.Town = persIdentity.Town;
            newPersonHistoryEnt.Village = persIdentity.Village;
            newPersonHistoryEnt.Book = persIdentity.Book;
            newPersonHistoryEnt.Page = persIdentity.Page;
            newPersonHistoryEnt.Row_ = persIdentity.Row;
            newPersonHistoryEnt.GivenPlace = persIdentity.GivenPlace;
            newPersonHistoryEnt.GivenReason = persIdentity.GivenReason;
            if ((persIdentity.GivenDate.CompareTo(new System.DateTime(1990, 1, 1)) > 0)) {
                newPersonHistoryEnt.GivenDate = persIdentity.GivenDate;
            }
            newPersonHistoryEnt.BankNo = logoPerFinEmp.BankNo;
            newPersonHistoryEnt.BankName = logoPerFinEmp.BankName;
            newPersonHistoryEnt.BankCode = logoPerFinEmp.BranchCode;
            newPersonHistoryEnt.BankBranch = logoPerFinEmp.BankBranch;
            newPersonHistoryEnt.IBANNo = logoPerFinEmp.IBANNo;
            newPersonHistoryEnt.SpecialCode = logoEmp.SpecialCode;
            newPersonHistoryEnt.Education = logoEmp.Education;
            newPersonHistoryEnt.SupervisorRef = logoEmp.SupervisorRef;
            // Only the driving-class comparison runs here, so no other ChgFields flag is set on
            // this snapshot.
            if ((EnsureForChange(persIdentity.DrivingClass.ToString(), ent.LicenseTypeCode.ToString()))) {
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.DRIVINGCLASS] = 1;
                newPersonHistoryEnt.ChgFields15 = 1;
            }
            Dorlevel.Framework.Core.DataAccess.BaseDAO.Save(newPersonHistoryEnt);
        }
        /// <summary>
        /// İlgili çalışanın yöneticisi değistiginde, gelen entity üzerinden çalışanın yöneticisinin bordroda ki logical ref ini aratıp personHistoryEntity üzerine saptayacağız.
        /// </summary>
        /// <param name="ent">Ldap dan gelen activitiy entity'si</param>
        /// <param name="per">personHistoryEntity employeeMap(setChangingFieldForpersonHistory) fonksiyonu ile yaratılmış belki de referans olarak eğişmesi gereken entity</param>
        public void UpdateSupervisorForPersonHistory(Dorlevel.HR.Entity.Employee.PositionHistoryEntity ent, Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity per) {
            // A supervisor code other than 0 is resolved to that supervisor's payroll person, and
            // its LogicalRef is compared with the employee's current SupervisorRef.
            Dorlevel.HR.Entity.Logo.Employee.PersonEntity logoEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(p => p.EmployeeId == ent.EmployeeId));
            if ((ent.SupervisorInfoCode.HasValue)) {
                int supervisorId = ent.SupervisorInfoCode.Value;
                if (supervisorId != 0) {
                    // First throws if the supervisor has no payroll person row.
                    Dorlevel.HR.Entity.Logo.Employee.PersonEntity logoSupEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(p => p.EmployeeId == ent.SupervisorInfoCode));
                    int currentSupervisorId = logoEmp.SupervisorRef;
                    // Example: current SupervisorRef 120 and the supervisor's LogicalRef 145 give
                    // different texts, so the flag is set; equal references leave per's fields as
                    // they were, though it is still updated.
                    if ((EnsureForChange(currentSupervisorId.ToString(), logoSupEmp.LogicalRef.ToString()))) {
                        per.SupervisorRef = logoEmp.SupervisorRef;
                        Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.SUPREF] = 1;
                        per.ChgFields76 = 1;
                    }
                    Dorlevel.Framework.Core.DataAccess.BaseDAO.Update(per);
                    // Returns here so the no-supervisor check below is skipped.
                    return;
                }
            }
            // With no supervisor code, or a code of 0, a change is flagged whenever the current
            // SupervisorRef is anything other than 0.
            if ((EnsureForChange(logoEmp.SupervisorRef.ToString(), "0"))) {
                per.SupervisorRef = logoEmp.SupervisorRef;
                Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.SUPREF] = 1;
                per.ChgFields76 = 1;
            }
            Dorlevel.Framework.Core.DataAccess.BaseDAO.Update(per);
        }
        /// <summary>
        /// İlgili çalışanın yöneticisi değistiginde, gelen entity üzerinden çalışanın yöneticisinin bordroda ki logical ref ini aratıp personHistoryEntity üzerine saptayacağız.
        /// </summary>
        /// <param name="ent">Ldap dan gelen activitiy entity'si</param>
        public void SetSupervisorForPersonHistory(Dorlevel.HR.Entity.Employee.PositionHistoryEntity ent) {
            // Builds the same snapshot as the other Set methods, then evaluates only the
            // supervisor flag, using the rules of UpdateSupervisorForPersonHistory.
            Dorlevel.HR.Entity.Logo.Employee.PersonEntity logoEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(p => p.EmployeeId == ent.EmployeeId));
            Dorlevel.HR.Entity.Logo.Employee.FamilyEntity logoFmlyEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.FamilyEntity>(p => p.PerRef == logoEmp.LogicalRef && p.Relation == 0));
            Dorlevel.HR.Entity.Logo.Employee.PersonFinancialEntity logoPerFinEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonFinancialEntity>(p => p.PerRef == logoEmp.LogicalRef));
            Dorlevel.HR.Entity.Logo.Employee.PersonIdentityInfoEntiy persIdentity = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Entity.Logo.Employee.PersonIdentityInfoEntiy>(logoFmlyEmp.IdRef);
            Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity newPersonHistoryEnt = new Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity();
            newPersonHistoryEnt.PerRef = logoEmp.LogicalRef;
            newPersonHistoryEnt.BeginDate = this.GetHistoryRecordBeginDate(logoEmp.LogicalRef, logoEmp.InDate);
            newPersonHistoryEnt.EndDate = ent.HistoryExpireDate.Value;
            newPersonHistoryEnt.Code = logoEmp.RegistrationNumber;
            newPersonHistoryEnt.Name = ((Framework.Entity.NLookupEntity)logoEmp).Name;
            newPersonHistoryEnt.Surname = logoEmp.Surname;
            newPersonHistoryEnt.Prefix = logoEmp.Prefix;
            newPersonHistoryEnt.MidName = logoEmp.MidName;
            newPersonHistoryEnt.TaxNo = logoEmp.TaxNo;
            newPersonHistoryEnt.Status = persIdentity.Status;
            newPersonHistoryEnt.ExSurname = persIdentity.Exsurname;
            newPersonHistoryEnt.MiltStatus = persIdentity.MiltStatus;
            if ((persIdentity.MiltTermDate.CompareTo(new System.DateTime(1990, 1, 1)) > 0)) {
                newPersonHistoryEnt.MiltTermDate = persIdentity.MiltTermDate;
            }
            newPersonHistoryEnt.DrivingClass = persIdentity.DrivingClass;
            newPersonHistoryEnt.PassPortNo = persIdentity.PassportNo;
            newPersonHistoryEnt.Profession = persIdentity.Profession;
            newPersonHistoryEnt.IdTcNo = persIdentity.IdTcNo;
            newPersonHistoryEnt.SerialNo = persIdentity.SerialNo;
            newPersonHistoryEnt.RegNo = persIdentity.RegNo;
            newPersonHistoryEnt.City = persIdentity.City;
            newPersonHistoryEnt.Town = persIdentity.Town;
            newPersonHistoryEnt.Village = persIdentity.Village;
            newPersonHistoryEnt.Book = persIdentity.Book;
            newPersonHistoryEnt.Page = persIdentity.Page;
            newPersonHistoryEnt.Row_ = persIdentity.Row;
            newPersonHistoryEnt.GivenPlace = persIdentity.GivenPlace;
            newPersonHistoryEnt.GivenReason = persIdentity.GivenReason;
            if ((persIdentity.GivenDate.CompareTo(new System.DateTime(1990, 1, 1)) > 0)) {
                newPersonHistoryEnt.GivenDate = persIdentity.GivenDate;
            }
            newPersonHistoryEnt.BankNo = logoPerFinEmp.BankNo;
            newPersonHistoryEnt.BankName = logoPerFinEmp.BankName;
            newPersonHistoryEnt.BankCode = logoPerFinEmp.BranchCode;
            newPersonHistoryEnt.BankBranch = logoPerFinEmp.BankBranch;
            newPersonHistoryEnt.IBANNo = logoPerFinEmp.IBANNo;
            newPersonHistoryEnt.SpecialCode = logoEmp.SpecialCode;
            newPersonHistoryEnt.Education = logoEmp.Education;
            newPersonHistoryEnt.SupervisorRef = logoEmp.SupervisorRef;
            if ((ent.SupervisorInfoCode.HasValue)) {
                int supervisorId = ent.SupervisorInfoCode.Value;
                if (supervisorId != 0) {
                    Dorlevel.HR.Entity.Logo.Employee.PersonEntity logoSupEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(p => p.EmployeeId == ent.SupervisorInfoCode));
                    int currentSupervisorId = logoEmp.SupervisorRef;
                    if ((EnsureForChange(currentSupervisorId.ToString(), logoSupEmp.LogicalRef.ToString()))) {
                        Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.SUPREF] = 1;
                        newPersonHistoryEnt.ChgFields76 = 1;
                    }
                }
                else {
                    // A code of 0 is handled like a missing code: the flag is set when
                    // SupervisorRef is not 0.
                    if ((EnsureForChange(logoEmp.SupervisorRef.ToString(), "0"))) {
                        Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.SUPREF] = 1;
                        newPersonHistoryEnt.ChgFields76 = 1;
                    }
                }
            }
            else {
                if ((EnsureForChange(logoEmp.SupervisorRef.ToString(), "0"))) {
                    Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryFields.ChangeSet[Dorlevel.HR.DTO.Enums.Logo.Person.PersonHistoryEnum.SUPREF] = 1;
                    newPersonHistoryEnt.ChgFields76 = 1;
                }
            }
            Dorlevel.Framework.Core.DataAccess.BaseDAO.Save(newPersonHistoryEnt);
        }
        /// <summary>
        /// Changed fielde actarken bpVar daki degil eski ile yeni olmalı
        /// </summary>
        /// <param name="bpValue">Bordro Personeli</param>
        /// <param name="thrValue">Threshold anlık degisimi gerçekleşen çalışan</param>
        private static bool EnsureForChange(string bpValue, string thrValue) {
            // When Assigned holds for both values and the HR value is non-empty, a change means
            // they are not equal; an empty HR value counts as a change when the payroll value is
            // non-empty. With only one side Assigned, a non-empty value means change; otherwise
            // there is none. Examples: ("A","A") false, ("A","B") true, ("A","") true, ("","")
            // false.
            if (Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(thrValue) && Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(bpValue)) {
                if (thrValue.Length != 0) {
                    // string.Equals is ordinal and case-sensitive, so "a" against "A" counts as a
                    // change.
                    return !(bpValue.Equals(thrValue));
                }
                return bpValue.Length != 0;
            }
            if (Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(thrValue)) {
                return thrValue.Length != 0;
            }
            if (Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(bpValue)) {
                return bpValue.Length != 0;
            }
            return false;
        }
        /// <summary>
        /// Callers pass the payroll date first and the HR date second; the result is symmetric, so
        /// the order does not matter. When both are present, any difference, time included, is a
        /// change; one null is a change; both null is not.
        /// </summary>
        private static bool EnsureForChange(System.Nullable<System.DateTime> thrValue, System.Nullable<System.DateTime> bpValue) {
            if ((thrValue != null) && (bpValue != null)) {
                return (bpValue.Value.CompareTo(thrValue.Value) != 0);
            }
            return (!((thrValue == null) && (bpValue == null)));
        }
        /// <summary>
        /// Takes the history row with the latest BeginDate and returns the day after its EndDate,
        /// or inDate when there are no rows. Example: a latest row ending on the 10th of a month
        /// gives the 11th.
        /// </summary>
        private System.DateTime GetHistoryRecordBeginDate(int logicalRef, System.DateTime inDate) {
            System.DateTime beginDate = inDate;
            System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity> persHistoryRecordList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonHistoryEntity>(p => p.PerRef == logicalRef);
            System.Linq.IOrderedEnumerable<Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity> persHistoryRecordListOrdered = System.Linq.Enumerable.OrderByDescending(persHistoryRecordList, p => p.BeginDate);
            foreach (Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity persHistoryEnt in persHistoryRecordListOrdered) {
                beginDate = persHistoryEnt.EndDate.AddDays(1);
                break;
            }
            return beginDate;
        }
        /// <summary>
        /// İlgili intersect var mı kontrolü
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="date"></param>
        public bool CheckIntersectHistoryRecord(int employeeId, System.DateTime date) {
            if ((GetIntersectHistoryRecord(employeeId, date) != null)) {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Scans the person's history rows from latest BeginDate down and returns the first whose
        /// EndDate is on or after date, or null. BeginDate is not compared, so a date before every
        /// row still returns the latest row that ends after it.
        /// </summary>
        public Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity GetIntersectHistoryRecord(int employeeId, System.DateTime date) {
            Dorlevel.HR.Entity.Logo.Employee.PersonEntity logoEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(p => p.EmployeeId == employeeId));
            System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity> persHistoryRecordList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonHistoryEntity>(p => p.PerRef == logoEmp.LogicalRef);
            System.Linq.IOrderedEnumerable<Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity> persHistoryRecordListOrdered = System.Linq.Enumerable.OrderByDescending(persHistoryRecordList, p => p.BeginDate);
            foreach (Dorlevel.HR.Entity.Logo.Employee.PersonHistoryEntity persHistoryEnt in persHistoryRecordListOrdered) {
                if ((date.CompareTo(persHistoryEnt.EndDate) <= 0)) {
                    return persHistoryEnt;
                }
            }
            return null;
        }
        /// <summary>
        /// Cins yaklım dağılımı
        /// </summary>
        /// <returns></returns>
        public string GetEmployeeGenderProfileSql(System.Nullable<System.DateTime> reportDate, string companyCode) {
            // Returns SQL text, not data: {0} and {1} become parameter markers from
            // NDbUtil.GetParam, so the caller must bind COMPANYCODE and REPORTDATE; companyCode
            // and reportDate only decide which SQL is returned.
            string resultSQL = "";
            if ((!string.IsNullOrWhiteSpace(companyCode) && reportDate.HasValue)) {
                // The inner DISTINCT keeps one row per person and listed column set within the
                // entry, exit and history windows at the report date; the outer query counts
                // people per CINSIYET, with TOTAL fixed at 0.
                resultSQL = string.Format("SELECT CINSIYET, COUNT(*) KISISAY, 0 TOTAL FROM ( " + "SELECT DISTINCT OZLUKID, ADI, SOYADI, ISYERI, SICILNO, CINSIYET FROM RP_KISI_GECMIS WHERE ISYERIKOD ={0}" + " AND {1} >= GIRISTAR AND {1} <= CIKISTAR AND {1} >= BASTAR  AND {1} <= BITTAR ) " + "OZGECSABIT GROUP BY CINSIYET", Dorlevel.Framework.Persister.Database.Provider.NDbUtil.GetParam("COMPANYCODE"), Dorlevel.Framework.Persister.Database.Provider.NDbUtil.GetParam("REPORTDATE"));
            }
            else {
                // The fallback is a one-row query with zero counts.
                resultSQL = "SELECT NULL CINSIYET, 0 KISISAY, 0 TOTAL ";
            }
            return resultSQL;
        }
        /// <summary>
        /// Yaş dağılımı
        /// </summary>
        /// <returns></returns>
        public string GetEmployeeAgeProfileSql(System.Nullable<System.DateTime> reportDate, string companyCode) {
            string resultSQL = "";
            if ((!string.IsNullOrWhiteSpace(companyCode) && reportDate.HasValue)) {
                // Age is the difference of calendar years only, ignoring birthdays: a birth year
                // 28 years before the report year falls in '26-30', and a null birth date in
                // 'Bilinmiyor'. The CASE is repeated verbatim in GROUP BY, so both copies must
                // change together.
                resultSQL = string.Format("SELECT CASE WHEN " + " DOG_TARIH IS NULL THEN 'Bilinmiyor'" + " WHEN (YEAR({1})-YEAR(DOG_TARIH)) <26 THEN '25den Küçük' WHEN (YEAR({1})-YEAR(DOG_TARIH)) <31 THEN '26-30' WHEN (YEAR({1})-YEAR(DOG_TARIH)) <35 THEN '31-35' WHEN (YEAR({1})-YEAR(DOG_TARIH)) <41 THEN '36-40' WHEN (YEAR({1})-YEAR(DOG_TARIH)) <46 THEN '41-45' WHEN (YEAR({1})-YEAR(DOG_TARIH)) >=46 THEN '46dan Büyük' " + " END YASDAGILIMI," + " COUNT(*) KISISAY, 0 TOTAL" + " FROM ( " + " SELECT DISTINCT R.OZLUKID, R.ADI, R.SOYADI, R.ISYERI, R.SICILNO, R.CINSIYET, K.DOG_TARIH " + "FROM RP_KISI_GECMIS R INNER JOIN TBLKIMLIK K WITH(NOLOCK) ON R.OZLUKID = K.OZLUKID " + "WHERE ISYERIKOD ={0} AND {1} >= GIRISTAR AND {1} <= CIKISTAR AND {1} >= BASTAR AND {1} <= BITTAR " + ")OZGECSABIT " + "GROUP BY CASE WHEN " + " DOG_TARIH IS NULL THEN 'Bilinmiyor'" + " WHEN (YEAR({1})-YEAR(DOG_TARIH)) <26 THEN '25den Küçük' WHEN (YEAR({1})-YEAR(DOG_TARIH)) <31 THEN '26-30' WHEN (YEAR({1})-YEAR(DOG_TARIH)) <35 THEN '31-35' WHEN (YEAR({1})-YEAR(DOG_TARIH)) <41 THEN '36-40' WHEN (YEAR({1})-YEAR(DOG_TARIH)) <46 THEN '41-45' WHEN (YEAR({1})-YEAR(DOG_TARIH)) >=46 THEN '46dan Büyük'" + " END", Dorlevel.Framework.Persister.Database.Provider.NDbUtil.GetParam("COMPANYCODE"), Dorlevel.Framework.Persister.Database.Provider.NDbUtil.GetParam("REPORTDATE"));
            }
            else {
                resultSQL = "SELECT NULL YASDAGILIMI, 0 KISISAY, 0 TOTAL ";
            }
            return resultSQL;
        }
        /// <summary>
        /// Eğitim-Öğrenim dağılımı
        /// </summary>
        /// <param name="reportDate"></param>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        public string GetEmployeeStudyProfileSql(System.Nullable<System.DateTime> reportDate, string companyCode) {
            string resultSQL = "";
            if ((!string.IsNullOrWhiteSpace(companyCode) && reportDate.HasValue)) {
                // Education letter codes map to the labels in the CASE, and anything else to
                // 'Diğer'; this query also requires the report date to fall within HISBEGDATE and
                // HISENDDATE.
                resultSQL = string.Format("SELECT CASE " + "   WHEN BITIRDIGITAHSILI= 'K' THEN 'Okur Yazar'" + "   WHEN BITIRDIGITAHSILI= 'I' THEN 'İlkokul'" + "   WHEN BITIRDIGITAHSILI= 'O' THEN 'Ortaokul'" + "   WHEN BITIRDIGITAHSILI= 'L' THEN 'Lise'" + "   WHEN BITIRDIGITAHSILI= 'Y' THEN 'Yüksek Okul'" + "   WHEN BITIRDIGITAHSILI= 'S' THEN 'Üniversite' " + "   WHEN BITIRDIGITAHSILI= 'U' THEN 'Yüksek Lisans'" + "   WHEN BITIRDIGITAHSILI= 'D' THEN 'Doktora'" + "    ELSE 'Diğer' END BITIRDIGITAHSILI," + " COUNT(*) KISISAY, 0 TOTAL" + " FROM ( " + " SELECT DISTINCT OZLUKID, ADI, SOYADI, ISYERI, SICILNO, CINSIYET, BITIRDIGITAHSILI FROM RP_KISI_GECMIS WHERE ISYERIKOD ={0}" + " AND {1} >= GIRISTAR AND {1} <= CIKISTAR AND {1} >= BASTAR AND {1} <= BITTAR " + " AND {1} >= HISBEGDATE AND {1} <= HISENDDATE) OZGECSABIT " + " GROUP BY CASE " + "   WHEN BITIRDIGITAHSILI= 'K' THEN 'Okur Yazar'" + "   WHEN BITIRDIGITAHSILI= 'I' THEN 'İlkokul'" + "   WHEN BITIRDIGITAHSILI= 'O' THEN 'Ortaokul'" + "   WHEN BITIRDIGITAHSILI= 'L' THEN 'Lise'" + "   WHEN BITIRDIGITAHSILI= 'Y' THEN 'Yüksek Okul'" + "   WHEN BITIRDIGITAHSILI= 'S' THEN 'Üniversite' " + "   WHEN BITIRDIGITAHSILI= 'U' THEN 'Yüksek Lisans'" + "   WHEN BITIRDIGITAHSILI= 'D' THEN 'Doktora'" + "    ELSE 'Diğer' END", Dorlevel.Framework.Persister.Database.Provider.NDbUtil.GetParam("COMPANYCODE"), Dorlevel.Framework.Persister.Database.Provider.NDbUtil.GetParam("REPORTDATE"));
            }
            else {
                resultSQL = "SELECT NULL DOG_TARIH, 0 KISISAY, 0 TOTAL ";
            }
            return resultSQL;
        }
        /// <summary>
        /// Beyaz Yaka - Mavi Yaka Dağılımı
        /// </summary>
        /// <param name="reportDate"></param>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        public string GetEmployeeCollarProfileSql(System.Nullable<System.DateTime> reportDate, string companyCode) {
            string resultSQL = "";
            if ((!string.IsNullOrWhiteSpace(companyCode) && reportDate.HasValue)) {
                // Counts people per stored MAVIBEYAZYAKA value; unlike the other profiles there is
                // no TOTAL column.
                resultSQL = string.Format("SELECT MAVIBEYAZYAKA, COUNT(*) KISISAY FROM ( " + " SELECT DISTINCT OZLUKID, ADI, SOYADI, ISYERI, SICILNO, MAVIBEYAZYAKA FROM RP_KISI_GECMIS WHERE ISYERIKOD ={0}" + " AND {1} >= GIRISTAR AND {1} <= CIKISTAR AND {1} >= BASTAR AND {1} <= BITTAR " + " AND {1} >= HISBEGDATE AND {1} <= HISENDDATE) OZGECSABIT GROUP BY MAVIBEYAZYAKA", Dorlevel.Framework.Persister.Database.Provider.NDbUtil.GetParam("COMPANYCODE"), Dorlevel.Framework.Persister.Database.Provider.NDbUtil.GetParam("REPORTDATE"));
            }
            else {
                resultSQL = "SELECT NULL DOG_TARIH, 0 KISISAY, 0 TOTAL ";
            }
            return resultSQL;
        }
        /// <summary>
        /// Kıdem Dağılımı
        /// </summary>
        /// <param name="reportDate"></param>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        public string GetEmployeeLevelProfileSql(System.Nullable<System.DateTime> reportDate, string companyCode) {
            string resultSQL = "";
            if ((!string.IsNullOrWhiteSpace(companyCode) && reportDate.HasValue)) {
                // Seniority is the year difference from BUNYE_GIRTAR: 4 falls in '3-5 Yıl', and 15
                // or more in '15 Yıl ve Üstü'. A null entry date makes every WHEN unknown and
                // lands in 'Diğer'. The CASE is repeated in GROUP BY.
                resultSQL = string.Format("SELECT " + "CASE " + " WHEN YEAR({1})-YEAR(BUNYE_GIRTAR) <1 THEN '0-1 Yıl'" + " WHEN YEAR({1})-YEAR(BUNYE_GIRTAR) <3 THEN '1-3 Yıl'" + " WHEN YEAR({1})-YEAR(BUNYE_GIRTAR) <5 THEN '3-5 Yıl'" + " WHEN YEAR({1})-YEAR(BUNYE_GIRTAR) <10 THEN '5-10 Yıl'" + " WHEN YEAR({1})-YEAR(BUNYE_GIRTAR) <15 THEN '10-15 Yıl'" + " WHEN YEAR({1})-YEAR(BUNYE_GIRTAR) >=15 THEN '15 Yıl ve Üstü' "+" ELSE 'Diğer'" + " END KIDEM," + " COUNT(*) KISISAY" + " FROM ( " + " SELECT DISTINCT OZLUKID, ADI, SOYADI, ISYERI, SICILNO, BUNYE_GIRTAR FROM RP_KISI_GECMIS WHERE ISYERIKOD ={0}" + " AND {1} >= GIRISTAR AND {1} <= CIKISTAR AND {1} >= BASTAR AND {1} <= BITTAR " + " AND {1} >= HISBEGDATE AND {1} <= HISENDDATE) OZGECSABIT GROUP BY CASE " + " WHEN YEAR({1})-YEAR(BUNYE_GIRTAR) <1 THEN '0-1 Yıl'" + " WHEN YEAR({1})-YEAR(BUNYE_GIRTAR) <3 THEN '1-3 Yıl'" + " WHEN YEAR({1})-YEAR(BUNYE_GIRTAR) <5 THEN '3-5 Yıl'" + " WHEN YEAR({1})-YEAR(BUNYE_GIRTAR) <10 THEN '5-10 Yıl'" + " WHEN YEAR({1})-YEAR(BUNYE_GIRTAR) <15 THEN '10-15 Yıl'" + " WHEN YEAR({1})-YEAR(BUNYE_GIRTAR) >=15 THEN '15 Yıl ve Üstü' "+ " ELSE 'Diğer'" + " END ", Dorlevel.Framework.Persister.Database.Provider.NDbUtil.GetParam("COMPANYCODE"), Dorlevel.Framework.Persister.Database.Provider.NDbUtil.GetParam("REPORTDATE"));
            }
            else {
                resultSQL = "SELECT NULL DOG_TARIH, 0 KISISAY, 0 TOTAL ";
            }
            return resultSQL;
        }
        /// <summary>
        /// İlgili banka firma select2 için
        /// </summary>
        /// <param name="text">aratılan text.</param>
        /// <param name="p1">sayfanın 1.</param>
        /// <param name="p2">sayfada kaç eleman.</param>
        /// <returns></returns>
        public Dorlevel.Framework.Core.DataAccess.Result.PageOf<Dorlevel.HR.Entity.Common.CompanyEntity> GetCompany(string text, int p1 = 1, int p2 = 10) {
            using (Dorlevel.Framework.Persister.NPersister session = new Dorlevel.Framework.Persister.NPersister()) {
                // The search text is wrapped in % for a contains match, and the firm number comes
                // from the current logon's CompanyId.
                NHibernate.IQuery query = session.GetNamedQuery("GetCapiDivAsCompany")
                    .SetInt32("firmNr", Dorlevel.HR.Lib.LogonDetail.Current.CompanyId)
                    .SetString("text", "%" + text + "%");
                // AliasToBean fills CompanyEntity by matching the query's column aliases to its
                // property names.
                query.SetResultTransformer(NHibernate.Transform.Transformers.AliasToBean<Dorlevel.HR.Entity.Common.CompanyEntity>());
                System.Collections.Generic.IList<Dorlevel.HR.Entity.Common.CompanyEntity> results = query.List<Dorlevel.HR.Entity.Common.CompanyEntity>();
                // Every match is returned; p1 and p2 are only copied into PageNumber and PageSize,
                // and Total is not set.
                return new Dorlevel.Framework.Core.DataAccess.Result.PageOf<Dorlevel.HR.Entity.Common.CompanyEntity> {
                    PageOfResults = results,
                    PageNumber = p1,
                    PageSize = p2
                };
            }
        }
        /// <summary>
        /// Çalışanın bordrodaki şirketini getirir. 
        /// </summary>
        /// <param name="employeeId"></param>
        /// <returns></returns>
        public System.Collections.Generic.List<Dorlevel.Framework.Entity.CodeNameEntity> GetPayrollCompanies(int employeeId) {
            return Dorlevel.HR.DataAccess.Employee.EmployeeDAO.GetPayrollCompaniesLogo(employeeId);
        }
        public int? GetGroupId(int employeeId) {
            return Dorlevel.HR.DataAccess.Employee.EmployeeDAO.GetPayrollCompaniesCountLogo(employeeId);
        }
        public string GetDisabilityDegreeDesc(string degree) {
            // Degrees "1" to "6" map to translated resource texts; any other string, null
            // included, is returned unchanged, so "7" comes back as "7".
            switch (degree) {
                case "1":
                    return Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangEmployee.Logobordrodegree1);
                case "2":
                    return Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangEmployee.Logobordrodegree2);
                case "3":
                    return Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangEmployee.Logobordrodegree3);
                case "4":
                    return Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangEmployee.Logobordrodegree4);
                case "5":
                    return Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangEmployee.Logobordrodegree5);
                case "6":
                    return Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangEmployee.Logobordrodegree6);
            }
            return degree;
        }
        /// <summary>
        /// Stipulated Rollback
        /// </summary>
        /// <param name="list"></param>
        /// <param name="pntList"></param>
        public void RollbackItems(int[] list, System.Collections.Generic.List<string> pntList = null) {
            // Undoes Migrate for the given absence ids in one session committed after the loop;
            // plans already used by payroll are skipped and reported.
            if (list != null) {
                using (Dorlevel.Framework.Persister.NPersister _session = new Dorlevel.Framework.Persister.NPersister()) {
                    foreach (int i in list) {
                        Dorlevel.HR.Entity.Employee.AbsenteeEntity absence = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Dorlevel.HR.Entity.Employee.AbsenteeEntity>(i);
                        // The absence's LLogicalRef, written by Migrate, leads to its activity
                        // plan row.
                        Dorlevel.HR.Entity.Logo.Employee.ActivitiyPlanEntity activityPlan = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Dorlevel.HR.Entity.Logo.Employee.ActivitiyPlanEntity>(absence.LLogicalRef);
                        // PntStatus 2 or 3 leaves the plan in place; when pntList is given, a
                        // message with the person's name and the plan's begin date is added to it.
                        if (activityPlan.PntStatus == 2 || activityPlan.PntStatus == 3) {
                            var pers = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Dorlevel.HR.Entity.Logo.Employee.PersonEntity>(activityPlan.PerRef);
                            if (pntList != null) pntList.Add(((Framework.Entity.NLookupEntity)pers).Name + ' ' + pers.Surname + " çalışanının " + activityPlan.BegDate.ToShortDateString() + " tarihli izin kaydı bordroda kullanıldığı için geri alınmadı.");
                            continue;
                        }
                        // Day or hour basis is recomputed from the first linked absence with the
                        // same rule Migrate used, so the reversal mirrors the original adjustment.
                        bool is_sebepsiz = true;
                        System.Collections.Generic.IList<Dorlevel.HR.Entity.Employee.AbsenteeEntity> employeeAbsenceList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Dorlevel.HR.Entity.Employee.AbsenteeEntity>(p => p.LLogicalRef == activityPlan.LogicalRef);
                        if ((employeeAbsenceList.Count > 0)) {
                            if (employeeAbsenceList.First().RealisationHours != null && (double)employeeAbsenceList.First().RealisationHours != 0)
                                is_sebepsiz = false;
                            // Clearing LLogicalRef unlinks the absence, so a later rollback will
                            // not find it and a new Migrate can link it again.
                            employeeAbsenceList.First().LLogicalRef = null;
                            Dorlevel.Framework.Core.DataAccess.BaseDAO.Update(employeeAbsenceList.First());
                        }
                        // Aktivite plan tablosundan silme
                        Dorlevel.Framework.Core.DataAccess.BaseDAO.Delete(activityPlan);
                        // The activity and the leave row are looked up after the delete, using
                        // values already held in activityPlan.
                        System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.ActivitiyEntity> activity = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Dorlevel.HR.Entity.Logo.Employee.ActivitiyEntity>(p => p.LogicalRef == activityPlan.ActivityRef);
                        // The leave row is matched by the year of the plan's BegDate; as in
                        // Migrate, only a single match is adjusted.
                        System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.VacTransEntity> vacTransList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Dorlevel.HR.Entity.Logo.Employee.VacTransEntity>(p => p.Perref == activityPlan.PerRef && p.Year == activityPlan.BegDate.Year);
                        DateTime date = employeeAbsenceList.First().RealisationBeginDate.HasValue ? (DateTime)employeeAbsenceList.First().RealisationBeginDate : employeeAbsenceList.First().AbsenteeBeginDate;
                        Dorlevel.HR.Entity.Logo.Employee.PersonEntity emp = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Dorlevel.HR.Entity.Logo.Employee.PersonEntity>(activityPlan.PerRef);
                        if (vacTransList.Count == 1) {
                            Dorlevel.HR.Entity.Logo.Employee.VacTransEntity vacTrans = vacTransList[0];
                            // Subtracts exactly what Migrate added: days as int, or hours divided
                            // by the work time on the realised begin date, from UsedNumber for
                            // VacListStatus 1 or AddNumber for 2. Example: 4 hours at WorkTime 8
                            // subtracts 0.5.
                            if ((activity[0].VacListStatus == 1)) {
                                if (is_sebepsiz) {
                                    vacTrans.UsedNumber -= Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(employeeAbsenceList.First().RealisationDays);
                                }
                                else {
                                    double approvalWorkTime = GetWorkTime(emp.FirmNumber, emp.LocNumber, date);
                                    vacTrans.UsedNumber -= (float)(Dorlevel.Framework.Utils.Extensions.CommonExtension.ToDouble(employeeAbsenceList.First().RealisationHours) / approvalWorkTime);
                                }
                            }
                            else {
                                if ((activity[0].VacListStatus == 2)) {
                                    if (is_sebepsiz) {
                                        vacTrans.AddNumber -= Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(employeeAbsenceList.First().RealisationDays);
                                    }
                                    else {
                                        double approvalWorkTime = GetWorkTime(emp.FirmNumber, emp.LocNumber, date);
                                        vacTrans.AddNumber -= (float)(Dorlevel.Framework.Utils.Extensions.CommonExtension.ToDouble(employeeAbsenceList.First().RealisationHours) / approvalWorkTime);
                                    }
                                }
                            }
                            Dorlevel.Framework.Core.DataAccess.BaseDAO.Update(vacTrans);
                        }
                    }
                    _session.Commit();
                }
            }
        }
        public int Rollback(System.DateTime startDate, System.DateTime endDate, System.Collections.Generic.List<string> pntList = null) {
            // Selects active plans (ActivityStatus 1) lying wholly inside the range: BegDate on or
            // after startDate and EndDate on or before endDate.
            System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.ActivitiyPlanEntity> planEntityList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Dorlevel.HR.Entity.Logo.Employee.ActivitiyPlanEntity>(t => t.BegDate >= startDate && t.EndDate <= endDate && t.ActivityStatus == 1);
            // counter starts at the number selected and drops by one for each skipped plan, so it
            // ends as the number rolled back. Example: 5 selected with 2 used by payroll returns
            // 3.
            int counter = System.Linq.Enumerable.Count(planEntityList);
            // All deletes and updates run in one explicit transaction. Any exception rolls it back
            // and returns -1 instead of a count, and pntList may then still hold messages for
            // plans handled before the failure.
            Dorlevel.Framework.Persister.Transaction.NTransaction transaction = Dorlevel.Framework.Persister.Transaction.NTransaction.BeginTransaction();
            bool is_sebepsiz;
            try {
                foreach (Dorlevel.HR.Entity.Logo.Employee.ActivitiyPlanEntity activityPlan in planEntityList) {
                    if (activityPlan.PntStatus == 2 || activityPlan.PntStatus == 3) {
                        counter--;
                        Dorlevel.HR.Entity.Logo.Employee.PersonEntity pers = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Dorlevel.HR.Entity.Logo.Employee.PersonEntity>(activityPlan.PerRef);
                        if (pntList != null) pntList.Add(((Framework.Entity.NLookupEntity)pers).Name + ' ' + pers.Surname + " çalışanının " + activityPlan.BegDate.ToShortDateString() + " tarihli izin kaydı bordroda kullanıldığı için geri alınmadı.");
                        continue;
                    }
                    is_sebepsiz = true;
                    System.Collections.Generic.IList<Dorlevel.HR.Entity.Employee.AbsenteeEntity> employeeAbsenceList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Dorlevel.HR.Entity.Employee.AbsenteeEntity>(i => i.LLogicalRef == activityPlan.LogicalRef);
                    if ((employeeAbsenceList.Count > 0)) {
                        if (employeeAbsenceList.First().RealisationHours != null && (double)employeeAbsenceList.First().RealisationHours != 0)
                            is_sebepsiz = false;
                        employeeAbsenceList.First().LLogicalRef = null;
                        Dorlevel.Framework.Core.DataAccess.BaseDAO.Update(employeeAbsenceList.First());
                    }
                    Dorlevel.Framework.Core.DataAccess.BaseDAO.Delete(activityPlan);
                    System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.ActivitiyEntity> activity = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Dorlevel.HR.Entity.Logo.Employee.ActivitiyEntity>(p => p.LogicalRef == activityPlan.ActivityRef);
                    System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.VacTransEntity> vacTransList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Dorlevel.HR.Entity.Logo.Employee.VacTransEntity>(i => i.Perref == activityPlan.PerRef && i.Year == activityPlan.BegDate.Year);
                    // Without a linked absence, the plan's own BegDate is used as the work-time
                    // date.
                    DateTime date = employeeAbsenceList.Count > 0 ? (employeeAbsenceList.First().RealisationBeginDate.HasValue ? (DateTime)employeeAbsenceList.First().RealisationBeginDate : employeeAbsenceList.First().AbsenteeBeginDate) : activityPlan.BegDate;
                    Dorlevel.HR.Entity.Logo.Employee.PersonEntity emp = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Dorlevel.HR.Entity.Logo.Employee.PersonEntity>(activityPlan.PerRef);
                    // Balances change only when a linked absence exists and exactly one leave row
                    // matches; a plan with no linked absence is still deleted.
                    if (vacTransList.Count == 1 && employeeAbsenceList.Count > 0) {
                        Dorlevel.HR.Entity.Logo.Employee.VacTransEntity vacTrans = vacTransList[0];
                        if ((activity[0].VacListStatus == 1)) {
                            if (is_sebepsiz) {
                                vacTrans.UsedNumber -= Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(employeeAbsenceList.First().RealisationDays);
                            }
                            else {
                                double approvalWorkTime = GetWorkTime(emp.FirmNumber, emp.LocNumber, date);
                                vacTrans.UsedNumber -= (float)(Dorlevel.Framework.Utils.Extensions.CommonExtension.ToDouble(employeeAbsenceList.First().RealisationHours) / approvalWorkTime);
                            }
                        }
                        else {
                            if ((activity[0].VacListStatus == 2)) {
                                if (is_sebepsiz) {
                                    vacTrans.AddNumber -= Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(employeeAbsenceList.First().RealisationDays);
                                }
                                else {
                                    double approvalWorkTime = GetWorkTime(emp.FirmNumber, emp.LocNumber, date);
                                    vacTrans.AddNumber -= (float)(Dorlevel.Framework.Utils.Extensions.CommonExtension.ToDouble(employeeAbsenceList.First().RealisationHours) / approvalWorkTime);
                                }
                            }
                        }
                        Dorlevel.Framework.Core.DataAccess.BaseDAO.Update(vacTrans);
                    }
                }
                transaction.Commit();
            }
            catch {
                transaction.Rollback();
                return -1;
            }
            finally {
                if ((transaction != null)) {
                    transaction.Dispose();
                }
            }
            return counter;
        }
        public Dorlevel.HR.DTO.Absentee.AbsenteeMaxUsageModel CheckMaxUsageControl(int employeeId, int absenceTypeId, string requestedDurationType, double minutes, double duration, System.DateTime absenteeBeginDate) {
            // Compares a requested duration with the minimum and maximum of the matching payroll
            // activity and classifies it as Below, Over or Appropriate.
            Dorlevel.HR.DTO.Absentee.AbsenteeMaxUsageModel result = new Dorlevel.HR.DTO.Absentee.AbsenteeMaxUsageModel();
            Dorlevel.HR.Entity.Absentee.AbsenceTypeEntity absenceType = Dorlevel.Framework.Core.DataAccess.BaseDAO.Get<Dorlevel.HR.Entity.Absentee.AbsenceTypeEntity>(absenceTypeId);
            int durType = 0;
            // The duration kind is recognised by comparing with the translated Hour text in the
            // current language; any other text is treated as days (0).
            if (requestedDurationType == Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangHRCommon.Hour)) {
                durType = 1;
            }
            // The absence type's Code must be numeric; Convert.ToInt32 throws FormatException
            // otherwise.
            int activityTypeCode = System.Convert.ToInt32(absenceType.Code);
            System.Collections.Generic.IList<Dorlevel.HR.Entity.Logo.Employee.ActivitiyEntity> activityList = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Dorlevel.HR.Entity.Logo.Employee.ActivitiyEntity>(p => p.ActivityType == activityTypeCode && p.ActivityTimeType == durType);
            if (activityList.Count == 0) {
                throw new Dorlevel.HR.Lib.Integration.MigrationException(string.Format(Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangAbsence.Logomigeronotfound), absenceType.Name));
            }
            Dorlevel.HR.Entity.Logo.Employee.ActivitiyEntity firstActivity = System.Linq.Enumerable.First(activityList);
            // Bounds are inclusive: with MinDay 1 and MaxDay 5, durations 1 to 5 are Appropriate,
            // 0.5 is Below and 6 is Over. The message shows both bounds and the unit word.
            if ((firstActivity.MinDay > duration)) {
                result.Description = string.Format(Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangAbsence.MaxUsageControlForDay), firstActivity.MinDay, firstActivity.MaxDay, ((durType == 1) ? Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangAbsence.Hour) : Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangAbsence.Day)));
                result.Type = Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Below;
                return result;
            }
            if ((firstActivity.MaxDay < duration)) {
                result.Description = string.Format(Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangAbsence.MaxUsageControlForDay), firstActivity.MinDay, firstActivity.MaxDay, ((durType == 1) ? Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangAbsence.Hour) : Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangAbsence.Day)));
                result.Type = Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Over;
                return result;
            }
            result.Description = "";
            result.Type = Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Appropriate;
            return result;
        }
        /// <summary>
        /// isAllTypes true göndrilir ise tüm mazeret izinlerindeki bilgileri getiriyor false göndrilirse istenilen absence tipi içindeki dataları getiriyor. 
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="absenteeBeginDate"></param>
        /// <param name="maxPeriodType"></param>
        /// <param name="maxPeriod"></param>
        /// <param name="isHourly"></param>
        /// <param name="requestedTime"></param>
        /// <param name="absenceType"></param>
        /// <param name="isAllTypes"></param>
        /// <returns></returns>
        public double GetAbsenceUsedDays(int employeeId, System.DateTime absenteeBeginDate, System.Nullable<int> maxPeriodType, System.Nullable<int> maxPeriod, bool isHourly, System.Nullable<double> requestedTime, string absenceType, bool isAllTypes) {
            // Sums the employee's absences approved at all three stages ('K') that begin after a
            // window start, converts the total to the requested unit and adds requestedTime.
            Dorlevel.HR.Entity.Logo.Employee.PersonEntity logoEmp = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.PersonEntity>(i => i.EmployeeId == employeeId));
            System.Collections.Generic.IList<Dorlevel.HR.Entity.Employee.AbsenteeEntity> absences = new System.Collections.Generic.List<Dorlevel.HR.Entity.Employee.AbsenteeEntity>();
            // maxPeriodType 0 looks back maxPeriod months from the absence begin date, 1 looks
            // back maxPeriod years, and 2 starts at 1 January of the current year by the system
            // clock. Any other value, null included, leaves the list empty, so only requestedTime
            // is returned.
            if (maxPeriodType == 0) {
                DateTime scanBeginDate = absenteeBeginDate.AddMonths(-(int)maxPeriod);
                // The begin date must be strictly after the window start; an absence starting
                // exactly on it is excluded.
                absences = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Dorlevel.HR.Entity.Employee.AbsenteeEntity>(i => i.EmployeeId == employeeId && i.AbsenteeBeginDate > scanBeginDate && i.InternalRealisationState == 'K' && i.InternalRealisationSupervisorConfirmation == 'K' && i.InternalRequestSupervisorConfirmation == 'K');
            }
            else if (maxPeriodType == 1) {
                DateTime scanBeginDate = absenteeBeginDate.AddYears(-(int)maxPeriod);
                absences = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Dorlevel.HR.Entity.Employee.AbsenteeEntity>(i => i.EmployeeId == employeeId && i.AbsenteeBeginDate > scanBeginDate && i.InternalRealisationState == 'K' && i.InternalRealisationSupervisorConfirmation == 'K' && i.InternalRequestSupervisorConfirmation == 'K');
            }
            else if (maxPeriodType == 2) {
                DateTime firstDayOfTheYear = new System.DateTime(System.DateTime.Now.Year, 1, 1);
                absences = Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Dorlevel.HR.Entity.Employee.AbsenteeEntity>(i => i.EmployeeId == employeeId && i.AbsenteeBeginDate > firstDayOfTheYear && i.InternalRealisationState == 'K' && i.InternalRealisationSupervisorConfirmation == 'K' && i.InternalRequestSupervisorConfirmation == 'K');
            }
            double? usedDay = 0;
            double? usedHour = 0;
            double? totalUsed = 0;
            foreach (Dorlevel.HR.Entity.Employee.AbsenteeEntity item in absences) {
                // A record counts in days when RealisationDays is above 0, otherwise its
                // RealisationHours are added; with isAllTypes false, only records whose
                // AbsenteeTypeId equals ToInt(absenceType) are summed.
                if (isAllTypes) {
                    if ((item.RealisationDays ?? 0) > 0)
                        usedDay = usedDay + item.RealisationDays;
                    else
                        usedHour = usedHour + item.RealisationHours;
                }
                else {
                    if (item.AbsenteeTypeId == Dorlevel.Framework.Utils.Extensions.CommonExtension.ToInt(absenceType)) {
                        if ((item.RealisationDays ?? 0) > 0)
                            usedDay = usedDay + item.RealisationDays;
                        else
                            usedHour = usedHour + item.RealisationHours;
                    }
                }
            }
            {
                // The daily work time converts between units. Example with 2 days, 4 hours, work
                // time 8 and requestedTime 1: hourly gives 2*8+4+1 = 21, and daily gives 4/8+2+1 =
                // 3.5.
                double personWorkTime = GetWorkTime(logoEmp.FirmNumber, logoEmp.LocNumber, absenteeBeginDate);
                if (isHourly) {
                    totalUsed = usedDay * personWorkTime;
                    totalUsed = totalUsed + usedHour;
                }
                else {
                    totalUsed = usedHour / personWorkTime;
                    totalUsed = totalUsed + usedDay;
                }
                totalUsed = totalUsed + requestedTime;
                return (double)totalUsed;
            }
        }
        public Dorlevel.HR.DTO.Absentee.AbsenteeMaxUsageModel CheckMaxLimitByPeriodControl(int employeeId, int absenceTypeCode, System.DateTime absenteeBeginDate, string requestedDurationType, bool isHourly, System.Nullable<double> requestedTime) {
            Dorlevel.HR.DTO.Absentee.AbsenteeMaxUsageModel result = new Dorlevel.HR.DTO.Absentee.AbsenteeMaxUsageModel();
            // The activity time type is 0 when requestedDurationType equals the translated Day
            // text, otherwise 1; First throws if no activity matches.
            Dorlevel.HR.Entity.Logo.Employee.ActivitiyEntity firstActivity = System.Linq.Enumerable.First(Dorlevel.Framework.Core.DataAccess.BaseDAO.GetByExpression<Entity.Logo.Employee.ActivitiyEntity>(i => i.ActivityType == absenceTypeCode && i.ActivityTimeType == (requestedDurationType == Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangHRCommon.Day) ? 0 : 1)));
            // isAllTypes is true, so usage across all absence types counts toward this activity's
            // MaxDayLimit, and the absenceTypeCode string passed along does not narrow it.
            double usedDays = GetAbsenceUsedDays(employeeId, absenteeBeginDate, firstActivity.MaxPeriodType, firstActivity.MaxPeriod, isHourly, requestedTime, absenceTypeCode.ToString(), true);
            // Only usage strictly above the limit is Over; usage equal to MaxDayLimit is still
            // Appropriate.
            if ((usedDays > firstActivity.MaxDayLimit)) {
                result.Type = Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Over;
                // The "\\n\\n" literal puts backslash-n character pairs into the text, not line
                // breaks.
                result.Description = Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangAbsence.AbsenceMaxUsageControlBeginningMsg) + " " + firstActivity.MaxDayLimit + " " + requestedDurationType + "\\n\\n" +
                                Dorlevel.Framework.Resource.NLanguageResource.Translate(Dorlevel.HR.Resource.LangAbsence.AddTheRequest);
            }
            else {
                result.Type = Dorlevel.HR.Entity.Enums.Absence.MaxUsageControlEnum.Appropriate;
                result.Description = "";
            }
            return result;
        }
        public Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum GetAbsenceWarningType(int employeeId) {
            // Passes parameter number 2 to GetWarningType; the max-limit variant below passes 1,
            // and both share the same cached settings.
            return GetWarningType(employeeId, 2);
        }
        public Dorlevel.HR.Entity.Enums.Common.WarningTypeEnum GetAbsenceMaxLimitWarningType(int employeeId) {
            return GetWarningType(employeeId, 1);
        }
        /// <summary>
        /// To record migrated records 
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="annualAbsenceList"></param>
        /// <param name="positionCode"></param>
        /// <param name="departmentCode"></param>
        /// <param name="unitCode"></param>
        /// <param name="mainRegionCode"></param>
        /// <param name="subRegionCode"></param>
        /// <param name="sectionCode"></param>
        /// <returns></returns>
        public Dorlevel.Framework.Core.DataAccess.Result.PageOf<Dorlevel.HR.Entity.Employee.AbsenteeMigrationEntity> ShowAllMigratedRecords(System.Nullable<int> employeeId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, int[] annualAbsenceList, int pageSize, int page, System.Collections.Generic.IList<Dorlevel.Framework.Core.DataAccess.Criteria.NOrder> sortingList, Dorlevel.Framework.Core.DataAccess.Criteria.NCriteria filter, string positionCode, string departmentCode, string unitCode, string mainRegionCode, string subRegionCode, string sectionCode) {
            using (Dorlevel.Framework.Persister.NPersister _session = new Dorlevel.Framework.Persister.NPersister()) {
                // The base filter keeps unconsolidated records of the given absence types,
                // approved in realisation and by the supervisor, that have been migrated, meaning
                // their LLogicalRef is set.
                NHibernate.ICriteria criteria = _session.CreateCriteria<Entity.Employee.AbsenteeMigrationEntity>("r")
                                                       .Add(NHibernate.Criterion.Restrictions.IsNull("r.ConsolidatedRecordId"))
                                                       .Add(NHibernate.Criterion.Restrictions.Eq("r.InternalRealisationState", 'K'))
                                                       .Add(NHibernate.Criterion.Restrictions.In("r.AbsenteeTypeId", annualAbsenceList))
                                                       .Add(NHibernate.Criterion.Restrictions.Eq("r.InternalRealisationSupervisorConfirmation", 'K'))
                                                       .Add(NHibernate.Criterion.Restrictions.IsNotNull("r.LLogicalRef"));
                // Start and end dates select records that overlap the range: back-to-work on or
                // after startDate, and begin on or before endDate.
                if ((Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(startDate))) {
                    criteria.Add(NHibernate.Criterion.Restrictions.Ge("r.RealisationBackToWorkDate", startDate));
                }
                if ((Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(endDate))) {
                    criteria.Add(NHibernate.Criterion.Restrictions.Le("r.RealisationBeginDate", endDate));
                }
                if ((Dorlevel.Framework.Utils.Extensions.CommonExtension.Assigned(employeeId))) {
                    // An employeeId of 0 is treated like no employee filter.
                    if((((int)employeeId == 0)) == false) {
                        criteria.Add(NHibernate.Criterion.Restrictions.Eq("r.EmployeeId", employeeId));
                    }
                }
                if ((!string.IsNullOrWhiteSpace(positionCode))) {
                    criteria.Add(NHibernate.Criterion.Restrictions.Eq("r.PositionCode", positionCode));
                }
                if ((!string.IsNullOrWhiteSpace(mainRegionCode))) {
                    criteria.Add(NHibernate.Criterion.Restrictions.Eq("r.MainRegionCode", mainRegionCode));
                }
                if ((!string.IsNullOrWhiteSpace(subRegionCode))) {
                    criteria.Add(NHibernate.Criterion.Restrictions.Eq("r.SubRegionCode", subRegionCode));
                }
                if ((!string.IsNullOrWhiteSpace(departmentCode))) {
                    criteria.Add(NHibernate.Criterion.Restrictions.Eq("r.DepartmentCode", departmentCode));
                }
                if ((!string.IsNullOrWhiteSpace(sectionCode))) {
                    criteria.Add(NHibernate.Criterion.Restrictions.Eq("r.SectionCode", sectionCode));
                }
                if ((!string.IsNullOrWhiteSpace(unitCode))) {
                    criteria.Add(NHibernate.Criterion.Restrictions.Eq("r.UnitCode", unitCode));
                }
                criteria.WhereAllByAlias(filter, new System.Collections.Specialized.OrderedDictionary());
                // The row count is cloned from the filtered criteria before ordering and paging
                // are added, and its orders are cleared, so Total counts all matches and not just
                // one page.
                NHibernate.ICriteria rowCountCriteria = NHibernate.CriteriaTransformer.Clone(criteria).SetProjection(NHibernate.Criterion.Projections.RowCountInt64());
                rowCountCriteria.ClearOrders();
                criteria.OrderAllByAlias(sortingList, new System.Collections.Specialized.OrderedDictionary());
                // page is 1-based: page 3 with pageSize 20 skips 40 rows.
                criteria.SetMaxResults(pageSize).SetFirstResult((page - 1) * pageSize);
                return new Dorlevel.Framework.Core.DataAccess.Result.PageOf<Dorlevel.HR.Entity.Employee.AbsenteeMigrationEntity> {
                    Total = System.Convert.ToInt32(rowCountCriteria.UniqueResult()),
                    PageNumber = page,
                    PageOfResults = criteria.List<Dorlevel.HR.Entity.Employee.AbsenteeMigrationEntity>(),
                };
            }
        }
    }
}
