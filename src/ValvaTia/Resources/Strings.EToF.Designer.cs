namespace ValvaTia.Resources {
    internal partial class Strings {
        
        internal static string ExcelHelper_Warning {
            get {
                return ResourceManager.GetString("ExcelHelper_Warning", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_AddFunction {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_AddFunction", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_CompletedModelCreation {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_CompletedModelCreation", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_Enter {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_Enter", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_FirmTransition {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_FirmTransition", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_Help {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_Help", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_HideData {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_HideData", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_IncompletedTask {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_IncompletedTask", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_LinkedDBs {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_LinkedDBs", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_LinkedTable {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_LinkedTable", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_LogoModels {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_LogoModels", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_Logout {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_Logout", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_DorlevelModels {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_DorlevelModels", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_NewReport {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_NewReport", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_NotCreateReport {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_NotCreateReport", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_Refresh {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_Refresh", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_TaskManagement {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_TaskManagement", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_UDModels {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_UDModels", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_Update {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_Update", resourceCulture);
            }
        }
        
        internal static string ExcelMenuHelper_Welcome {
            get {
                return ResourceManager.GetString("ExcelMenuHelper_Welcome", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_About {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_About", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_AddFormula {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_AddFormula", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_AddFormulaDesc {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_AddFormulaDesc", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_AddFormulaDescDorlevel {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_AddFormulaDescDorlevel", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_AdminGuide {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_AdminGuide", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_AutoRefresh {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_AutoRefresh", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_DatabaseBackup {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_DatabaseBackup", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_DoEnter {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_DoEnter", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_Enter {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_Enter", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_EnterDesc {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_EnterDesc", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_EnterDescDorlevel {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_EnterDescDorlevel", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_FirmTask {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_FirmTask", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_FirmTransition {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_FirmTransition", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_FirmTransitionDesc {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_FirmTransitionDesc", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_FormulaTask {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_FormulaTask", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_Help {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_Help", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_LinkedDBs {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_LinkedDBs", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_LinkedDBsDesc {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_LinkedDBsDesc", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_LogoModels {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_LogoModels", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_LogoModelsDesc {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_LogoModelsDesc", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_SelreRioLogin {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_SelreRioLogin", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_Logout {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_Logout", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_LogoutDesc {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_LogoutDesc", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_ManagementTask {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_ManagementTask", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_DorlevelModels {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_DorlevelModels", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_NewReport {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_NewReport", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_NewReportDesc {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_NewReportDesc", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_Refresh {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_Refresh", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_RefreshDesc {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_RefreshDesc", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_ReportTask {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_ReportTask", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_TaskManagement {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_TaskManagement", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_TaskManagementDesc {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_TaskManagementDesc", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_UDModels {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_UDModels", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_UDModelsDesc {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_UDModelsDesc", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_UDTables {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_UDTables", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_UDTablesDesc {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_UDTablesDesc", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_Update {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_Update", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_UpdateDesc {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_UpdateDesc", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_WebPublish {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_WebPublish", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_WebReportManagement {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_WebReportManagement", resourceCulture);
            }
        }
        
        internal static string ExcelRibbonHelper_WebReportManagementTask {
            get {
                return ResourceManager.GetString("ExcelRibbonHelper_WebReportManagementTask", resourceCulture);
            }
        }
        
        internal static string ExportExcelData {
            get {
                return ResourceManager.GetString("ExportExcelData", resourceCulture);
            }
        }
        
        internal static string ExportExcelData_BtnCancel {
            get {
                return ResourceManager.GetString("ExportExcelData_BtnCancel", resourceCulture);
            }
        }
        
        internal static string ExportExcelData_BtnOk {
            get {
                return ResourceManager.GetString("ExportExcelData_BtnOk", resourceCulture);
            }
        }
        
        internal static string ExportExcelData_ExportExcelFile {
            get {
                return ResourceManager.GetString("ExportExcelData_ExportExcelFile", resourceCulture);
            }
        }
        
        internal static string ExportExcelData_LblExportFileName {
            get {
                return ResourceManager.GetString("ExportExcelData_LblExportFileName", resourceCulture);
            }
        }
        
        internal static string ExportExcelData_MessageAlreadyExistsExcelFile {
            get {
                return ResourceManager.GetString("ExportExcelData_MessageAlreadyExistsExcelFile", resourceCulture);
            }
        }
        
        internal static string ExportExcelData_MessageEmptyFolderPath {
            get {
                return ResourceManager.GetString("ExportExcelData_MessageEmptyFolderPath", resourceCulture);
            }
        }
        
        internal static string ExportExcelData_MessageEnterFileName {
            get {
                return ResourceManager.GetString("ExportExcelData_MessageEnterFileName", resourceCulture);
            }
        }
        
        internal static string ExportExcelData_MessageInvalidPath {
            get {
                return ResourceManager.GetString("ExportExcelData_MessageInvalidPath", resourceCulture);
            }
        }
        
        internal static string ExportExcelData_MessageNoExistsPath {
            get {
                return ResourceManager.GetString("ExportExcelData_MessageNoExistsPath", resourceCulture);
            }
        }
        
        internal static string FolderSelection_MessageMultipleSelection {
            get {
                return ResourceManager.GetString("FolderSelection_MessageMultipleSelection", resourceCulture);
            }
        }
        
        internal static string FolderSelection_NoFolderSelected {
            get {
                return ResourceManager.GetString("FolderSelection_NoFolderSelected", resourceCulture);
            }
        }
        
        internal static string FolderSelectionBrowser {
            get {
                return ResourceManager.GetString("FolderSelectionBrowser", resourceCulture);
            }
        }
        
        internal static string FolderSelectionBrowser_BtnOk {
            get {
                return ResourceManager.GetString("FolderSelectionBrowser_BtnOk", resourceCulture);
            }
        }
        
        internal static string FolderSelectionBrowser_ChkEditShowReports {
            get {
                return ResourceManager.GetString("FolderSelectionBrowser_ChkEditShowReports", resourceCulture);
            }
        }
        
        internal static string FolderSelectionBrowser_CloseWindow {
            get {
                return ResourceManager.GetString("FolderSelectionBrowser_CloseWindow", resourceCulture);
            }
        }
        
        internal static string FolderSelectionBrowser_CreateNewFolder {
            get {
                return ResourceManager.GetString("FolderSelectionBrowser_CreateNewFolder", resourceCulture);
            }
        }
        
        internal static string FolderSelectionBrowser_DeleteFolder {
            get {
                return ResourceManager.GetString("FolderSelectionBrowser_DeleteFolder", resourceCulture);
            }
        }
        
        internal static string FolderSelectionBrowser_RenameFolder {
            get {
                return ResourceManager.GetString("FolderSelectionBrowser_RenameFolder", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg {
            get {
                return ResourceManager.GetString("FrmDbCnfg", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_AttentionReportWillErase {
            get {
                return ResourceManager.GetString("FrmDbCnfg_AttentionReportWillErase", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_BtnBridgePortControl {
            get {
                return ResourceManager.GetString("FrmDbCnfg_BtnBridgePortControl", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_BtnCheck {
            get {
                return ResourceManager.GetString("FrmDbCnfg_BtnCheck", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_BtnCheckErpService {
            get {
                return ResourceManager.GetString("FrmDbCnfg_BtnCheckErpService", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_BtnCheckDorlevelService {
            get {
                return ResourceManager.GetString("FrmDbCnfg_BtnCheckDorlevelService", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_BtnClose {
            get {
                return ResourceManager.GetString("FrmDbCnfg_BtnClose", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_BtnReadCertificate {
            get {
                return ResourceManager.GetString("FrmDbCnfg_BtnReadCertificate", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_BtnSave {
            get {
                return ResourceManager.GetString("FrmDbCnfg_BtnSave", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_BtnTest {
            get {
                return ResourceManager.GetString("FrmDbCnfg_BtnTest", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_CertificateEmpty {
            get {
                return ResourceManager.GetString("FrmDbCnfg_CertificateEmpty", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_CertificateNotRead {
            get {
                return ResourceManager.GetString("FrmDbCnfg_CertificateNotRead", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_CheckWebSettingsInfo {
            get {
                return ResourceManager.GetString("FrmDbCnfg_CheckWebSettingsInfo", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_ChkAutoSyncBackupProcess {
            get {
                return ResourceManager.GetString("FrmDbCnfg_ChkAutoSyncBackupProcess", resourceCulture);
            }
        }

        internal static string FrmDbCnfg_ChkEdtCreateDbObj {
            get {
                return ResourceManager.GetString("FrmDbCnfg_ChkEdtCreateDbObj", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_ChkPivotUseDifferentUser {
            get {
                return ResourceManager.GetString("FrmDbCnfg_ChkPivotUseDifferentUser", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_ChkSaveReportsOnDatabase {
            get {
                return ResourceManager.GetString("FrmDbCnfg_ChkSaveReportsOnDatabase", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_ConfirmToCreateTable {
            get {
                return ResourceManager.GetString("FrmDbCnfg_ConfirmToCreateTable", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_ConnectionFailed {
            get {
                return ResourceManager.GetString("FrmDbCnfg_ConnectionFailed", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_ConnectionSucced {
            get {
                return ResourceManager.GetString("FrmDbCnfg_ConnectionSucced", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_ConnectionTest {
            get {
                return ResourceManager.GetString("FrmDbCnfg_ConnectionTest", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_ErpSettingsConnectionFailed {
            get {
                return ResourceManager.GetString("FrmDbCnfg_ErpSettingsConnectionFailed", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_FailedConnectionErpService {
            get {
                return ResourceManager.GetString("FrmDbCnfg_FailedConnectionErpService", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_GrpCtrlBridgePort {
            get {
                return ResourceManager.GetString("FrmDbCnfg_GrpCtrlBridgePort", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_GrpCtrlPivot {
            get {
                return ResourceManager.GetString("FrmDbCnfg_GrpCtrlPivot", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_GrpCtrlServer {
            get {
                return ResourceManager.GetString("FrmDbCnfg_GrpCtrlServer", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblDbName {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblDbName", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblErpBridgeServicePort {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblErpBridgeServicePort", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblErpDatabaseName {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblErpDatabaseName", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblErpFirmNumber {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblErpFirmNumber", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblErpPassword {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblErpPassword", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblErpRestServiceAddress {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblErpRestServiceAddress", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblErpUsername {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblErpUsername", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblIssuedBy {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblIssuedBy", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblIssuedTo {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblIssuedTo", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblDorlevelBranchCode {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblDorlevelBranchCode", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblDorlevelDatabaseName {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblDorlevelDatabaseName", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblDorlevelDatabasePassword {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblDorlevelDatabasePassword", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblDorlevelDatabaseUser {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblDorlevelDatabaseUser", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblDorlevelPassword {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblDorlevelPassword", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblDorlevelServiceAddress {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblDorlevelServiceAddress", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblDorlevelUsername {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblDorlevelUsername", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblPassword {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblPassword", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblPivotPwd1 {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblPivotPwd1", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblPivotPwd2 {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblPivotPwd2", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblPivotUser {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblPivotUser", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblPort {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblPort", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblSqlServerName {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblSqlServerName", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblThumbprint {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblThumbprint", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblUserName {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblUserName", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_LblWebUrl {
            get {
                return ResourceManager.GetString("FrmDbCnfg_LblWebUrl", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_PortEmpty {
            get {
                return ResourceManager.GetString("FrmDbCnfg_PortEmpty", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_PortNotValid {
            get {
                return ResourceManager.GetString("FrmDbCnfg_PortNotValid", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_PortsEqual {
            get {
                return ResourceManager.GetString("FrmDbCnfg_PortsEqual", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_PortUsing {
            get {
                return ResourceManager.GetString("FrmDbCnfg_PortUsing", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_RecordSucced {
            get {
                return ResourceManager.GetString("FrmDbCnfg_RecordSucced", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_TableCreationError {
            get {
                return ResourceManager.GetString("FrmDbCnfg_TableCreationError", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_TaskCompleted {
            get {
                return ResourceManager.GetString("FrmDbCnfg_TaskCompleted", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_UrlEmpty {
            get {
                return ResourceManager.GetString("FrmDbCnfg_UrlEmpty", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_WebSettingsConnectionFailed {
            get {
                return ResourceManager.GetString("FrmDbCnfg_WebSettingsConnectionFailed", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_WebSettingsConnectionSuccessed {
            get {
                return ResourceManager.GetString("FrmDbCnfg_WebSettingsConnectionSuccessed", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_XtraTabPage1 {
            get {
                return ResourceManager.GetString("FrmDbCnfg_XtraTabPage1", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_XtraTabPage2 {
            get {
                return ResourceManager.GetString("FrmDbCnfg_XtraTabPage2", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_XtraTabPage3 {
            get {
                return ResourceManager.GetString("FrmDbCnfg_XtraTabPage3", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_XtraTabPage4 {
            get {
                return ResourceManager.GetString("FrmDbCnfg_XtraTabPage4", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfg_XtraTabPage5 {
            get {
                return ResourceManager.GetString("FrmDbCnfg_XtraTabPage5", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfgLogin {
            get {
                return ResourceManager.GetString("FrmDbCnfgLogin", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfgLogin_BtnCancel {
            get {
                return ResourceManager.GetString("FrmDbCnfgLogin_BtnCancel", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfgLogin_BtnOK {
            get {
                return ResourceManager.GetString("FrmDbCnfgLogin_BtnOK", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfgLogin_CmbLanguage_0 {
            get {
                return ResourceManager.GetString("FrmDbCnfgLogin_CmbLanguage_0", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfgLogin_CmbLanguage_1 {
            get {
                return ResourceManager.GetString("FrmDbCnfgLogin_CmbLanguage_1", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfgLogin_LblLanguage {
            get {
                return ResourceManager.GetString("FrmDbCnfgLogin_LblLanguage", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfgLogin_LblPassword {
            get {
                return ResourceManager.GetString("FrmDbCnfgLogin_LblPassword", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfgLogin_LblProdName {
            get {
                return ResourceManager.GetString("FrmDbCnfgLogin_LblProdName", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfgLogin_LblUserName {
            get {
                return ResourceManager.GetString("FrmDbCnfgLogin_LblUserName", resourceCulture);
            }
        }
        
        internal static string FrmDbCnfgLogin_UserNamePasswordError {
            get {
                return ResourceManager.GetString("FrmDbCnfgLogin_UserNamePasswordError", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_BtnCancel {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_BtnCancel", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_BtnDAllLogoModels {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_BtnDAllLogoModels", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_BtnDAllReports {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_BtnDAllReports", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_BtnDAllUdModels {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_BtnDAllUdModels", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_BtnDeselectAllWebReports {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_BtnDeselectAllWebReports", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_BtnSAllLogoModels {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_BtnSAllLogoModels", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_BtnSAllReports {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_BtnSAllReports", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_BtnSAllUdModels {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_BtnSAllUdModels", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_BtnSave {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_BtnSave", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_BtnSelectAllWebReports {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_BtnSelectAllWebReports", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGAREFRESH {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGAREFRESH", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGBACKUPTODB {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGBACKUPTODB", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGEDITREPORT {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGEDITREPORT", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGFIRMTRAN {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGFIRMTRAN", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGLINKEDDBS {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGLINKEDDBS", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGLINKEDTABLES {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGLINKEDTABLES", resourceCulture);
            }
        }
    }
}
