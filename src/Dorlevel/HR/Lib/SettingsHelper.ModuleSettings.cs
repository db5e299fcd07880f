using System;
using System.Collections.Generic;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Entity.Common.Application;

namespace Dorlevel.HR.Lib
{
    /// <summary>
    /// SettingsHelper'ın diğer ayarları (aynı Get/ayar adı düzeniyle).
    /// </summary>
    public sealed partial class SettingsHelper
    {
        public static bool DontUseJavaAsLogin
        {
            get
            {
                var result = Get("DontUseJavaAsLogin");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public string GetByName(string name)
        {
            return Get(name);
        }

        public IList<MobileSettingsEntity> GetMobileFromDB()
        {
            return BaseDAO.GetAll<MobileSettingsEntity>();
        }

        public SettingsEntity GetB2EInitialLanguageSettingFromDB()
        {
            return LoadSetting($"{LogonDetail.Current.CompanyId}InitialLanguageOfB2E");
        }

        public int AbsenceDocumentGroupId
        {
            get
            {
                var result = Get("AbsenceDocumentGroupId");
                return !result.Assigned() ? 0 : Convert.ToInt32(result);
            }
        }

        public string B2ESettingsPayrollConfirmationText
        {
            get
            {
                return Get("B2ESettingsPayrollConfirmationText");
            }
        }

        public int B2EVisibleBankAccountCount
        {
            get
            {
                var result = Get("B2EVisibleBankAccountCount");
                return !result.Assigned() ? 0 : Convert.ToInt32(result);
            }
        }

        public string DoctorMernisNo
        {
            get
            {
                return Get("DoctorMernisNo");
            }
        }

        public string DoctorUserName
        {
            get
            {
                return Get("DoctorUserName");
            }
        }

        public string DoctorPassword
        {
            get
            {
                return Get("DoctorPassword");
            }
        }

        public string InstitutionCode
        {
            get
            {
                return Get("InstitutionCode");
            }
        }

        public bool EarnedLeaveCalculationNotification
        {
            get
            {
                var result = Get("EarnedLeaveCalculationNotification");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public string EarnedLeaveCalculationNotificationAdress
        {
            get
            {
                return Get("EarnedLeaveCalculationNotificationAdress");
            }
        }

        public bool SendMailToSurveyAssignmentInfoReceivers
        {
            get
            {
                var result = Get("SendMailToSurveyAssignmentInfoReceivers");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowAbsenteePlanOnB2E
        {
            get
            {
                var result = Get("ShowAbsenteePlanOnB2E");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowAdvertisementsOnB2E
        {
            get
            {
                var result = Get("ShowAdvertisementsOnB2E");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowEducationSubRequestOnB2e
        {
            get
            {
                var result = Get("ShowEducationSubRequestOnB2e");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowSchedulerOnB2E
        {
            get
            {
                var result = Get("ShowSchedulerOnB2E");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowSecondManagerSubEmployeeAbsenteeRequest
        {
            get
            {
                var result = Get("ShowSecondManagerSubEmployeeAbsenteeRequest");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool ShowUpperSupervisorsOnOrganizationSchema
        {
            get
            {
                var result = Get("ShowUpperSupervisorsOnOrganizationSchema");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool TrialPeriodFirstHasProcessPersecution
        {
            get
            {
                var result = Get("TrialPeriodFirstHasProcessPersecution");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public bool TrialPeriodSecondHasProcessPersecution
        {
            get
            {
                var result = Get("TrialPeriodSecondHasProcessPersecution");
                return result.Assigned() && Convert.ToBoolean(result);
            }
        }

        public int TrialPeriodFirstStartProcessAfterDays
        {
            get
            {
                var result = Get("TrialPeriodFirstStartProcessAfterDays");
                return result.Assigned() ? Convert.ToInt32(result) : 0;
            }
        }

        public int TrialPeriodSecondStartProcessAfterDays
        {
            get
            {
                var result = Get("TrialPeriodSecondStartProcessAfterDays");
                return result.Assigned() ? Convert.ToInt32(result) : 0;
            }
        }

        public Dorlevel.HR.Entity.Enums.Performance.TargetApprovalEnum TargetApprovalStartPoint
        {
            get
            {
                var result = Get("TargetApprovalStartPoint");
                return !result.Assigned() ? Dorlevel.HR.Entity.Enums.Performance.TargetApprovalEnum.ApprovalStartFromHimself : (Dorlevel.HR.Entity.Enums.Performance.TargetApprovalEnum)Convert.ToInt16(result);
            }
        }
    }
}
