namespace ValvaTia.Resources {
    internal partial class Strings {
        
        internal static string NavigatorLogin_LblUserName {
            get {
                return ResourceManager.GetString("NavigatorLogin_LblUserName", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_LblWellcomeText {
            get {
                return ResourceManager.GetString("NavigatorLogin_LblWellcomeText", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_NecessaryInfoNotRead11 {
            get {
                return ResourceManager.GetString("NavigatorLogin_NecessaryInfoNotRead11", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_NecessaryInfoNotRead12 {
            get {
                return ResourceManager.GetString("NavigatorLogin_NecessaryInfoNotRead12", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_NotConfSettingInfo {
            get {
                return ResourceManager.GetString("NavigatorLogin_NotConfSettingInfo", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_NotConnectedToDatabase {
            get {
                return ResourceManager.GetString("NavigatorLogin_NotConnectedToDatabase", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_OverUserLimitation {
            get {
                return ResourceManager.GetString("NavigatorLogin_OverUserLimitation", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_UserCountNotEnough {
            get {
                return ResourceManager.GetString("NavigatorLogin_UserCountNotEnough", resourceCulture);
            }
        }
        
        internal static string NavSmartDorlevel {
            get {
                return ResourceManager.GetString("NavSmartDorlevel", resourceCulture);
            }
        }
        
        internal static string Dorlevel_Company {
            get {
                return ResourceManager.GetString("Dorlevel_Company", resourceCulture);
            }
        }
        
        internal static string Dorlevel_Models {
            get {
                return ResourceManager.GetString("Dorlevel_Models", resourceCulture);
            }
        }
        
        internal static string ReportList {
            get {
                return ResourceManager.GetString("ReportList", resourceCulture);
            }
        }
        
        internal static string ReportNameDlg {
            get {
                return ResourceManager.GetString("ReportNameDlg", resourceCulture);
            }
        }
        
        internal static string ReportNameDlg_BtnCancel {
            get {
                return ResourceManager.GetString("ReportNameDlg_BtnCancel", resourceCulture);
            }
        }
        
        internal static string ReportNameDlg_BtnOk {
            get {
                return ResourceManager.GetString("ReportNameDlg_BtnOk", resourceCulture);
            }
        }
        
        internal static string ReportNameDlg_LblReportName {
            get {
                return ResourceManager.GetString("ReportNameDlg_LblReportName", resourceCulture);
            }
        }
        
        internal static string ReportNameDlg_NotEmptyReportName {
            get {
                return ResourceManager.GetString("ReportNameDlg_NotEmptyReportName", resourceCulture);
            }
        }
        
        internal static string SendTaskMail_CheckMailSendConfig {
            get {
                return ResourceManager.GetString("SendTaskMail_CheckMailSendConfig", resourceCulture);
            }
        }
        
        internal static string SendTaskMail_EmailSend {
            get {
                return ResourceManager.GetString("SendTaskMail_EmailSend", resourceCulture);
            }
        }
        
        internal static string SendTaskMail_EmailSendError {
            get {
                return ResourceManager.GetString("SendTaskMail_EmailSendError", resourceCulture);
            }
        }
        
        internal static string SendTaskMail_ExcelFileZipError {
            get {
                return ResourceManager.GetString("SendTaskMail_ExcelFileZipError", resourceCulture);
            }
        }
        
        internal static string SendTaskMail_ExcelFileZipped {
            get {
                return ResourceManager.GetString("SendTaskMail_ExcelFileZipped", resourceCulture);
            }
        }
        
        internal static string SendTaskMail_TaskProcessError {
            get {
                return ResourceManager.GetString("SendTaskMail_TaskProcessError", resourceCulture);
            }
        }
        
        internal static string SendTaskMail_TempExcelFileDeleted {
            get {
                return ResourceManager.GetString("SendTaskMail_TempExcelFileDeleted", resourceCulture);
            }
        }
        
        internal static string SendTaskMail_TempExcelFileDeleteError {
            get {
                return ResourceManager.GetString("SendTaskMail_TempExcelFileDeleteError", resourceCulture);
            }
        }
        
        internal static string SettingsEmailTest {
            get {
                return ResourceManager.GetString("SettingsEmailTest", resourceCulture);
            }
        }
        
        internal static string SettingsEmailTest_BtnCancel {
            get {
                return ResourceManager.GetString("SettingsEmailTest_BtnCancel", resourceCulture);
            }
        }
        
        internal static string SettingsEmailTest_BtnSendTestEmail {
            get {
                return ResourceManager.GetString("SettingsEmailTest_BtnSendTestEmail", resourceCulture);
            }
        }
        
        internal static string SettingsEmailTest_DefaultSubject {
            get {
                return ResourceManager.GetString("SettingsEmailTest_DefaultSubject", resourceCulture);
            }
        }
        
        internal static string SettingsEmailTest_LblEmailAdr {
            get {
                return ResourceManager.GetString("SettingsEmailTest_LblEmailAdr", resourceCulture);
            }
        }
        
        internal static string SettingsEmailTest_LblMailBcc {
            get {
                return ResourceManager.GetString("SettingsEmailTest_LblMailBcc", resourceCulture);
            }
        }
        
        internal static string SettingsEmailTest_LblMailCC {
            get {
                return ResourceManager.GetString("SettingsEmailTest_LblMailCC", resourceCulture);
            }
        }
        
        internal static string SettingsEmailTest_LblSubject {
            get {
                return ResourceManager.GetString("SettingsEmailTest_LblSubject", resourceCulture);
            }
        }
        
        internal static string SettingsEmailTest_MsgEMailAdrEmpty {
            get {
                return ResourceManager.GetString("SettingsEmailTest_MsgEMailAdrEmpty", resourceCulture);
            }
        }
        
        internal static string SettingsEmailTest_MsgSubjectEmpty {
            get {
                return ResourceManager.GetString("SettingsEmailTest_MsgSubjectEmpty", resourceCulture);
            }
        }
        
        internal static string SettingsForm {
            get {
                return ResourceManager.GetString("SettingsForm", resourceCulture);
            }
        }
        
        internal static string SettingsForm_BtnCancel {
            get {
                return ResourceManager.GetString("SettingsForm_BtnCancel", resourceCulture);
            }
        }
        
        internal static string SettingsForm_BtnOk {
            get {
                return ResourceManager.GetString("SettingsForm_BtnOk", resourceCulture);
            }
        }
        
        internal static string SettingsForm_BtnTestEmail {
            get {
                return ResourceManager.GetString("SettingsForm_BtnTestEmail", resourceCulture);
            }
        }
        
        internal static string SettingsForm_ChkSMTPSSL {
            get {
                return ResourceManager.GetString("SettingsForm_ChkSMTPSSL", resourceCulture);
            }
        }
        
        internal static string SettingsForm_LblCompany {
            get {
                return ResourceManager.GetString("SettingsForm_LblCompany", resourceCulture);
            }
        }
        
        internal static string SettingsForm_LblErpPwd {
            get {
                return ResourceManager.GetString("SettingsForm_LblErpPwd", resourceCulture);
            }
        }
        
        internal static string SettingsForm_LblErpUser {
            get {
                return ResourceManager.GetString("SettingsForm_LblErpUser", resourceCulture);
            }
        }
        
        internal static string SettingsForm_LblSMTPPassword {
            get {
                return ResourceManager.GetString("SettingsForm_LblSMTPPassword", resourceCulture);
            }
        }
        
        internal static string SettingsForm_LblSMTPPort {
            get {
                return ResourceManager.GetString("SettingsForm_LblSMTPPort", resourceCulture);
            }
        }
        
        internal static string SettingsForm_LblSMTPSender {
            get {
                return ResourceManager.GetString("SettingsForm_LblSMTPSender", resourceCulture);
            }
        }
        
        internal static string SettingsForm_LblSMTPServer {
            get {
                return ResourceManager.GetString("SettingsForm_LblSMTPServer", resourceCulture);
            }
        }
        
        internal static string SettingsForm_LblSMTPUsername {
            get {
                return ResourceManager.GetString("SettingsForm_LblSMTPUsername", resourceCulture);
            }
        }
        
        internal static string SettingsForm_NotEmptyMailServer {
            get {
                return ResourceManager.GetString("SettingsForm_NotEmptyMailServer", resourceCulture);
            }
        }
        
        internal static string SettingsForm_NotEmptyPassword {
            get {
                return ResourceManager.GetString("SettingsForm_NotEmptyPassword", resourceCulture);
            }
        }
        
        internal static string SettingsForm_NotEmptySender {
            get {
                return ResourceManager.GetString("SettingsForm_NotEmptySender", resourceCulture);
            }
        }
        
        internal static string SettingsForm_NotEmptyUser {
            get {
                return ResourceManager.GetString("SettingsForm_NotEmptyUser", resourceCulture);
            }
        }
        
        internal static string SettingsForm_TabPageAgentUser {
            get {
                return ResourceManager.GetString("SettingsForm_TabPageAgentUser", resourceCulture);
            }
        }
        
        internal static string SettingsForm_TabPageEmail {
            get {
                return ResourceManager.GetString("SettingsForm_TabPageEmail", resourceCulture);
            }
        }
        
        internal static string SettingsForm_Warning {
            get {
                return ResourceManager.GetString("SettingsForm_Warning", resourceCulture);
            }
        }
        
        internal static string StandartModelHelper_Local {
            get {
                return ResourceManager.GetString("StandartModelHelper_Local", resourceCulture);
            }
        }
        
        internal static string TaskForm {
            get {
                return ResourceManager.GetString("TaskForm", resourceCulture);
            }
        }
        
        internal static string TaskForm_BtnCancel {
            get {
                return ResourceManager.GetString("TaskForm_BtnCancel", resourceCulture);
            }
        }
        
        internal static string TaskForm_BtnOK {
            get {
                return ResourceManager.GetString("TaskForm_BtnOK", resourceCulture);
            }
        }
        
        internal static string TaskForm_BtnOpen {
            get {
                return ResourceManager.GetString("TaskForm_BtnOpen", resourceCulture);
            }
        }
        
        internal static string TaskForm_BtnTest {
            get {
                return ResourceManager.GetString("TaskForm_BtnTest", resourceCulture);
            }
        }
        
        internal static string TaskForm_ChkAttachFile {
            get {
                return ResourceManager.GetString("TaskForm_ChkAttachFile", resourceCulture);
            }
        }
        
        internal static string TaskForm_ChkAttachmentCopy {
            get {
                return ResourceManager.GetString("TaskForm_ChkAttachmentCopy", resourceCulture);
            }
        }
        
        internal static string TaskForm_ChkAttachmentZip {
            get {
                return ResourceManager.GetString("TaskForm_ChkAttachmentZip", resourceCulture);
            }
        }
        
        internal static string TaskForm_ChkMailOnError {
            get {
                return ResourceManager.GetString("TaskForm_ChkMailOnError", resourceCulture);
            }
        }
        
        internal static string TaskForm_ChkSendEmail {
            get {
                return ResourceManager.GetString("TaskForm_ChkSendEmail", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbDays_1 {
            get {
                return ResourceManager.GetString("TaskForm_CmbDays_1", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbDays_2 {
            get {
                return ResourceManager.GetString("TaskForm_CmbDays_2", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbMonths_1 {
            get {
                return ResourceManager.GetString("TaskForm_CmbMonths_1", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbMonths_10 {
            get {
                return ResourceManager.GetString("TaskForm_CmbMonths_10", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbMonths_11 {
            get {
                return ResourceManager.GetString("TaskForm_CmbMonths_11", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbMonths_12 {
            get {
                return ResourceManager.GetString("TaskForm_CmbMonths_12", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbMonths_2 {
            get {
                return ResourceManager.GetString("TaskForm_CmbMonths_2", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbMonths_3 {
            get {
                return ResourceManager.GetString("TaskForm_CmbMonths_3", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbMonths_4 {
            get {
                return ResourceManager.GetString("TaskForm_CmbMonths_4", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbMonths_5 {
            get {
                return ResourceManager.GetString("TaskForm_CmbMonths_5", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbMonths_6 {
            get {
                return ResourceManager.GetString("TaskForm_CmbMonths_6", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbMonths_7 {
            get {
                return ResourceManager.GetString("TaskForm_CmbMonths_7", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbMonths_8 {
            get {
                return ResourceManager.GetString("TaskForm_CmbMonths_8", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbMonths_9 {
            get {
                return ResourceManager.GetString("TaskForm_CmbMonths_9", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbRecurrence_1 {
            get {
                return ResourceManager.GetString("TaskForm_CmbRecurrence_1", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbRecurrence_2 {
            get {
                return ResourceManager.GetString("TaskForm_CmbRecurrence_2", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbRecurrence_3 {
            get {
                return ResourceManager.GetString("TaskForm_CmbRecurrence_3", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbRecurrence_4 {
            get {
                return ResourceManager.GetString("TaskForm_CmbRecurrence_4", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbRecurrence_5 {
            get {
                return ResourceManager.GetString("TaskForm_CmbRecurrence_5", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbRecurringInterval_0 {
            get {
                return ResourceManager.GetString("TaskForm_CmbRecurringInterval_0", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbRecurringInterval_1 {
            get {
                return ResourceManager.GetString("TaskForm_CmbRecurringInterval_1", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbTaskType_0 {
            get {
                return ResourceManager.GetString("TaskForm_CmbTaskType_0", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbTaskType_1 {
            get {
                return ResourceManager.GetString("TaskForm_CmbTaskType_1", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbTaskType_2 {
            get {
                return ResourceManager.GetString("TaskForm_CmbTaskType_2", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbTaskType_3 {
            get {
                return ResourceManager.GetString("TaskForm_CmbTaskType_3", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbTaskType_6 {
            get {
                return ResourceManager.GetString("TaskForm_CmbTaskType_6", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbTaskType_7 {
            get {
                return ResourceManager.GetString("TaskForm_CmbTaskType_7", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbWeekDays_1 {
            get {
                return ResourceManager.GetString("TaskForm_CmbWeekDays_1", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbWeekDays_2 {
            get {
                return ResourceManager.GetString("TaskForm_CmbWeekDays_2", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbWeekDays_3 {
            get {
                return ResourceManager.GetString("TaskForm_CmbWeekDays_3", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbWeekDays_4 {
            get {
                return ResourceManager.GetString("TaskForm_CmbWeekDays_4", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbWeekDays_5 {
            get {
                return ResourceManager.GetString("TaskForm_CmbWeekDays_5", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbWeekDays_6 {
            get {
                return ResourceManager.GetString("TaskForm_CmbWeekDays_6", resourceCulture);
            }
        }
        
        internal static string TaskForm_CmbWeekDays_7 {
            get {
                return ResourceManager.GetString("TaskForm_CmbWeekDays_7", resourceCulture);
            }
        }
        
        internal static string TaskForm_Days {
            get {
                return ResourceManager.GetString("TaskForm_Days", resourceCulture);
            }
        }
        
        internal static string TaskForm_EmptyTaskName {
            get {
                return ResourceManager.GetString("TaskForm_EmptyTaskName", resourceCulture);
            }
        }
        
        internal static string TaskForm_EmptyTaskType {
            get {
                return ResourceManager.GetString("TaskForm_EmptyTaskType", resourceCulture);
            }
        }
        
        internal static string TaskForm_Error {
            get {
                return ResourceManager.GetString("TaskForm_Error", resourceCulture);
            }
        }
        
        internal static string TaskForm_Every {
            get {
                return ResourceManager.GetString("TaskForm_Every", resourceCulture);
            }
        }
        
        internal static string TaskForm_ExcelFileFormats {
            get {
                return ResourceManager.GetString("TaskForm_ExcelFileFormats", resourceCulture);
            }
        }
        
        internal static string TaskForm_FileError {
            get {
                return ResourceManager.GetString("TaskForm_FileError", resourceCulture);
            }
        }
        
        internal static string TaskForm_GridControlModels_colDescription {
            get {
                return ResourceManager.GetString("TaskForm_GridControlModels_colDescription", resourceCulture);
            }
        }
        
        internal static string TaskForm_GridControlModels_colName {
            get {
                return ResourceManager.GetString("TaskForm_GridControlModels_colName", resourceCulture);
            }
        }
        
        internal static string TaskForm_GroupGeneral {
            get {
                return ResourceManager.GetString("TaskForm_GroupGeneral", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblEditValidity {
            get {
                return ResourceManager.GetString("TaskForm_LblEditValidity", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblFileName {
            get {
                return ResourceManager.GetString("TaskForm_LblFileName", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblFilePassword {
            get {
                return ResourceManager.GetString("TaskForm_LblFilePassword", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblFirstRun {
            get {
                return ResourceManager.GetString("TaskForm_LblFirstRun", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblMailBCC {
            get {
                return ResourceManager.GetString("TaskForm_LblMailBCC", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblMailBody {
            get {
                return ResourceManager.GetString("TaskForm_LblMailBody", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblMailCC {
            get {
                return ResourceManager.GetString("TaskForm_LblMailCC", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblMailSubject {
            get {
                return ResourceManager.GetString("TaskForm_LblMailSubject", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblMailTo {
            get {
                return ResourceManager.GetString("TaskForm_LblMailTo", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblMonths {
            get {
                return ResourceManager.GetString("TaskForm_LblMonths", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblRecurrence {
            get {
                return ResourceManager.GetString("TaskForm_LblRecurrence", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblStartTime {
            get {
                return ResourceManager.GetString("TaskForm_LblStartTime", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblTaskName {
            get {
                return ResourceManager.GetString("TaskForm_LblTaskName", resourceCulture);
            }
        }
        
        internal static string TaskForm_LblTaskType {
            get {
                return ResourceManager.GetString("TaskForm_LblTaskType", resourceCulture);
            }
        }
        
        internal static string TaskForm_ModelNotFound {
            get {
                return ResourceManager.GetString("TaskForm_ModelNotFound", resourceCulture);
            }
        }
        
        internal static string TaskForm_NoExcelFileSelected {
            get {
                return ResourceManager.GetString("TaskForm_NoExcelFileSelected", resourceCulture);
            }
        }
        
        internal static string TaskForm_OpenExcelFile {
            get {
                return ResourceManager.GetString("TaskForm_OpenExcelFile", resourceCulture);
            }
        }
        
        internal static string TaskForm_OpenFileError {
            get {
                return ResourceManager.GetString("TaskForm_OpenFileError", resourceCulture);
            }
        }
        
        internal static string TaskForm_PasswordTestSuccess {
            get {
                return ResourceManager.GetString("TaskForm_PasswordTestSuccess", resourceCulture);
            }
        }
        
        internal static string TaskForm_TabPageEmail {
            get {
                return ResourceManager.GetString("TaskForm_TabPageEmail", resourceCulture);
            }
        }
        
        internal static string TaskForm_TabPageExcel {
            get {
                return ResourceManager.GetString("TaskForm_TabPageExcel", resourceCulture);
            }
        }
        
        internal static string TaskForm_TabPageModel {
            get {
                return ResourceManager.GetString("TaskForm_TabPageModel", resourceCulture);
            }
        }
        
        internal static string TaskForm_TabPageRecMain {
            get {
                return ResourceManager.GetString("TaskForm_TabPageRecMain", resourceCulture);
            }
        }
        
        internal static string TaskForm_Warning {
            get {
                return ResourceManager.GetString("TaskForm_Warning", resourceCulture);
            }
        }
        
        internal static string TaskForm_WhichDays {
            get {
                return ResourceManager.GetString("TaskForm_WhichDays", resourceCulture);
            }
        }
        
        internal static string TasksBrowser {
            get {
                return ResourceManager.GetString("TasksBrowser", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_BtnAdd {
            get {
                return ResourceManager.GetString("TasksBrowser_BtnAdd", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_BtnClose {
            get {
                return ResourceManager.GetString("TasksBrowser_BtnClose", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_BtnDelete {
            get {
                return ResourceManager.GetString("TasksBrowser_BtnDelete", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_BtnHistory {
            get {
                return ResourceManager.GetString("TasksBrowser_BtnHistory", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_BtnOptions {
            get {
                return ResourceManager.GetString("TasksBrowser_BtnOptions", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_BtnPassive {
            get {
                return ResourceManager.GetString("TasksBrowser_BtnPassive", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_BtnRun {
            get {
                return ResourceManager.GetString("TasksBrowser_BtnRun", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_BtnUpdate {
            get {
                return ResourceManager.GetString("TasksBrowser_BtnUpdate", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CanDelete {
            get {
                return ResourceManager.GetString("TasksBrowser_CanDelete", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbActiveItem_0 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbActiveItem_0", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbActiveItem_1 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbActiveItem_1", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbSchedulerTypeItem_1 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbSchedulerTypeItem_1", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbSchedulerTypeItem_2 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbSchedulerTypeItem_2", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbSchedulerTypeItem_3 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbSchedulerTypeItem_3", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbSchedulerTypeItem_4 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbSchedulerTypeItem_4", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbSchedulerTypeItem_5 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbSchedulerTypeItem_5", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbStatusItem_0 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbStatusItem_0", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbStatusItem_1 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbStatusItem_1", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbStatusItem_2 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbStatusItem_2", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbStatusItem_3 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbStatusItem_3", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbTypeItem_0 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbTypeItem_0", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbTypeItem_1 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbTypeItem_1", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbTypeItem_6 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbTypeItem_6", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_CmbTypeItem_7 {
            get {
                return ResourceManager.GetString("TasksBrowser_CmbTypeItem_7", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colActive {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colActive", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colDeadDate {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colDeadDate", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colExecString {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colExecString", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colLastExecDate {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colLastExecDate", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colMailBCC {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colMailBCC", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colMailCC {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colMailCC", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colMailTo {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colMailTo", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colName {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colName", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colOrderNo {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colOrderNo", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colRef {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colRef", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colSchedulerType {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colSchedulerType", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colStartDate {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colStartDate", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colStartTime {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colStartTime", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colStatus {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colStatus", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_GridControlTasks_colType {
            get {
                return ResourceManager.GetString("TasksBrowser_GridControlTasks_colType", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_InUse {
            get {
                return ResourceManager.GetString("TasksBrowser_InUse", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_OutOfUsage {
            get {
                return ResourceManager.GetString("TasksBrowser_OutOfUsage", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_RunError {
            get {
                return ResourceManager.GetString("TasksBrowser_RunError", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_SureToDelete {
            get {
                return ResourceManager.GetString("TasksBrowser_SureToDelete", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_SureToRun {
            get {
                return ResourceManager.GetString("TasksBrowser_SureToRun", resourceCulture);
            }
        }
        
        internal static string TasksBrowser_Warning {
            get {
                return ResourceManager.GetString("TasksBrowser_Warning", resourceCulture);
            }
        }
        
        internal static string TasksHelper_CantProcess {
            get {
                return ResourceManager.GetString("TasksHelper_CantProcess", resourceCulture);
            }
        }
        
        internal static string TasksHelper_Error {
            get {
                return ResourceManager.GetString("TasksHelper_Error", resourceCulture);
            }
        }
        
        internal static string TasksHelper_ExcelFileUpdated {
            get {
                return ResourceManager.GetString("TasksHelper_ExcelFileUpdated", resourceCulture);
            }
        }
        
        internal static string TasksHelper_Info {
            get {
                return ResourceManager.GetString("TasksHelper_Info", resourceCulture);
            }
        }
        
        internal static string TasksHelper_NotAccessModelTable {
            get {
                return ResourceManager.GetString("TasksHelper_NotAccessModelTable", resourceCulture);
            }
        }
        
        internal static string TasksHelper_NotFoundReports {
            get {
                return ResourceManager.GetString("TasksHelper_NotFoundReports", resourceCulture);
            }
        }
        
        internal static string TasksHelper_NotFoundSelectedExcelFile {
            get {
                return ResourceManager.GetString("TasksHelper_NotFoundSelectedExcelFile", resourceCulture);
            }
        }
        
        internal static string TasksHelper_TaskCompleted {
            get {
                return ResourceManager.GetString("TasksHelper_TaskCompleted", resourceCulture);
            }
        }
        
        internal static string TasksHelper_TaskError {
            get {
                return ResourceManager.GetString("TasksHelper_TaskError", resourceCulture);
            }
        }
    }
}
