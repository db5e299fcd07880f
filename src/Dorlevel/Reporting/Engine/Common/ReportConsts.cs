#pragma warning disable 1591
namespace Dorlevel.Reporting.Engine.Common
{
    /// <summary>
    /// Açıklama : Report Constant Values
    /// </summary>
    public sealed class ReportConsts
    {
        #region AJM Parameters

        /// <summary>
        /// These strings are the keys under which AJMReportProxy stores task parameters. Only code
        /// that looks them up by the same text can read a task, so changing a value affects tasks
        /// already queued.
        /// </summary>
        public const string AJM_REPORT_TYPE = "_AjmReportType";
        public const string AJM_REPORT_PARAMS = "_AjmReportParams";
        public const string AJM_REPORT_PARAM_TYPE = "_AjmReportParamType";
        public const string AJM_REPORT_NAME = "_AjmReportName";
        public const string AJM_REPORT_SEND_NOTIFICATION = "_AjmReportSendNotification";
        public const string AJM_REPORT_NOTIFICATION_RECEIVER = "_AjmReportNotificationReceiver";
        public const string AJM_REPORT_ID = "_AjmReportId";
        public const string AJM_REPORT_USER_ID = "_AjmReportUserId";
        public const string AJM_REPORT_USER_SID = "_AjmReportUserSid";
        public const string AJM_REPORT_USERNAME = "_AjmReportUserName";
        public const string AJM_REPORT_USER_ENCP = "_AjmReportEncP";
        public const string AJM_REPORT_COMPANY_ID = "_AjmReporCompanytId";

        #endregion
    }
}
