using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.B2E;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.Application;
using Dorlevel.HR.Entity.Enums.B2E;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Lib.Helpers.Company;
using Dorlevel.HR.SettingsService.Contracts;

namespace Dorlevel.HR.Lib
{
    public sealed partial class SettingsHelper
    {
        private static volatile SettingsHelper _instance;

        private static readonly object _syncRoot = new object();

        public static SettingsHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    var lockTaken = false;
                    try
                    {
                        Monitor.Enter(_syncRoot, ref lockTaken);
                        if (_instance == null) _instance = new SettingsHelper();
                    }
                    finally
                    {
                        if (lockTaken) Monitor.Exit(_syncRoot);
                    }
                }
                return _instance;
            }
        }

        SettingsHelper()
        {
            ReloadSettings();
        }
        
        #region Privates

        private static string Get(string key)
        {
            var settingsServiceResult = SettingsStore.Get(key);

            if (settingsServiceResult.Status == Status.Success)
                return settingsServiceResult.Value;

            SettingsEntity entity = LoadSetting(key);
            if (entity.Value != string.Empty)
                SettingsStore.Set(entity.Name, entity.Value);
            
            return entity.Value;
        }

        private static SettingsEntity LoadSetting(string key)
        {
            var setting = BaseDAO.Get<SettingsEntity>(key);

            if (setting != null)
                return setting;

            return new SettingsEntity { Name = key, Value = string.Empty };
        }

        #endregion

        #region Operations
        
        public void Set(SettingsEntity entity)
        {
            BaseDAO.SaveOrUpdate(entity);
            SettingsStore.Set(entity.Name, entity.Value);
        }

        public IList<SettingsEntity> GetAll()
        {
            var list = SettingsStore.Get<IList<SettingsEntity>>("settingsAll");

            if (list != null) return list;

            list = BaseDAO.GetAll<SettingsEntity>();
            SettingsStore.Set("settingsAll", list);

            return list;
        }

        public void ReloadSettings()
        {
            if (!SettingsStore.Ping()) return;

            // if the settings does not contains the parameter, insert it to db and settingsall list
            var settingsServiceResult = BaseDAO.GetAll<SettingsEntity>();
            foreach (var item in GetType().GetProperties())
            {
                if (item.Name != "Instance" && settingsServiceResult.Count(a => string.Equals(a.Name, item.Name, StringComparison.InvariantCultureIgnoreCase)).Equals(0))
                {
                    var entity = new SettingsEntity { Name = item.Name, Value = "" };
                    BaseDAO.SaveOrUpdate(entity);
                    settingsServiceResult.Add(entity);
                }
            }

            SettingsStore.Set("settingsAll", settingsServiceResult);

            foreach (var item in settingsServiceResult)
                SettingsStore.Set(item.Name, item.Value);
        }

        public int AbsenceCustomDesignId
        {
            get
            {
                var result = Get($"{LogonDetail.Current.CompanyId}AbsenceCustomDesignId");
                return string.IsNullOrWhiteSpace(result) ? -1 : Convert.ToInt32(result);
            }
        }

        public string AbsenceCustomDesignParameter
        {
            get
            {
                return Get($"{LogonDetail.Current.CompanyId}AbsenceCustomDesignParameter");
            }
        }

        public int AbsenteeCalcType
        {
            get
            {
                string result = Get("AbsenteeCalcType");
                return !result.Assigned() ? 0 : Convert.ToInt32(result);
            }
        }

        public string AbsenteeInfoSenderEmail
        {
            get
            {
                return Get("AbsenteeInfoSenderEmail");
            }
        }

        public string PerRequestInfoSenderMail
        {
            get
            {
                return Get("PerRequestInfoSenderMail");
            }
        }

        public string B2EUrl
        {
            get
            {
                return Get("B2EUrl");
            }
        }

        public string Code1Name
        {
            get
            {
                return Get("Code1Name");
            }
        }
        public string Code2Name
        {
            get
            {
                return Get("Code2Name");
            }
        }
        public string Code3Name
        {
            get
            {
                return Get("Code3Name");
            }
        }
        public string Code4Name
        {
            get
            {
                return Get("Code4Name");
            }
        }
        public string Code5Name
        {
            get
            {
                return Get("Code5Name");
            }
        }
        public string Code6Name
        {
            get
            {
                return Get("Code6Name");
            }
        }
        public string Code7Name
        {
            get
            {
                return Get("Code7Name");
            }
        }
        public string Code8Name
        {
            get
            {
                return Get("Code8Name");
            }
        }

        public string CompanyName
        {
            get
            {
                return Get("CompanyName");
            }
        }

        public string GeneralInfoSenderEmail
        {
            get
            {
                return Get("GeneralInfoSenderEmail");
            }
        }

        public string GroupCode
        {
            get
            {
                return Get("GroupCode");
            }
        }

        public bool LoginDirectlyWithNtUserName
        {
            get
            {
                String result = Get("LoginDirectlyWithNtUserName");
                return (result.Assigned() && Convert.ToBoolean(result));
            }
        }

        public string MinimumNumberOfDaysToMigrateToPayload
        {
            get
            {
                return Get("MinimumNumberOfDaysToMigrateToPayload");
            }
        }

        public HappyDaysDurationEnum MonthlyHappyDays
        {
            get
            {
                var result = Get("MonthlyHappyDays");
                return !result.Assigned() ? HappyDaysDurationEnum.Month : (HappyDaysDurationEnum)Convert.ToInt16(result);
            }
        }

        public bool PayrollUsage
        {
            get
            {
                var result = Get("PayrollUsage");
                return (result.Assigned() && Convert.ToBoolean(result));
            }
        }

        public string RSSFeedUrl
        {
            get
            {
                return Get("RSSFeedUrl");
            }
        }

        public string RecruitSenderEmail
        {
            get
            {
                string result = "";
                if (Instance.UseGeneralSettingsOnRecruitPortal)
                {
                    result = Get($"{(Convert.ToInt32(-1))}RecruitSenderEmail");
                }
                else
                {
                    result = Get($"{(Convert.ToInt32(LogonDetail.Current.CompanyId == 0 ? ProductConf.DefaultEntityId : LogonDetail.Current.CompanyId))}RecruitSenderEmail");
                }

                if (result == string.Empty)
                {
                    result = Get("RecruitSenderEmail");
                }

                return result;
            }
        }

        public bool ShowAbsenteeOnB2e
        {
            get
            {
                var result = Get("ShowAbsenteeOnB2e");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool EducationRemainderSet
        {
            get
            {
                var result = Get("EducationRemainderSet");
                return  result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ExaminationRemainderSet
        {
            get
            {
                var result = Get("ExaminationRemainderSet");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ExaminationRemainderSetAfterReports
        {
            get
            {
                var result = Get("ExaminationRemainderSetAfterReports");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool OpenAdvanceUsing
        {
            get
            {
                var result = Get($"{LogonDetail.Current.CompanyId}OpenAdvanceUsing");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool OpenDebtUsing
        {
            get
            {
                var result = Get("OpenDebtUsing");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public string GetAdvanceUsingDate
        {
            get
            {
                return Get($"{LogonDetail.Current.CompanyId}AdvanceUsingDate");
            }
        }

        public string GetAdvanceLimit
        {
            get
            {
                return Get($"{LogonDetail.Current.CompanyId}AdvanceLimit");
            }
        }

        public string GetMaxAdvanceCountInYear
        {
            get
            {
                return Get($"{LogonDetail.Current.CompanyId}MaxAdvanceCountInYear");
            }
        }

        public ValueRateEnum GetAdvanceLimitType
        {
            get
            {
                var result = Get($"{LogonDetail.Current.CompanyId}AdvanceLimitType");
                return !result.Assigned() ? ValueRateEnum.Value : (ValueRateEnum)Convert.ToInt16(result);
            }
        }

        public string GetDebtLimit
        {
            get
            {
                return Get("DebtLimit");
            }
        }

        public bool ShowAnnouncementsOnB2E
        {
            get 
            {
                var show = Get("ShowAnnouncementsOnB2E");
                return ViewOnB2E(show);
            }
        }

        private static bool ViewOnB2E(string show)
        {
            var result = true;
            if (show == B2EViewOptionEnum.False.ToString())
                result = false;
            else if (show == B2EViewOptionEnum.AfterLogin.ToString())            
                result = LogonDetail.Current.IsAuthenticated;
            return result;
        }

        public bool ShowAnnouncementsOnRecruit
        {
            get
            {
                var result = Get("ShowAnnouncementsOnRecruit");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowBodySizesOnEmployee
        {
            get
            {
                var result = Get("ShowBodySizesOnEmployee");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowCountryAndCityOnPositionHistortyTab
        {
            get
            {
                var result = Get("ShowCountryAndCityOnPositionHistortyTab");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowDoctorateInformation
        {
            get
            {
                var result = Get("ShowDoctorateInformation");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool UseAuthorizationGroup
        {
            get
            {
                var result = Get("UseAuthorizationGroup");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool KeepEmployeeHistory
        {
            get
            {
                var result = Get("KeepEmployeeHistory");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowEducationRequestOnB2e
        {
            get
            {
                var result = Get("ShowEducationRequestOnB2e");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowFindEmployeeOnB2e
        {
            get
            {
                var result = Get("ShowFindEmployeeOnB2e");
                return ViewOnB2E(result);
            }
        }

        public bool ShowHappyDaysOnB2e
        {
            get 
            {
                var show = Get("ShowHappyDaysOnB2e");
                return ViewOnB2E(show);
            }
        }

        public bool ShowAssignedSurveysOnB2e
        {
            get
            {
                var show = Get("ShowAssignedSurveysOnB2e");
                return ViewOnB2E(show);
            }
        }

        public bool ShowHighSchoolInformation
        {
            get
            {
                var result = Get("ShowHighSchoolInformation");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowMainRegionAndSubRegionOnPositionHistortyTab
        {
            get
            {
                var result = Get("ShowMainRegionAndSubRegionOnPositionHistortyTab");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowMasterInformation
        {
            get
            {
                var result = Get("ShowMasterInformation");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowOnlyPersonelInfoOnHappyDays
        {
            get
            {
                var result = Get("ShowOnlyPersonelInfoOnHappyDays");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowPrimarySchoolInformation
        {
            get
            {
                var result = Get("ShowPrimarySchoolInformation");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowSafetyAndHealthOnEmployee
        {
            get
            {
                var result = Get("ShowSafetyAndHealthOnEmployee");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowPerformanceOnEmployee
        {
            get
            {
                var result = Get("ShowPerformanceOnEmployee");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowSecondUniversityInformation
        {
            get
            {
                var result = Get("ShowSecondUniversityInformation");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool IgnoreWeeklyRestDayOnAbsenteeCalculation
        {
            get
            {
                var result = Get("IgnoreWeeklyRestDayOnAbsenteeCalculation");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowSubEmployeeAbsenteeRequest
        {
            get
            {
                var result = Get("ShowSubEmployeeAbsenteeRequest");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowThirdUniversityInformation
        {
            get
            {
                var result = Get("ShowThirdUniversityInformation");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowTownAndLocalityOnPositionHistortyTab
        {
            get
            {
                var result = Get("ShowTownAndLocalityOnPositionHistortyTab");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowUniversityInformation
        {
            get
            {
                var result = Get("ShowUniversityInformation");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowWeatherForecastOnB2e
        {
            get
            {
                var result = Get("ShowWeatherForecastOnB2e");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowWhoIsAbsentOnB2e
        {
              get 
              {
                var show = Get("ShowWhoIsAbsentOnB2e");
                return ViewOnB2E(show);
              }
        }

        public bool ShowWhoStartsOnB2e
        {
            get
            {
                var show = Get("ShowWhoStartsOnB2e");
                return ViewOnB2E(show);
            }
        }

        public bool ShowDocumentsOnB2E
        {
            get
            {
                var show = Get("ShowDocumentsOnB2E");
                return ViewOnB2E(show);
            }
        }

        public bool ShowNewsOnB2E
        {
            get
            {
                var show = Get("ShowNewsOnB2E");
                return ViewOnB2E(show);
            }
        }

        public bool ShowPhotosOnB2E
        {
            get
            {
                var show = Get("ShowPhotosOnB2E");
                return ViewOnB2E(show);
            }
        }

        public bool ShowDebitOnB2E
        {
            get
            {
                var show = Get("ShowDebitOnB2E");
                return ViewOnB2E(show);
            }
        }

        public bool ShowSuggestionOnB2E
        {
            get
            {
                var show = Get("ShowSuggestionOnB2E");
                return ViewOnB2E(show);
            }
        }

        public bool ShowSurveyOnB2E
        {
            get
            {
                var show = Get("ShowSurveyOnB2E");
                return ViewOnB2E(show);
            }
        }

        public bool ShowPerRequestOnB2E
        {
            get
            {
                var show = Get("ShowPerRequestOnB2E");
                return ViewOnB2E(show);
            }
        }

        public string StartOrganizationSchemaOnB2E
        {
            get
            {
                var show = Get("StartOrganizationSchemaOnB2E");
                return show;
            }
        }

        public string InitialLanguageOfB2E
        {
            get
            {
                return Get($"{LogonDetail.Current.CompanyId}InitialLanguageOfB2E");
            }
        }

         public string IsPersonelInfoSettingsEditableOnB2E
        {
            get
            {
                return Get("IsPersonelInfoSettingsEditableOnB2E");
            }
        }


        public bool EvaluatorsCanSeeTheirEvaluationAnswers
        {
            get
            {
                var result = Get("EvaluatorsCanSeeTheirEvaluationAnswers");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowEmployeesInfosAccToEntityId
        {
            get
            {
                var show = Get("ShowEmployeesInfosAccToEntityId");
                return ViewOnB2E(show);
            }
        }


        public string RemainderDay
        {
            get
            {
                return Get("RemainderDay");
            }
        }

        public string RemainderTime
        {
            get
            {
                return Get("RemainderTime");
            }
        }

        public string ExaminationRemainderDay
        { 
            get
            {
                return Get("ExaminationRemainderDay");
            }
        }

        public string ExaminationRemainderTime
        {
            get
            {
                return Get("ExaminationRemainderTime");
            }
        }

        public string ExaminationRemainderDayForReports
        {
            get
            {
                return Get("ExaminationRemainderDayForReports");
            }
        }

        public string ExaminationRemainderTimeForReports
        {
            get
            {
                return Get("ExaminationRemainderTimeForReports");
            }
        }

        public string TwitterSearchKey
        {
            get
            {
                return Get("TwitterSearchKey");
            }
        }

        public string UserOptionalInt1
        {
            get
            {
                return Get("UserOptionalInt1");
            }
        }

        public string UserOptionalInt2
        {
            get
            {
                return Get("UserOptionalInt2");
            }
        }

        public string UserOptionalInt3
        {
            get
            {
                return Get("UserOptionalInt3");
            }
        }

        public string UserOptionalInt4
        {
            get
            {
                return Get("UserOptionalInt4");
            }
        }

        public string UserOptionalStr1
        {
            get
            {
                return Get("UserOptionalStr1");
            }
        }

        public string UserOptionalStr2
        {
            get
            {
                return Get("UserOptionalStr2");
            }
        }

        public string UserOptionalStr3
        {
            get
            {
                return Get("UserOptionalStr3");
            }
        }

        public string UserOptionalStr4
        {
            get
            {
                return Get("UserOptionalStr4");
            }
        }

        public int ShowLanguageLevelAsGeneral
        {
            get
            {
                var result = Get("ShowLanguageLevelAsGeneral");
                return !result.Assigned() ? 0 : Convert.ToInt32(result);
            }
        }

        public int ShowEmployeeLevelSetting
        {
            get
            {
                var result = Get("ShowEmployeeLevelSetting");
                return !result.Assigned() ? 0 : Convert.ToInt32(result);
            }
        }

        public bool ShowNotifications
        {
            get
            {
                var result = Get("ShowNotifications");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowPersonalInfo
        {
            get
            {
                var result = Get("ShowPersonalInfoOnB2E");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool CreateEmployeeOnPayroll
        {
            get
            {
                var result = Get("CreateEmployeeOnPayroll");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool CreateRandomPassword
        {
            get
            {
                var result = Get("CreateRandomPassword");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool CreateNewPasswordForMappingUser
        {
            get
            {
                var result = Get("CreateNewPasswordForMappingUser");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }


        public bool MailAfterAnnouncement
        {
            get
            {
                var result = Get("MailAfterAnnouncement");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool MailAfterDocument
        {
            get
            {
                var result = Get("MailAfterDocument");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public string B2ETimeOutPeriod
        {
            get
            {
                return Get("B2ETimeOutPeriod");
            }
        }

        public bool ShowMainRegion
        {
            get
            {
                var result = Get("ShowMainRegion");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }
        public bool ShowSubRegion
        {
            get
            {
                var result = Get("ShowSubRegion");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }
        public bool ShowSection
        {
            get
            {
                var result = Get("ShowSection");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }
        public bool ShowDepartmant
        {
            get
            {
                var result = Get("ShowDepartmant");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool AbsenteePayrollControl
        {
            get
            {
                var result = Get("IZINBORDROKONTROLU");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool SendEmailToUpperSupervisor
        {
            get
            {
                var result = Get("USTAMIRMAILGONDERIMI");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool WorkFiveDaysOfWeek
        {
            get
            {
                var param = BaseDAO.Get<CodeParamEntity>(CompanyHelper.GetCompanyName());
                return param != null && param.WorkingFiveDaysAtWeek == "E";
            }
        }

        public bool AbsenteeDayCountControl
        {
            get
            {
                var result = Get("IZINGUNSAYISIKONTROLU");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }
        public bool IKIZIN
        {
            get
            {
                var result = Get("IKIZIN");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowUnit
        {
            get
            {
                var result = Get("ShowUnit");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowGroupCode
        {
            get
            {
                var result = Get("ShowGroupCode");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowCode1
        {
            get
            {
                var result = Get("ShowCode1");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }
        public bool ShowCode2
        {
            get
            {
                var result = Get("ShowCode2");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }
        public bool ShowCode3
        {
            get
            {
                var result = Get("ShowCode3");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }
        public bool ShowCode4
        {
            get
            {
                var result = Get("ShowCode4");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }
        public bool ShowCode5
        {
            get
            {
                var result = Get("ShowCode5");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }
        public bool ShowCode6
        {
            get
            {
                var result = Get("ShowCode6");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }
        public bool ShowCode7
        {
            get
            {
                var result = Get("ShowCode7");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }
        public bool ShowCode8
        {
            get
            {
                var result = Get("ShowCode8");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowMainNode
        {
            get
            {
                var result = Get("ShowOrgMainNode");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool OnlyInOnePosition
        {
            get
            {
                var result = Get("OnlyInOnePosition");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool UseOrgStructureHierarchy
        {
            get
            {
                var result = Get("UseOrgStructureHierarchy");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool EntityBasedOrgSchema
        {
            get
            {
                var result = Get("EntityBasedOrgSchema");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool UseMatrixOrganizationalStructure
        {
            get
            {
                var result = Get("UseMatrixOrganizationalStructure");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool UseMultiLangOrganizationDefinitions
        {
            get
            {
                var result = Get("UseMultiLangOrganizationDefinitions");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }      

        public bool WeightValueByTarget
        {
            get
            {
                var result = Get("WeightValueByTarget");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool MedicalExaminersName
        {
            get
            {
                var result = Get("MedicalExaminersName");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool UseGeneralSettingsOnRecruitPortal
        {
            get
            {
                var result = Get("UseGeneralSettingsOnRecruitPortal");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool CalculateEarnedLeaveForAll
        {
            get
            {
                var result = Get("CalculateEarnedLeaveForAll");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool UseApprovalProcessOnPerf
        {
            get
            {
                var result = Get("UseApprovalProcessOnPerf");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public string WebPayrollDesignCode
        {
            get
            {
                return Get("WebPayrollDesignCode");
            }
        }

        public int EducationEvaluationReportId
        {
            get
            {
                var result = Get($"{LogonDetail.Current.CompanyId}EducationEvaluationReportId");
                return string.IsNullOrWhiteSpace(result) ? -1 : Convert.ToInt32(result);
            }
        }

        public string EducationEvaluationReportParameter
        {
            get
            {
                return Get($"{LogonDetail.Current.CompanyId}EducationEvaluationReportParameter");
            }
        }

        public int EducationPartipicantReportId
        {
            get
            {
                var result = Get($"{LogonDetail.Current.CompanyId}EducationPartipicantReportId");
                return string.IsNullOrWhiteSpace(result) ? -1 : Convert.ToInt32(result);
            }
        }

        public string EducationPartipicantReportParameter
        {
            get
            {
                return Get($"{LogonDetail.Current.CompanyId}EducationPartipicantReportParameter");
            }
        }

        public int EducationListOfPartipicantReportId
        {
            get
            {
                var result = Get($"{LogonDetail.Current.CompanyId}EducationListOfPartipicantReportId");
                return string.IsNullOrWhiteSpace(result) ? -1 : Convert.ToInt32(result);
            }
        }

        public string EducationListOfPartipicantReportParameter
        {
            get
            {
                return Get($"{LogonDetail.Current.CompanyId}EducationListOfPartipicantReportParameter");
            }
        }

        public string AbsenteeRequestReportParameter
        {
            get
            {
                return Get($"{LogonDetail.Current.CompanyId}AbsenteeRequestReportParameter");
            }
        }

        public int AbsenteeRequestReportId
        {
            get
            {
                var result = Get($"{LogonDetail.Current.CompanyId}AbsenteeRequestReportId");
                return string.IsNullOrWhiteSpace(result) ? -1 : Convert.ToInt32(result);
            }
        }

        public bool ShowEmployeeDocumentsOnB2E
        {
            get
            {
                var show = Get("ShowEmployeeDocumentsOnB2E");
                return ViewOnB2E(show);
            }
        }

        public string AbsenceFormPrint 
        {
            get
            {
                string result = Get("AbsenceFormPrint");
                return result;
            }
        }

        public bool ShowAdvanceOnB2E
        {
            get
            {
                var show = Get("ShowAdvanceOnB2E");
                return ViewOnB2E(show);
            }
        }

        public bool ShowEmployeePayrollOnB2E
        {
            get
            {
                var show = Get("ShowEmployeePayrollOnB2E");
                return ViewOnB2E(show);
            }
        }

        public bool DocumentsCanBeDownloadableOnB2E
        {
            get
            {
                var show = Get("DocumentsCanBeDownloadableOnB2E");
                return ViewOnB2E(show);
            }
        }

        public int PayrollFormDisplay
        {
            get
            {
                var result = Get("PayrollFormDisplay");
                return !result.Assigned() ? 0 : Convert.ToInt32(result);
            }
        }

        public bool IsPayrollFormDisplayHorizontal
        {
            get
            {
                return PayrollFormDisplay == 2;
            }
        }

        public bool UseMultiLangAbsenceDefinitions
        {
            get
            {
                var result = Get("UseMultiLangAbsenceDefinitions");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool MigrateAbsenceAuto
        {
            get
            {
                var result = Get("MigrateAbsenceAuto");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        #endregion
    }
}
