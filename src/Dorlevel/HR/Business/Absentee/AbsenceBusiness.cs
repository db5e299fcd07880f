/*
 * Gathers the leave and absence logic for the HR module: it reads and checks absence-definition
 * values, lists earned, used and closed leave, and counts the working days an absence spans. It
 * also forwards usage-limit checks to the payroll integration for the given payroll mode. It
 * builds and mails the annual leave book: GetAnnualAbsence groups realised absences by year,
 * GetBasedDateOfAnnualLeave fixes the anniversary date, and GetAnnualTable turns both into an HTML
 * table that SendEmailAbsenceBook puts into a mail template. The Web-API members resolve
 * leave-tree levels and mail employees or supervisors about leave operations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.HR.DTO.Absentee;
using Dorlevel.HR.Entity.Enums.Absence;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Payroll;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Business.Integration.Payroll;
using Dorlevel.HR.Calculation.Interfaces.Absence;
using Dorlevel.HR.Lib.Helpers.Calculation;
using Dorlevel.HR.Lib.Helpers.General;
using Dorlevel.HR.Lib;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using SD = System.Data;
using Dorlevel.Framework.Utils.Helpers;
using Dorlevel.HR.Lib.Helpers.Company;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.DataAccess.Absentee;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.Framework.ComponentsEntity.Abstract;
using System.Net.Mail;
using Dorlevel.Framework.Core;
using Dorlevel.Framework.Core.DataAccess;
using System.Linq.Expressions;
using System.Web.Mvc;
using Dorlevel.HR.DataAccess.Mail;
using Dorlevel.HR.Entity.Mail;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Entity.Enums.Mail;
using Dorlevel.HR.Entity.Absentee;
using Dorlevel.Framework.Entity.IDto;
using YesNoEnum = Dorlevel.HR.Entity.Enums.Absence.YesNoEnum;

namespace Dorlevel.HR.Business.Absentee
{
    /// <summary>
    /// Holds no state of its own: each method builds the helper objects it needs (Leave, Absentee,
    /// AbsenceDefMaster and others) or uses the DAOs and business objects reached through
    /// HrBaseBusiness, so calls can be made in any order.
    /// </summary>
    public class AbsenceBusiness : HrBaseBusiness
    {     
        #region GetEmployeeDefTypeValue : Çalışanın izin tanımı ile bağlı olduğu paramatrenin karşılık kodunu döner.

        /// <summary>
        /// Çalışanın izin tanımı ile bağlı olduğu paramatrenin karşılık kodunu döner.
        /// </summary>
        /// <param name="employee"></param>
        /// <param name="definitionType"></param>
        /// <returns></returns>
        public string GetEmployeeDefTypeValue(EmployeeLookUpDTO employee, DefinitionTypeEnum definitionType)
        {
            // The empty string is what the caller gets when the definition type matches none of
            // the branches below.
            string empValue = "";

            if (definitionType.Equals(DefinitionTypeEnum.Code1))
            {
                empValue = employee.Code1Code;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.Code2))
            {
                empValue = employee.Code2Code;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.Code3))
            {
                empValue = employee.Code3Code;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.Code4))
            {
                empValue = employee.Code4Code;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.Code5))
            {
                empValue = employee.Code5Code;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.Code6))
            {
                empValue = employee.Code6Code;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.Code7))
            {
                empValue = employee.Code7Code;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.Code8))
            {
                empValue = employee.Code8Code;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.MainRegion))
            {
                empValue = employee.MainRegionCode;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.SubRegion))
            {
                empValue = employee.SubRegionCode;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.OrganisationalSection))
            {
                empValue = employee.SectionCode;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.Department))
            {
                empValue = employee.DepartmentCode;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.OrganisationalUnit))
            {
                empValue = employee.UnitCode;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.Position))
            {
                empValue = employee.PositionCode;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.EmployeeCollarType))
            {
                // The collar type is an enum-like value, so its text form is what gets compared
                // with the stored definition value.
                empValue = employee.EmployeeCollar.ToString();
            }
            else if (definitionType.Equals(DefinitionTypeEnum.GroupCode))
            {
                empValue = employee.GroupCode;
            }
            else if (definitionType.Equals(DefinitionTypeEnum.Employee))
            {
                // For definitions made per employee, the employee's numeric code in text form is
                // the match key.
                empValue = employee.Code.ToString();
            }

            return empValue;
        }

        #endregion

        #region GetAbsenceDefValues : Devamsızlık tanımına giren detayları döner

        /// <summary>
        /// Devamsızlık tanımına giren detayları döner
        /// </summary>
        /// <param name="absenceDefaMasterId"></param>
        /// <param name="defTypeValue"></param>
        /// <param name="duration"></param>
        /// <returns></returns>
        public AbsenceDefValuesDTO GetAbsenceDefValues(int absenceDefaMasterId, string defTypeValue, int duration)
        {
            AbsenceValue absenceValue = new AbsenceValue();
            // Builds a fresh AbsenceValue for each call and returns whatever detail it finds for
            // the master, the employee's definition value and the duration.
            return absenceValue.GetAbsenceDefDetail(absenceDefaMasterId, defTypeValue, duration);
        }

        #endregion

        #region CheckEarnedLeaveRecord

        /// <summary>
        /// Gelen kayıt daha önceden girilmemişse true döner.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool CheckEarnedLeaveRecord(EarnedLeaveDTO item)
        {
            bool checkEarnedLeave = true;

            // A record counts as already entered when employee, absence type, view type and earned
            // date all match an existing row; any other field may differ.
            var earnedList = BaseDAO.GetByExpression<EarnedLeaveEntity>(p => p.EmployeeId == item.EmployeeId 
                && p.AbsenceTypeId == item.AbsenceTypeId &&
                p.AbsenceViewTypeId == item.AbsenceViewTypeId && p.EarnedDate == item.EarnedDate);

            // Any match, even one, makes the record a duplicate and the method returns false.
            if (earnedList.Count > 0)
            {
                checkEarnedLeave = false;
            }

            return checkEarnedLeave;
        }

       
        #endregion 

        #region GetAbsenceList : Dönemsel/Firmaların izin bekleme listeleri için doldurulan Listedir.

        /// <summary>
        /// Dönemsel/Firmaların izin bekleme listeleri için doldurulan Listedir
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="absenceTypeCode"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public PageOf<LeaveDTO> GetAbsenceList(string employeeId, string absenceTypeCode, DateTime beginDate,
                                                                    DateTime endDate, EarnedUsedLeaveEnum type)
        {
            PageOf<LeaveDTO> leaveList = new PageOf<LeaveDTO>();

            List<EarnedLeaveDTO> earnedList = null;
            List<LeaveDTO> absenceList = null;
            List<EarnedLeaveDTO> closedAbsenceList = null;

            // Each branch fills absenceList from different sources; a type that none of the
            // branches handles leaves leaveList as the empty page created above.
            if (type.Equals(EarnedUsedLeaveEnum.All))
            {
                // An empty employeeId becomes 0 and is passed on to the list queries; a
                // non-numeric string makes Convert.ToInt32 throw a FormatException.
                earnedList = new Leave().GetEarnedLeaveList(string.IsNullOrEmpty(employeeId) ? 0 : Convert.ToInt32(employeeId), absenceTypeCode, beginDate, endDate);
                absenceList = new Absentee().GetAbsenteeList(string.IsNullOrEmpty(employeeId) ? 0 : Convert.ToInt32(employeeId), absenceTypeCode, beginDate, endDate);
                closedAbsenceList = new Leave().GetClosedAbsenceList(string.IsNullOrEmpty(employeeId) ? 0 : Convert.ToInt32(employeeId), absenceTypeCode, beginDate, endDate);
                // Earned and closed entries are mapped into LeaveDTO so that all three sources can
                // share one list and one sort.
                foreach (var item in earnedList)
                {
                    absenceList.Add(new LeaveMapper().DtpToLeaveDto(item));
                }
                foreach (var item in closedAbsenceList)
                {
                    absenceList.Add(new LeaveMapper().DtpToLeaveDto(item));
                }
                // Only the All branch sorts, because it is the only one that mixes lists from
                // several sources; the single-source branches keep the order their query returns.
                LeaveSortOnDateDescendig leaveSort = new LeaveSortOnDateDescendig();
                absenceList.Sort(leaveSort);
                Absentee absntee = new Absentee();
                // The merged list becomes the paged result that the waiting-list screens consume.
                leaveList = absntee.setPageOfEntity(absenceList);
            }
            else if (type.Equals(EarnedUsedLeaveEnum.EarnedLeave))
            {
                // Earned records come back as EarnedLeaveDTO and are mapped one by one before
                // paging.
                earnedList = new Leave().GetEarnedLeaveList(string.IsNullOrEmpty(employeeId) ? 0 : Convert.ToInt32(employeeId), absenceTypeCode, beginDate, endDate);
                absenceList = new List<LeaveDTO>();
                foreach (var item in earnedList)
                {
                    absenceList.Add(new LeaveMapper().DtpToLeaveDto(item));
                }
                Absentee absntee = new Absentee();
                leaveList = absntee.setPageOfEntity(absenceList);
            }
            else if (type.Equals(EarnedUsedLeaveEnum.UsedLeave))
            {
                // Used absences already come back as LeaveDTO, so they go to paging without
                // mapping.
                absenceList = new Absentee().GetAbsenteeList(string.IsNullOrEmpty(employeeId) ? 0 : Convert.ToInt32(employeeId), absenceTypeCode, beginDate, endDate);
                Absentee absntee = new Absentee();
                leaveList = absntee.setPageOfEntity(absenceList);
            }
            else if (type.Equals(EarnedUsedLeaveEnum.ClosedAbsence))
            {
                // Closed absences share the EarnedLeaveDTO shape and go through the same mapper as
                // earned leave.
                closedAbsenceList = new Leave().GetClosedAbsenceList(string.IsNullOrEmpty(employeeId) ? 0 : Convert.ToInt32(employeeId), absenceTypeCode, beginDate, endDate);
                absenceList = new List<LeaveDTO>();
                foreach (var item in closedAbsenceList)
                {
                    absenceList.Add(new LeaveMapper().DtpToLeaveDto(item));
                }
                Absentee absntee = new Absentee();
                leaveList = absntee.setPageOfEntity(absenceList);
            }
            // The result is never null: it is either the empty page or the page of the branch that
            // ran.
            return leaveList;
        }

       

        #endregion 

        #region CheckMaxUsageControl

        /// <summary>
        /// Gelen izin tipine devamsızlık tanımında/üst tanımda maksimum kullanım kısıtlaması conmtrolüğü var mı? 
        /// Varsa çalışana oranlayarak kullanabileceği devamsızlığın bilgisini verir.
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="absenceTypeId"></param>
        /// <param name="requestedDurationType"></param>
        /// <param name="minutes"></param>
        /// <param name="duration"></param>
        /// <param name="absenteeBeginDate"></param>
        /// <param name="payrollType"></param>
        public AbsenteeMaxUsageModel CheckMaxUsageControl(int employeeId, int absenceTypeId, string requestedDurationType,
                                                double minutes, double duration, DateTime absenteeBeginDate, PayrollModeEnum payrollType)
        {
            // The payroll mode picks the integration class name from PayrollMode.BusineeClasses,
            // and CalculationHelper creates it; the limit rules therefore live in that
            // payroll-specific implementation.
            IPayrollIntegration payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[payrollType]);
            AbsenteeMaxUsageModel model = payrollIntegration.CheckMaxUsageControl(employeeId, absenceTypeId, requestedDurationType, minutes, duration, absenteeBeginDate);
            return model;
        }


        /// <summary>
        /// Devamsızlıklarda tanımlı olan bir kısıtlamaya takılıyor mu?
        /// Kontrol bordro entegrasyonu üzerinden yapılır.
        /// </summary>
        /// <returns></returns>
        public AbsenteeMaxUsageModel CheckMaxLimitByPeriodControl(int employeeId,
                                                                                PayrollModeEnum payrollType,
                                                                                int absenceTypeCode,
                                                                                DateTime absenteeBeginDate,
                                                                                string requestedDurationType,
                                                                                bool isHourly,
                                                                                double? requestedTime)
        {
            IPayrollIntegration payrollIntegration = CalculationHelper.GetInstance<IPayrollIntegration>(PayrollMode.BusineeClasses[payrollType]);
            // Same lookup as CheckMaxUsageControl; isHourly and requestedTime let the integration
            // check an hourly request against the per-period limit.
            AbsenteeMaxUsageModel model = payrollIntegration.CheckMaxLimitByPeriodControl(employeeId, absenceTypeCode, 
                                                                                                               absenteeBeginDate, requestedDurationType, 
                                                                                                               isHourly, requestedTime);
            return model;
          
        }


        #endregion

        #region GetAnnualAbsenceForAllEmployee

        /// <summary>
        /// Çalışanların yıllık izin kullanımları hesaplanıp izin defteri e-posta ile gönderiliyor.
        /// employeeId verilmişse yalnız o çalışan, verilmemişse firmanın tüm çalışanları için işlem yapılır.
        /// Buradaki type : 
        /// 1) Kart "IK Sorumlusu"nun mail adresine gönderilir.
        /// Diğer) Kart çalışanın kendisine gönderilir.
        /// </summary>
        /// <param name="entityId"></param>
        /// <param name="employeeId"></param>
        /// <param name="absenceTypeId"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="type"></param>
        public void GetAnnualAbsenceForAllEmployee(int entityId, int? employeeId, int absenceTypeId, DateTime beginDate, DateTime endDate, int? type)
        {
            try
            {
                // With one employee, errors from reading or mailing propagate straight to the
                // outer catch, so nothing is collected.
                if (employeeId.HasValue)
                {
                    EmployeeLookUpDTO employee = EmployeeBusiness.GetById(employeeId.Value, false);
                    Dictionary<int, List<AbsenceBookDetailDTO>> dic = GetAnnualAbsence(employee, absenceTypeId, beginDate, endDate);
                    SendEmailAbsenceBook(employee, dic, type, beginDate, endDate);
                }
                else
                {
                    // Without an employeeId, every employee that GetEmployeeList returns for the
                    // entity with the Yes flag is processed.
                    List<EmployeeLookUpDTO> employeeList = EmployeeBusiness.GetEmployeeList(entityId, Dorlevel.HR.Entity.YesNoEnum.Yes);
                    List<string> errors = new List<string>();
                    foreach (var employee in employeeList)
                    {
                        // Each employee runs in its own try block, so one failure (for example a
                        // missing work e-mail) does not stop the mails to the rest.
                        try
                        {
                            Dictionary<int, List<AbsenceBookDetailDTO>> dic = GetAnnualAbsence(employee, absenceTypeId, beginDate, endDate);
                            SendEmailAbsenceBook(employee, dic, type, beginDate, endDate);
                        }
                        catch (Exception employeeEx)
                        {
                            errors.Add(employeeEx.Message);
                        }
                    }
                    if (errors.Count > 0)
                    {
                        // After the loop, the collected messages are joined one per line into a
                        // single exception, so the caller learns of every failed employee at once,
                        // even though the other mails were already sent.
                        throw new Exception(string.Join(Environment.NewLine, errors));
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure is rewrapped as a plain Exception that keeps only the message
                // text.
                throw new Exception(ex.Message);
            }


        }

        #region Private Alanlar

        /// <summary>
        /// Returns one entry per year that AbsenceDAO.GetYear reports for the employee and type,
        /// each holding that year's realised absences as book rows; yearList must hold each year
        /// once, because Dictionary.Add throws on a repeated key.
        /// </summary>
        private Dictionary<int, List<AbsenceBookDetailDTO>> GetAnnualAbsence(EmployeeLookUpDTO employee, int absenceTypeId, DateTime beginDate, DateTime endDate)
        {
            // The years come from the DAO, which decides which years in the range count; an empty
            // list gives an empty dictionary and so a table with only its header row.
            IList<int> yearList = AbsenceDAO.GetYear(employee.Code, absenceTypeId, beginDate, endDate);

            List<AbsenceBookAnnualDTO> entityList = new List<AbsenceBookAnnualDTO>();
            foreach (var item in yearList)
            {
                AbsenceBookAnnualDTO entity = new AbsenceBookAnnualDTO();
                entity.Year = item;
                entityList.Add(entity);
            }

            // The counter i marks the first and last year so that the outer bounds can be clipped
            // to the requested range.
            int i = 0;
            int count = entityList.Count();
            Dictionary<int, List<AbsenceBookDetailDTO>> dic = new Dictionary<int, List<AbsenceBookDetailDTO>>();
            foreach (var item in entityList)
            {
                i++;
                DateTime annualBeginDate;
                DateTime annualEndDate;

                // Only the first year starts at beginDate; every later year starts on 1 January.
                if (i == 1)
                {
                    annualBeginDate = beginDate;
                }
                else
                {
                    annualBeginDate = new DateTime(item.Year, 1, 1);
                }

                // Only the last year ends at endDate, and the others end on 31 December. For years
                // Y1, Y2 and Y3 the spans are beginDate to the end of Y1, all of Y2, and the start
                // of Y3 to endDate; with a single year, both ends come from the arguments.
                if (i == count)
                {
                    annualEndDate = endDate;
                }
                else
                {
                    annualEndDate = new DateTime(item.Year, 12, 31);
                }



                // Only absences of this employee and type that begin inside the year span and
                // whose InternalRealisationState casts to 75 are read.
                IList<EmployeeAbsenteeEntity> absence = BaseDAO.GetByExpression<EmployeeAbsenteeEntity>(p => p.EmployeeId == employee.Code
                                                                                                                                       && p.AbsenteeTypeId == absenceTypeId
                                                                                                                                       && p.AbsenteeBeginDate >= annualBeginDate
                                                                                                                                       && p.AbsenteeBeginDate <= annualEndDate
                                                                                                                                       && (int)p.InternalRealisationState == 75);


                // Sorted by realised back-to-work date; LINQ puts null dates first, and the book
                // rows are written in this order.
                var annualList = absence.OrderBy(p => p.RealisationBackToWorkDate);

                absence = annualList.ToList<EmployeeAbsenteeEntity>();

                List<AbsenceBookDetailDTO> extendedDetailList = new List<AbsenceBookDetailDTO>();

                foreach (var data in absence)
                {
                    // Rows with a negative realised day count are left out of the book.
                    if ((data.RealisationDays != null && data.RealisationDays < 0)) continue;

                    // Absences whose reason text equals the translated maternity-leave or
                    // absence-with-rights label are left out; the match is on the translated
                    // string, so it depends on the current language.
                    if (!String.IsNullOrEmpty(data.AbsenteeReason) &&
                        (data.AbsenteeReason.Equals(LangAbsence.MaternityLeave.Translate()) ||
                         data.AbsenteeReason.Equals(LangAbsence.AbsenceWithRights.Translate()))) continue;
                         


                    AbsenceBookDetailDTO detail = new AbsenceBookDetailDTO();
                    // Duration precedence: realised days above zero, then requested days above
                    // zero, then realised hours divided by 8, then requested hours divided by 8.
                    // For example, with no day values and 16 realised hours the row shows 2.
                    detail.Duration = 0;
                    if (data.RealisationDays != null && data.RealisationDays > 0)
                    {
                        detail.Duration = data.RealisationDays.Value;
                    }
                    else
                    {
                        if (data.RequestedDays != null && data.RequestedDays > 0)
                        {
                            detail.Duration = data.RequestedDays.Value;
                        }
                        else if (data.RealisationHours != null && data.RealisationHours > 0)
                        {
                            // Hours convert to days at eight hours per day.
                            detail.Duration = data.RealisationHours.Value / 8;
                        }
                        else
                        {
                            detail.Duration = data.RequestedHours.Value / 8;
                        }
                    }
                    // The realised begin date is used when present; otherwise the planned begin
                    // date.
                    if (data.RealisationBeginDate != null)
                    {
                        detail.BeginDate = data.RealisationBeginDate.Value;
                    }
                    else
                    {
                        detail.BeginDate = data.AbsenteeBeginDate.Value;
                    }
                    // The realised back-to-work date is used when present; otherwise the planned
                    // one.
                    if (data.RealisationBackToWorkDate != null)
                    {
                        detail.EndDate = data.RealisationBackToWorkDate.Value;
                    }
                    else
                    {
                        detail.EndDate = data.BackToWorkDate.Value;
                    }
                    extendedDetailList.Add(detail);
                }
                // Each year gets an entry even when all its absences were filtered out, so it
                // still appears in the table with an empty row list.
                dic.Add(item.Year, extendedDetailList);
            }
            return dic;
        }

        /// <summary>
        /// Fills the leave-info mail template for one employee and sends it; the return value is
        /// always the empty string, and errors surface only as exceptions.
        /// </summary>
        private string SendEmailAbsenceBook(EmployeeLookUpDTO employee, Dictionary<int, List<AbsenceBookDetailDTO>> extendedDTO, int? type, DateTime beginDate, DateTime endDate)
        {
            try
            {
                // A missing template stops the mail before any employee data is read.
                MailTemplateEntity templateEntity = SendEmailDAO.GetMailTemplateContent(MailTemplateTypeEnum.LeaveInfo, ModuleTypeEnum.HrAdministration);
                if (templateEntity == null)
                {
                    throw new Exception(LangEmployee.TemplateNotFound1.Translate());
                }

                string content = templateEntity.MailTemplateContent;
                EmployeeEntity empl = BaseDAO.Get<EmployeeEntity>(employee.Code);


                // The placeholder text stays when the employee has no open position history; a
                // missing part inside a found history is shown as the same placeholder.
                string department = "... / ...";
                string jobUnit = "... / ...";
                IList<PositionHistoryEntity> phList = BaseDAO.GetByExpression<PositionHistoryEntity>(p => p.EmployeeId == employee.Code && p.EndDate == null);
                // Of the open position records (EndDate null), the one with the latest begin date
                // is used.
                PositionHistoryEntity history = phList.OrderByDescending(p => p.BeginDate).FirstOrDefault();
                if (history != null)
                {
                    department = string.Format("{0} / {1}", history.SectionCode.Assigned() ? history.Section.Name : "...",
                                                                history.DepartmentCode.Assigned() ? history.Department.Name : "...");
                    jobUnit = string.Format("{0} / {1}", history.UnitCode.Assigned() ? history.Unit.Name : "...",
                                                           history.PositionCode.Assigned() ? history.Position.Name : "...");
                }

                // The anniversary date is computed once and used both in the header placeholder
                // and for the yearly rows of the table.
                DateTime basedDateOfAnnualLeave = GetBasedDateOfAnnualLeave(employee, beginDate);
                PayrollLastCompanyEntity lastCompany = EmployeeDAO.GetPayrollLastCompany(employee.Code);




                // Each ##Name## token in the template is replaced with its value; a token missing
                // from the template is simply not filled.
                content = content.Replace("##SicilNo##", empl.RegistrationNumber);
                content = content.Replace("##Ad##", empl.Name);
                content = content.Replace("##Soyad##", empl.Surname);
                content = content.Replace("##Bölüm##", department);
                content = content.Replace("##Görev##", jobUnit);
                // The hire date comes from the last payroll company record; without one the field
                // is left empty.
                content = content.Replace("##IsGirisTarih##", lastCompany != null ? lastCompany.BeginDate.ToShortDateString() : "");
                content = content.Replace("##Tarih2##", basedDateOfAnnualLeave.ToShortDateString());
                // The whole HTML table from GetAnnualTable goes into a single placeholder.
                content = content.Replace("##Table##", GetAnnualTable(employee, extendedDTO, basedDateOfAnnualLeave));
                content = content.Replace("##Today##", DateTime.Today.ToShortDateString());



                MailMessage mailMessage = new MailMessage();

                string toMailAddress = string.Empty;
                string ccMail = string.Empty;

                // A type of 1 sends to the HR admins; any other value, and null, sends to the
                // employee's own work e-mail.
                if (type != null)
                {
                    if (type.Equals(1))
                    {
                        EmployeeBusiness empBusiness = new EmployeeBusiness();
                        try
                        {
                            ccMail = empBusiness.GetHrAdminsCCMailAddresses(0);
                            mailMessage.CC.Add(ccMail);

                            // GetHrAdminsCCMailAddresses can return several addresses joined by
                            // commas: all of them go to CC, and the entry before the first comma
                            // also becomes the To address.
                            if (ccMail.IndexOf(',') > 0)
                            {
                                toMailAddress = ccMail.Substring(0, ccMail.IndexOf(','));
                            }
                            else
                            {
                                toMailAddress = ccMail;
                            }
                        }
                        finally
                        {
                            if (empBusiness != null)
                            {
                                ((IDisposable)empBusiness).Dispose();
                            }
                        }
                    }
                    else
                    {
                        // Reads the work e-mail from the employee's communication record, keyed by
                        // the employee code.
                        toMailAddress = BaseDAO.Get<EmployeeCommunicationEntity>(employee.Code).WorkEmail;
                    }
                }
                else
                {
                    toMailAddress = BaseDAO.Get<EmployeeCommunicationEntity>(employee.Code).WorkEmail;
                }

                // A null address stops the mail with an error; that message is then collected per
                // employee by the caller.
                if (toMailAddress == null)
                {
                    throw new Exception("Kişinin e-posta adresi tanımlı değil.");
                }

                // The sender comes from the general sender setting; without it no mail can be
                // built.
                string sysMail = SettingsHelper.Instance.GeneralInfoSenderEmail;
                if (sysMail == null)
                {
                    throw new Exception("Lütfen sistem ayarlarından Genel Gönderimlerde Kullanılacak E-posta Adresini tanımlayınız.");
                }

                mailMessage.From = new MailAddress(sysMail);
                mailMessage.To.Add(new MailAddress(toMailAddress));
                mailMessage.Subject = templateEntity.MailTemplateSubject;
                mailMessage.Body = content;

                SendEmailDAO.SendEMail(mailMessage);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }


            // Reached only after the mail has been handed to SendEmailDAO.
            return string.Empty;
        }




        
        #region Private GetBasedDateOfAnnualLeave

        /// <summary>
        /// Returns the anniversary date from which the leave book counts years: a reference date
        /// from the absence definition's date rule, moved back by the number of years the value
        /// rule gives.
        /// </summary>
        private DateTime GetBasedDateOfAnnualLeave(EmployeeLookUpDTO employee, DateTime referenceDate)
        {
            int absenceTypeId = 1;
            // The definition is looked up for absence type id 1, and First() throws if no master
            // definition exists for it.
            AbsenceDefMasterDTO absenceDefMaster = new AbsenceDefMaster().GetMasterDefByAbsenceType(absenceTypeId).First();

            //Devamsızlık Tanımı Hesaplama Tarihi
            string calculation = absenceDefMaster.CalculationDate;
            // CalculationDate names the IAbsenceDateCalculation implementation that
            // CalculationHelper creates, so the date rule is configurable per definition.
            IAbsenceDateCalculation absenceDateCalculation = CalculationHelper.GetInstance<IAbsenceDateCalculation>(calculation);
            AbsenceCalculationDateDTO calculationDateDto = new AbsenceCalculationDateDTO
            {
                ForMandatory = absenceDefMaster.AbsenceType.Mandatory == YesNoEnum.Yes,
                EmployeeDto = employee,
                ReferenceDate = referenceDate                
            };

            DateTime referenceDateOfAnnualLeave = absenceDateCalculation.GetDate(calculationDateDto);

            // If the computed date falls before the reference date, the reference is moved one
            // year ahead and the date is computed again, so the result lies on or after the
            // original reference whenever the rule allows it.
            if (referenceDateOfAnnualLeave < calculationDateDto.ReferenceDate)
            {
                //dto property referencedate artıyor
                
                calculationDateDto.ReferenceDate = calculationDateDto.ReferenceDate.AddYears(1);
                referenceDateOfAnnualLeave = absenceDateCalculation.GetDate(calculationDateDto);
            }

            //Devamsızlık Tanımı Hesaplama Tipi
            calculation = absenceDefMaster.CalculationType;
            // CalculationType names a second implementation that turns the employee into a whole
            // number of years.
            IAbsenceValueCalculation absenceValueCalculation = CalculationHelper.GetInstance<IAbsenceValueCalculation>(calculation);
            int value = absenceValueCalculation.GetValue(employee);

            // The anniversary is moved back by that many years; for example, a value of 3 with a
            // computed date in year Y gives a date in year Y minus 3.
            DateTime date = referenceDateOfAnnualLeave.AddYears((value * -1));
            return date;
        }

        #endregion

        /// <summary>
        /// Builds the leave book as HTML through TableHelper: one header row, then for each year a
        /// summary row followed by one row per absence showing the balance that remains.
        /// </summary>
        private string GetAnnualTable(EmployeeLookUpDTO employee, Dictionary<int, List<AbsenceBookDetailDTO>> extendedDTO, DateTime basedDateOfAnnualLeave)
        {
            string content = string.Empty;

            content += TableHelper.AddTable();
            // The header row gets the first BeginRow style flag with black color; the year rows
            // below use the second flag with red.
            content += TableHelper.BeginRow(true, false, "#000000");
            content += TableHelper.AddData(LangEmployee.YearCaption.Translate());
            content += TableHelper.AddData(LangAbsence.BasedDateOfAnnualLeave.Translate());
            content += TableHelper.AddData(LangEmployee.PeriodMonth.Translate());
            content += TableHelper.AddData(LangAbsence.Duration.Translate());
            content += TableHelper.AddData(LangEmployee.ContinuityDate.Translate());
            content += TableHelper.AddData(LangEmployee.TotalLeave.Translate());
            content += TableHelper.AddData(LangEmployee.UsedLeaveRight.Translate());
            content += TableHelper.EndRow();

            foreach (KeyValuePair<int, List<AbsenceBookDetailDTO>> item in extendedDTO)
            {
                content += TableHelper.BeginRow(false, true, "#FF0000");
                content += TableHelper.AddData(item.Key.ToString());
                // The year row shows the anniversary in that year, with the day capped by the
                // month's length, so a 29 February base date becomes 28 February in a non-leap
                // year.
                DateTime temp = new DateTime(item.Key, basedDateOfAnnualLeave.Month, Math.Min(basedDateOfAnnualLeave.Day, DateTime.DaysInMonth(item.Key, basedDateOfAnnualLeave.Month)));
                content += TableHelper.AddData(temp.ToShortDateString());
                // The period column shows the number of whole years between that year's
                // anniversary and the base date.
                content += TableHelper.AddData((temp.Year - basedDateOfAnnualLeave.Year).ToString());
                content += TableHelper.AddData(" ");
                content += TableHelper.AddData(" ");
                content += TableHelper.AddData(" ");

                // The starting balance is the leave earned up to the anniversary minus all use of
                // absence type 1 since 1 January of that year.
                double dou = new EarnedLeave().GetAnnualEarnedLeaveDayByDate(employee, temp) -
                 new Absentee().GetEmployeeAllUsedAbsentee(employee, new AbsenceType().GetDto(1), new DateTime(temp.Year, 1, 1), false);
                content += TableHelper.AddData(dou.ToString());

                List<AbsenceBookDetailDTO> extendedList = item.Value;
                content += TableHelper.EndRow();
                foreach (var data in extendedList)
                {
                    content += TableHelper.BeginRow(false, false, "#000000");
                    content += TableHelper.AddData(" ");
                    content += TableHelper.AddData(" ");
                    content += TableHelper.AddData(" ");
                    content += TableHelper.AddData(data.Duration.ToString());
                    content += TableHelper.AddData(data.BeginDate.ToShortDateString());
                    content += TableHelper.AddData(data.EndDate.ToShortDateString());
                    // Each absence row shows the balance after that absence: with a balance of 14
                    // and absences of 5 and 3, the rows show 9 and then 6.
                    content += TableHelper.AddData((dou - data.Duration).ToString());
                    content += TableHelper.EndRow();
                    // The running balance carries on to the next row of the same year; it is
                    // computed again for each year.
                    dou -= data.Duration;
                }

            }
            content += TableHelper.EndTable();

            return content;
        }

        #endregion

        #endregion

        #region GenerateAbsenteeList : Devamsızlıklar- Giderilmiş İzinler Raporu için gerekli parametreleri doldurur

        /// <summary>
        /// Devamsızlıklar- Giderilmiş İzinler Raporu için gerekli parametreleri doldurur
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="absenceTypeCode"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="type"></param>
        /// <param name="tableData"></param>
        public void GenerateAbsenteeList(int? employeeId, string absenceTypeCode, DateTime beginDate, DateTime endDate, int type,
             out string[,] tableData)
        {
            // tableData is always assigned, even on the paths that find nothing.
            tableData = null;
            List<EarnedLeaveDTO> earnedList = null;
            List<LeaveDTO> absenceList = null;

            int count = 0;
            // The int is cast to the enum without range checks; values other than All, EarnedLeave
            // and UsedLeave (ClosedAbsence included) load no list and leave a table with only the
            // header row.
            var earnedUsedLeaveEnum = (EarnedUsedLeaveEnum)type;
            if (earnedUsedLeaveEnum.Equals(EarnedUsedLeaveEnum.All))
            {
                earnedList = new Leave().GetEarnedLeaveList(employeeId, absenceTypeCode, beginDate, endDate);
                absenceList = new Absentee().GetAbsenteeList(employeeId, absenceTypeCode, beginDate, endDate);
            }
            else if (earnedUsedLeaveEnum.Equals(EarnedUsedLeaveEnum.EarnedLeave))
            {
                earnedList = new Leave().GetEarnedLeaveList(employeeId, absenceTypeCode, beginDate, endDate);
            }
            else if (earnedUsedLeaveEnum.Equals(EarnedUsedLeaveEnum.UsedLeave))
            {
                absenceList = new Absentee().GetAbsenteeList(employeeId, absenceTypeCode, beginDate, endDate);
            }

            // The row count is the sum of both lists, plus one for the header, with a null list
            // counting as zero.
            if (earnedList != null)
            {
                count = earnedList.Count;
            }
            if (absenceList != null)
            {
                count += absenceList.Count;
            }


            // Six columns per row, matching the six header captions below.
            tableData = new string[count + 1, 6];
            List<string> list = new List<string>();
            list.Add(LangEmployee.BadgeNumber1.Translate());
            list.Add(LangEmployee.Name.Translate());
            list.Add(LangAbsence.AbsenceTypeCode.Translate());
            list.Add(LangEmployee.BeginDate.Translate());
            list.Add(LangAbsence.Duration.Translate());
            list.Add(LangEducation.EndDate.Translate());

            // Data rows start at index 1 because row 0 holds the captions.
            int i = 1;
            int j = 0;
            foreach (var item in list)
            {
                tableData[0, j] = list.ElementAt(j);
                j++;

            }

            // j is reset after the header loop and after each data row, so every row fills columns
            // 0 to 5.
            j = 0;
            if (earnedList != null)
            {
                foreach (var earnedEntity in earnedList)
                {

                    // The first column marks the row as earned or used, earned rows are written
                    // before used ones, and earned durations are always in days.
                    tableData[i, j++] = LangAbsence.Earned.Translate();
                    tableData[i, j++] = earnedEntity.Employee.NameSurname.ConvertToTurkish();
                    tableData[i, j++] = earnedEntity.AbsenceType.Name.ConvertToTurkish();
                    tableData[i, j++] = earnedEntity.EarnedDate.ToShortDateString();
                    tableData[i, j++] = earnedEntity.EarnedDay.ToString();
                    tableData[i, j++] = LangAbsence.Day.Translate();
                    i++;
                    j = 0;
                }
            }
            if (absenceList != null)
            {
                foreach (var absence in absenceList)
                {

                    tableData[i, j++] = LangAbsence.Used.Translate();
                    tableData[i, j++] = absence.DemandantName.ConvertToTurkish();
                    tableData[i, j++] = absence.AbsenceTypeName.ConvertToTurkish();
                    tableData[i, j++] = absence.BeginDate.ToShortDateString();
                    tableData[i, j++] = absence.Duration.ToString();
                    // The unit column compares against the translated day label; anything else is
                    // shown as hours.
                    if (absence.RequestedDurationType == LangAbsence.Day.Translate())
                    {
                        tableData[i, j++] = LangAbsence.Day.Translate();
                    }
                    else
                    {
                        tableData[i, j++] = LangAbsence.Hour.Translate();
                    }

                    i++;
                    j = 0;
                }
            }



        }

        #endregion

        #region GetWeekDayList 

        /// <summary>
        /// Haftalık tatil günü listesini döner
        /// </summary>
        /// <returns></returns>
        public object GetWeekDayList()
        {
            // Value holds the enum member name and Text the translated day; NoRest appears with
            // the undetermined caption.
            List<SelectListItem> list = new List<SelectListItem>()
            {
                new SelectListItem{Value = WeeklyRestDayEnum.Sunday.ToString(),Text = LangAbsence.Sunday.Translate()},
                new SelectListItem{Value = WeeklyRestDayEnum.Monday.ToString(),Text = LangAbsence.Monday.Translate()},
                new SelectListItem{Value = WeeklyRestDayEnum.Tuesday.ToString(),Text = LangAbsence.Tuesday.Translate()},
                new SelectListItem{Value = WeeklyRestDayEnum.Wednesday.ToString(),Text = LangAbsence.Wednesday.Translate()},
                new SelectListItem{Value = WeeklyRestDayEnum.Thursday.ToString(),Text = LangAbsence.Thursday.Translate()},
                new SelectListItem{Value = WeeklyRestDayEnum.Friday.ToString(),Text = LangAbsence.Friday.Translate()},
                new SelectListItem{Value = WeeklyRestDayEnum.Saturday.ToString(),Text = LangAbsence.Sturday.Translate()},
                new SelectListItem{Value = WeeklyRestDayEnum.NoRest.ToString(),Text = LangEducation.Undetermined.Translate()}
            };

            return list;
        }

        /// <summary>
        /// Devamsızlık tanımında seçilen haftalık tatil gününü getirir.
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="absenceTypeId"></param>
        /// <returns></returns>
        public DayOfWeek GetAbsenceWeeklyRestDay(int employeeId, int absenceTypeId)
        {
            // Sunday is the result when no matching legal definition detail exists.
            DayOfWeek absenceWeeklyRestDay = DayOfWeek.Sunday;


            // Every master definition of the absence type is examined, but only legal-view masters
            // can change the result.
            List<AbsenceDefMasterDTO> masterList = new AbsenceDefMaster().GetMasterDefByAbsenceType(absenceTypeId);

            foreach (var master in masterList)
            {
                // The legal view type id is looked up again for each master in the loop.
                if (master.ViewTypeId == new AbsenceViewType().GetDtoByCode(AbsenteeViewTypeEnum.Legal.ValueToString()).AbsenceViewTypeId)
                {

                    var empLookUp = EmployeeBusiness.GetById(employeeId, false);

                    // Details are matched on the employee's value for the master's definition
                    // type, as GetEmployeeDefTypeValue returns it.
                    IList<AbsenceDefDetailEntity> detailList = BaseDAO.GetByExpression<AbsenceDefDetailEntity>(p => p.AbsenceDefMasterId == master.AbsenceDefMasterId
                                                                        && p.DefTypeValue == new AbsenceBusiness().GetEmployeeDefTypeValue(empLookUp, master.DefinitionType));

                    foreach (var detail in detailList)
                    {
                        // The rest day of the last matching detail wins when several match.
                        absenceWeeklyRestDay = (DayOfWeek)detail.WeeklyRestDay;
                    }
                }

            }

            return absenceWeeklyRestDay;
        }
        #endregion

        #region CalculateAbsenteeDurationForAllSelectedEmployee : Devamsızlıklarda istenilen sürenin hesaplanmasını sağlar

        /// <summary>
        /// Devamsızlıklarda istenilen sürenin hesaplanmasını sağlar
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="beginDate"></param>
        /// <param name="backToWorkDate"></param>
        /// <returns></returns>
        public int CalculateAbsenteeDurationForAllSelectedEmployee(int employeeId, DateTime beginDate, DateTime backToWorkDate)
        {
            // Duration is counted with the rules of absence type id 1 and the company's code
            // parameters.
            int absenceTypeId = 1;
            CodeParamEntity code = new CodeParamEntity();
            string company = CompanyHelper.GetCompanyName();
            code = BaseDAO.Get<CodeParamEntity>(company);
            bool paramValue;
            // Holidays come from the company's entity calendar for the requested span and are
            // skipped below.
            List<DateTime> holidaysFromEntityCalendar = EmployeeAbsenteeDAO.GetHolidaysFromEntityCalendar(company, beginDate, backToWorkDate);

            AbsenceTypeDTO absenceType = new AbsenceType().GetDto(absenceTypeId);

            // The five-day-week flag counts as set only when it equals "E"; null means six working
            // days.
            if (code.WorkingFiveDaysAtWeek == null)
            {
                paramValue = false;
            }
            else
            {
                paramValue = code.WorkingFiveDaysAtWeek.Equals("E");
            }

            int counter = 0;

            // The weekly rest day comes from the legal absence definition, with Sunday when none
            // is found.
            DayOfWeek weekendVariable = GetAbsenceWeeklyRestDay(employeeId, absenceTypeId);
            // Days run from the begin date up to but not including the back-to-work date, both
            // without their time part.
            for (DateTime date = beginDate.OnlyDate(); date < backToWorkDate.OnlyDate(); date = date.AddDays(1))
            {
                if (date.DayOfWeek != weekendVariable)
                {
                    // A Saturday is skipped outright when the absence type records nothing for
                    // Saturdays.
                    if (date.DayOfWeek != DayOfWeek.Saturday || absenceType.AbsenteeRecordForSaturday != YesNoEnum.Yes)
                    {
                        if (!holidaysFromEntityCalendar.Contains(date))
                        {
                            // Otherwise a Saturday counts only when the company does not work five
                            // days a week. For a Monday-to-Monday span with Sunday as rest day and
                            // no holidays, the result is 5 with the flag "E" and 6 without it.
                            if (date.DayOfWeek == DayOfWeek.Saturday && paramValue == false)
                            {

                                counter++;
                            }
                            else if (date.DayOfWeek != DayOfWeek.Saturday)
                            {
                                counter++;
                            }
                        }
                    }


                }
            }//Bütün tarihleri for ile dönüp counter ı arttırıyor


            return counter;
        }
        #endregion

        #region CheckDayCount : Devamsızlıkla ilgili gerekli sayı kontrolü yapılıyor 

        /// <summary>
        /// Devamsızlıkla ilgili gerekli sayı kontrolü yapılıyor
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool CheckDayCount(LeaveDTO entity)
        {

            // Counts the calendar days from BeginDate up to but not including BackToWorkDate, with
            // the time part kept; a begin date on or after the back-to-work date gives 0.
            int i = 0;

            for (DateTime date = entity.BeginDate; date.CompareTo(entity.BackToWorkDate) < 0; date = date.AddDays(1))
            {
                i++;
            }
            // A return of true means the duration is invalid: either negative or longer than the
            // counted days. For a begin date on the 1st and a back-to-work date on the 4th, i is
            // 3, so 3 passes and 4 fails.
            if (entity.Duration < 0 || entity.Duration > i)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Devamsızlıkla ilgili gerekli sayı kontrolü yapılıyor
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool CheckAbsenceDayCount(AbsenteeEntity entity)
        {
            // Hourly requests check only that the hours are positive; the date span is not used.
            if (entity.RequestedDurationType == LangAbsence.Hour.Translate())
            {
                if (entity.RequestedHours <= 0)
                    return true;
                else
                    return false;
            }

            int i = 0;

            // Daily requests use the same day count and rule as CheckDayCount, applied to the
            // requested days.
            for (DateTime date = entity.AbsenteeBeginDate; date.CompareTo(entity.BackToWorkDate) < 0; date = date.AddDays(1))
            {
                i++;
            }
            if (entity.RequestedDays < 0 || entity.RequestedDays > i)
            {
                return true;
            }
            return false;



        }

        #endregion

        #region GetUnitList : Gün saat listesini döner

        /// <summary>
        /// Gün saat listesini döner
        /// </summary>
        /// <returns></returns>
        public object GetUnitList()
        {
            // Value holds the enum member name and Text the translated unit.
            List<SelectListItem> list = new List<SelectListItem>()
            {
                  new SelectListItem()
                    {
                        Value = UnitTypeEnum.Hour.ToString(), 
                        Text = LangAbsence.Hour.Translate(),
                    },
                    new SelectListItem()
                    {
                        Value = UnitTypeEnum.Day.ToString(),
                        Text = LangAbsence.Day.Translate(),
                    }
                };

            return list;
        }

        /// <summary>
        /// NonActiveTime ait gün saat listesini döner
        /// </summary>
        /// <returns></returns>
        public List<SelectListItem> GetUnitTimeList()
        {
            // The Value of each item holds the UnitTypeEnum name, DontUse included.
            return new List<SelectListItem>()
            {
                  new SelectListItem()
                    {
                        Value = UnitTypeEnum.Hour.ToString(), 
                        Text = LangAbsence.Day.Translate(),
                    },
                    new SelectListItem()
                    {
                        Value = UnitTypeEnum.Day.ToString(),
                        Text = LangAbsence.Hour.Translate(),
                    },
                    new SelectListItem()
                    {
                        Value = UnitTypeEnum.DontUse.ToString(),
                        Text = LangAbsence.DoesNotUse.Translate(),
                    }
                };
        }

        #endregion

        #region GetAll : İzinleri arsında arama yapıyor.

        /// <summary>
        /// İzinleri arsında arama yapıyor.
        /// </summary>
        /// <param name="employeeId"></param>
        /// <param name="absenceTypeCode"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public List<LeaveDTO> GetAll(int employeeId, string absenceTypeCode, DateTime beginDate, DateTime endDate)
        {
            // Used absences come first, then earned leave is mapped into the same LeaveDTO list;
            // unlike GetAbsenceList, closed absences are not included.
            List<LeaveDTO> absenceList = new Absentee().GetAbsenteeList(employeeId, absenceTypeCode, beginDate, endDate);
            List<EarnedLeaveDTO> earnedList = new Leave().GetEarnedLeaveList(employeeId, absenceTypeCode, beginDate, endDate);

            absenceList.AddRange(earnedList.Select(entity => new LeaveMapper().DtpToLeaveDto(entity)));
            LeaveSortOnDateDescendig leaveSort = new LeaveSortOnDateDescendig();
            // The merged list is sorted with LeaveSortOnDateDescendig, like the All case of
            // GetAbsenceList.
            absenceList.Sort(leaveSort);


            return absenceList;
        }

        #endregion

        #region Web-API leave business (LeaveBusiness, ScenarioBusiness)

        /// <summary>
        /// The deepest organisation level of the leave tree, from which the levels below an employee are counted (as EarnedUsedRemainingBusiness.GetMaxLevel).
        /// </summary>
        public int GetMaxLevelConnectedToEmployee(int employeeId)
        {
            // The result comes from EarnedUsedRemainingBusiness.GetMaxLevel, which takes no
            // employee argument.
            return new EarnedUsedRemainingBusiness().GetMaxLevel();
        }

        /// <summary>
        /// The number of levels an employee may choose below himself (as EarnedUsedRemainingBusiness.GetDropDownLevel).
        /// </summary>
        public int GetDropDownLevel(int employeeId, int maxLevel)
        {
            // A thin pass-through to EarnedUsedRemainingBusiness with the same arguments.
            return new EarnedUsedRemainingBusiness().GetDropDownLevel(employeeId, maxLevel);
        }

        /// <summary>
        /// The levels 1..maxLevel of the team filters; a second manager has at least the first level (his second-line employees).
        /// </summary>
        public SelectList GetConnectedLevelList(int maxLevel, bool isSecondManager)
        {
            var levels = new List<SelectListItem>();
            // The upper bound is maxLevel, raised to 1 for a second manager. For example, maxLevel
            // 0 gives an empty list, or a single level 1 for a second manager; maxLevel 3 gives
            // levels 1, 2 and 3.
            for (int level = 1; level <= Math.Max(maxLevel, isSecondManager ? 1 : 0); level++)
            {
                levels.Add(new SelectListItem { Value = level.ToString(), Text = level.ToString() });
            }
            return new SelectList(levels, "Value", "Text");
        }

        /// <summary>
        /// Mails a leave's employee or supervisors about an operation of the Web-API leave business, as the absence screens do (sender AbsenteeInfoSenderEmail).
        /// </summary>
        public void SendAbsenteeMailForApi(Dorlevel.HR.DTO.Api.Leave.LeaveApiDTO model, Dorlevel.HR.Entity.Enums.Employee.AbsenteeMailStateEnum state, LangEmployee title, Dorlevel.HR.Entity.Enums.Common.MailTo mailTo, DateTime beginDate, DateTime endDate)
        {
            // Without an absentee sender address configured, no mail is built or sent.
            if (SettingsHelper.Instance.AbsenteeInfoSenderEmail.NotAssigned())
                return;

            var employee = BaseDAO.Get<EmployeeAllEntity>(model.EmployeeId);
            var absenceType = new AbsenceType().GetDto(model.AbsenceTypeId);
            // The body reads "name: type begin - end"; a missing employee leaves the name empty,
            // and a missing type falls back to the name carried on the model.
            var description = string.Format("{0}: {1} {2} - {3}", employee.Assigned() ? employee.NameSurname : string.Empty,
                absenceType.Assigned() ? absenceType.Name : model.AbsenceTypeName, beginDate.ToShortDateString(), endDate.ToShortDateString());

            var recipientIds = new List<int>();
            if (mailTo == Dorlevel.HR.Entity.Enums.Common.MailTo.Supervisor || mailTo == Dorlevel.HR.Entity.Enums.Common.MailTo.Both)
            {
                // Supervisors come from the employee's organisation history valid today; entries
                // with no supervisor code are dropped.
                recipientIds.AddRange(Dorlevel.HR.DataAccess.Organization.OrganizationChartDAO.GetOrgHistoryByDate(model.EmployeeId, DateTime.Today, DateTime.Today)
                    .Where(i => i.SupervisorInfoCode != null).Select(i => (int)i.SupervisorInfoCode));
            }
            if (mailTo == Dorlevel.HR.Entity.Enums.Common.MailTo.Employee || mailTo == Dorlevel.HR.Entity.Enums.Common.MailTo.Both)
            {
                recipientIds.Add(model.EmployeeId);
            }

            // Distinct ensures each recipient receives a single mail, even when the employee is
            // also listed as a supervisor with MailTo.Both.
            foreach (var recipientId in recipientIds.Distinct())
            {
                var mailAddress = EmployeeDAO.GetWorkEmail(recipientId);
                // Recipients without a work e-mail are skipped quietly, so the others still
                // receive theirs.
                if (string.IsNullOrEmpty(mailAddress))
                    continue;

                // Each recipient gets a separate message; the subject is the translated title, and
                // the body is sent as HTML.
                var message = new MailMessage { From = new MailAddress(SettingsHelper.Instance.AbsenteeInfoSenderEmail), Subject = NLanguageResource.Translate(title), Body = description, IsBodyHtml = true };
                message.To.Add(new MailAddress(mailAddress));
                SendEmailDAO.SendEMail(message);
            }
        }

        #endregion
    }
}
