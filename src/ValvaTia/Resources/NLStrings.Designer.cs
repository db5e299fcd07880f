namespace ValvaTia.Resources {
    internal partial class Strings {
        
        internal static string TasksHelper_TaskFilePasswordEmpty {
            get {
                return ResourceManager.GetString("TasksHelper_TaskFilePasswordEmpty", resourceCulture);
            }
        }
        
        internal static string TasksHelper_TaskFilePasswordError {
            get {
                return ResourceManager.GetString("TasksHelper_TaskFilePasswordError", resourceCulture);
            }
        }
        
        internal static string TasksHelper_TaskNotCompleted {
            get {
                return ResourceManager.GetString("TasksHelper_TaskNotCompleted", resourceCulture);
            }
        }
        
        internal static string TasksHelper_TaskStarted {
            get {
                return ResourceManager.GetString("TasksHelper_TaskStarted", resourceCulture);
            }
        }
        
        internal static string TasksHelper_TempExcelFileCreated {
            get {
                return ResourceManager.GetString("TasksHelper_TempExcelFileCreated", resourceCulture);
            }
        }
        
        internal static string TasksHelper_TempExcelFileCreationErro {
            get {
                return ResourceManager.GetString("TasksHelper_TempExcelFileCreationErro", resourceCulture);
            }
        }
        
        internal static string TasksHelper_TempExcelFileDeleted {
            get {
                return ResourceManager.GetString("TasksHelper_TempExcelFileDeleted", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_BtnClose {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_BtnClose", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_BtnDelete {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_BtnDelete", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_BtnExport {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_BtnExport", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_BtnRefresh {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_BtnRefresh", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_CmbStatusItem_0 {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_CmbStatusItem_0", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_CmbStatusItem_1 {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_CmbStatusItem_1", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_CmbStatusItem_2 {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_CmbStatusItem_2", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_CmbStatusItem_3 {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_CmbStatusItem_3", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_GridControlHistory_colDate {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_GridControlHistory_colDate", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_GridControlHistory_colDescription {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_GridControlHistory_colDescription", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_GridControlHistory_colName {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_GridControlHistory_colName", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_GridControlHistory_colStatus {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_GridControlHistory_colStatus", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_GridControlHistory_colType {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_GridControlHistory_colType", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_Save {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_Save", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_SureToEraseAllRecord {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_SureToEraseAllRecord", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_TaskHistory {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_TaskHistory", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_Warning {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_Warning", resourceCulture);
            }
        }
        
        internal static string TasksHistoryBrowser_XLSFiles {
            get {
                return ResourceManager.GetString("TasksHistoryBrowser_XLSFiles", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm {
            get {
                return ResourceManager.GetString("TermTransitionForm", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_BtnCancel {
            get {
                return ResourceManager.GetString("TermTransitionForm_BtnCancel", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_BtnFirmTransition {
            get {
                return ResourceManager.GetString("TermTransitionForm_BtnFirmTransition", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_ExcelError {
            get {
                return ResourceManager.GetString("TermTransitionForm_ExcelError", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_FirmTransitionCompleted {
            get {
                return ResourceManager.GetString("TermTransitionForm_FirmTransitionCompleted", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_FirmTransitionInfo {
            get {
                return ResourceManager.GetString("TermTransitionForm_FirmTransitionInfo", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_FirmTransitionNewModelWarning {
            get {
                return ResourceManager.GetString("TermTransitionForm_FirmTransitionNewModelWarning", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_FirmTransitionWarning {
            get {
                return ResourceManager.GetString("TermTransitionForm_FirmTransitionWarning", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_GridControlReportList_colAddToList {
            get {
                return ResourceManager.GetString("TermTransitionForm_GridControlReportList_colAddToList", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_GridControlReportList_colModelCaption {
            get {
                return ResourceManager.GetString("TermTransitionForm_GridControlReportList_colModelCaption", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_GridControlReportList_colModelName {
            get {
                return ResourceManager.GetString("TermTransitionForm_GridControlReportList_colModelName", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_GridControlReportList_colModelType {
            get {
                return ResourceManager.GetString("TermTransitionForm_GridControlReportList_colModelType", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_GridControlReportList_colNewModelCaption {
            get {
                return ResourceManager.GetString("TermTransitionForm_GridControlReportList_colNewModelCaption", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_GridControlReportList_colNewModelName {
            get {
                return ResourceManager.GetString("TermTransitionForm_GridControlReportList_colNewModelName", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_GridControlReportList_colNewReportName {
            get {
                return ResourceManager.GetString("TermTransitionForm_GridControlReportList_colNewReportName", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_GridControlReportList_colOldModelPath {
            get {
                return ResourceManager.GetString("TermTransitionForm_GridControlReportList_colOldModelPath", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_GridControlReportList_colPCName {
            get {
                return ResourceManager.GetString("TermTransitionForm_GridControlReportList_colPCName", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_GridControlReportList_colReportName {
            get {
                return ResourceManager.GetString("TermTransitionForm_GridControlReportList_colReportName", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_GridControlReportList_colSheet {
            get {
                return ResourceManager.GetString("TermTransitionForm_GridControlReportList_colSheet", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_SelectNewModel {
            get {
                return ResourceManager.GetString("TermTransitionForm_SelectNewModel", resourceCulture);
            }
        }
        
        internal static string TermTransitionForm_Warning {
            get {
                return ResourceManager.GetString("TermTransitionForm_Warning", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner {
            get {
                return ResourceManager.GetString("UserModelsDesigner", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_AreSureToChangeModel {
            get {
                return ResourceManager.GetString("UserModelsDesigner_AreSureToChangeModel", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_AreYouSureChanging {
            get {
                return ResourceManager.GetString("UserModelsDesigner_AreYouSureChanging", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_BtnCancel {
            get {
                return ResourceManager.GetString("UserModelsDesigner_BtnCancel", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_BtnHideDataSources {
            get {
                return ResourceManager.GetString("UserModelsDesigner_BtnHideDataSources", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_BtnHideDesigner {
            get {
                return ResourceManager.GetString("UserModelsDesigner_BtnHideDesigner", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_BtnHideResults {
            get {
                return ResourceManager.GetString("UserModelsDesigner_BtnHideResults", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_BtnHideUnions {
            get {
                return ResourceManager.GetString("UserModelsDesigner_BtnHideUnions", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_BtnOK {
            get {
                return ResourceManager.GetString("UserModelsDesigner_BtnOK", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_BtnTest {
            get {
                return ResourceManager.GetString("UserModelsDesigner_BtnTest", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_CantEmptyScriptOnTheModel {
            get {
                return ResourceManager.GetString("UserModelsDesigner_CantEmptyScriptOnTheModel", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_Databases {
            get {
                return ResourceManager.GetString("UserModelsDesigner_Databases", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_Expression {
            get {
                return ResourceManager.GetString("UserModelsDesigner_Expression", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_Konsolidation {
            get {
                return ResourceManager.GetString("UserModelsDesigner_Konsolidation", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_MissionNotCompleted {
            get {
                return ResourceManager.GetString("UserModelsDesigner_MissionNotCompleted", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_SameAlias {
            get {
                return ResourceManager.GetString("UserModelsDesigner_SameAlias", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_StandartModels {
            get {
                return ResourceManager.GetString("UserModelsDesigner_StandartModels", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_Tables {
            get {
                return ResourceManager.GetString("UserModelsDesigner_Tables", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_TestNotCompleted {
            get {
                return ResourceManager.GetString("UserModelsDesigner_TestNotCompleted", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_TheModelScriptError {
            get {
                return ResourceManager.GetString("UserModelsDesigner_TheModelScriptError", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_UserDefinedModels {
            get {
                return ResourceManager.GetString("UserModelsDesigner_UserDefinedModels", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_Views {
            get {
                return ResourceManager.GetString("UserModelsDesigner_Views", resourceCulture);
            }
        }
        
        internal static string UserModelsDesigner_Warning {
            get {
                return ResourceManager.GetString("UserModelsDesigner_Warning", resourceCulture);
            }
        }
        
        internal static string UserModelsForm {
            get {
                return ResourceManager.GetString("UserModelsForm", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_BarButtonItmDeselectAll {
            get {
                return ResourceManager.GetString("UserModelsForm_BarButtonItmDeselectAll", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_BarButtonItmSelectAll {
            get {
                return ResourceManager.GetString("UserModelsForm_BarButtonItmSelectAll", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_BtnAdd {
            get {
                return ResourceManager.GetString("UserModelsForm_BtnAdd", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_BtnAddTask {
            get {
                return ResourceManager.GetString("UserModelsForm_BtnAddTask", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_BtnDelete {
            get {
                return ResourceManager.GetString("UserModelsForm_BtnDelete", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_BtnOk {
            get {
                return ResourceManager.GetString("UserModelsForm_BtnOk", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_BtnRefresh {
            get {
                return ResourceManager.GetString("UserModelsForm_BtnRefresh", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_BtnUpdate {
            get {
                return ResourceManager.GetString("UserModelsForm_BtnUpdate", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_CantChangeOnThisModel {
            get {
                return ResourceManager.GetString("UserModelsForm_CantChangeOnThisModel", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_CantExport {
            get {
                return ResourceManager.GetString("UserModelsForm_CantExport", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_DataCheckModel {
            get {
                return ResourceManager.GetString("UserModelsForm_DataCheckModel", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_DeleteError {
            get {
                return ResourceManager.GetString("UserModelsForm_DeleteError", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_Erase {
            get {
                return ResourceManager.GetString("UserModelsForm_Erase", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_Error {
            get {
                return ResourceManager.GetString("UserModelsForm_Error", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_HasDataWareTable {
            get {
                return ResourceManager.GetString("UserModelsForm_HasDataWareTable", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_KonsolideModel {
            get {
                return ResourceManager.GetString("UserModelsForm_KonsolideModel", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_LblCreateByCaption {
            get {
                return ResourceManager.GetString("UserModelsForm_LblCreateByCaption", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_LblCreateDateCaption {
            get {
                return ResourceManager.GetString("UserModelsForm_LblCreateDateCaption", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_LblLastSyncedCaption {
            get {
                return ResourceManager.GetString("UserModelsForm_LblLastSyncedCaption", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_LblLastSyncTimeCaption {
            get {
                return ResourceManager.GetString("UserModelsForm_LblLastSyncTimeCaption", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_LblModelTypeCaption {
            get {
                return ResourceManager.GetString("UserModelsForm_LblModelTypeCaption", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_LblModifiedByCaption {
            get {
                return ResourceManager.GetString("UserModelsForm_LblModifiedByCaption", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_LblModifiedDateCaption {
            get {
                return ResourceManager.GetString("UserModelsForm_LblModifiedDateCaption", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_LblNumberOfQueries {
            get {
                return ResourceManager.GetString("UserModelsForm_LblNumberOfQueries", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_LblNumberOfQueriesCaption {
            get {
                return ResourceManager.GetString("UserModelsForm_LblNumberOfQueriesCaption", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_LblPlaceHolder {
            get {
                return ResourceManager.GetString("UserModelsForm_LblPlaceHolder", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_LblQueryDescriptionCaption {
            get {
                return ResourceManager.GetString("UserModelsForm_LblQueryDescriptionCaption", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_LblQueryNameCaption {
            get {
                return ResourceManager.GetString("UserModelsForm_LblQueryNameCaption", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ManagementConsole {
            get {
                return ResourceManager.GetString("UserModelsForm_ManagementConsole", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelCaption {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelCaption", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelInfoGroup {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelInfoGroup", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuChange {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuChange", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuCollapseAll {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuCollapseAll", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuCopy {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuCopy", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuCut {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuCut", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuErase {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuErase", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuExpandAll {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuExpandAll", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuExport {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuExport", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuFind {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuFind", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuIliskiliModel {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuIliskiliModel", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuImport {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuImport", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuMoveModel {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuMoveModel", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuNewGroup {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuNewGroup", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuNewKonsolideModel {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuNewKonsolideModel", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuNewModel {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuNewModel", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuNewSubGroup {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuNewSubGroup", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuPaste {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuPaste", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuRename {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuRename", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuUsedExcelList {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuUsedExcelList", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelMenuUsedModels {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelMenuUsedModels", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelOfflineError {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelOfflineError", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelOnlineError {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelOnlineError", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelUsed {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelUsed", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ModelUsedInReport {
            get {
                return ResourceManager.GetString("UserModelsForm_ModelUsedInReport", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_NotUsedExcels {
            get {
                return ResourceManager.GetString("UserModelsForm_NotUsedExcels", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_NotUsedModels {
            get {
                return ResourceManager.GetString("UserModelsForm_NotUsedModels", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_QueryTypeGroup {
            get {
                return ResourceManager.GetString("UserModelsForm_QueryTypeGroup", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_RdGroupQuery_0 {
            get {
                return ResourceManager.GetString("UserModelsForm_RdGroupQuery_0", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_RdGroupQuery_1 {
            get {
                return ResourceManager.GetString("UserModelsForm_RdGroupQuery_1", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ScheduledTask {
            get {
                return ResourceManager.GetString("UserModelsForm_ScheduledTask", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_SelectAModel {
            get {
                return ResourceManager.GetString("UserModelsForm_SelectAModel", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_SureToDeleteSelectedModel {
            get {
                return ResourceManager.GetString("UserModelsForm_SureToDeleteSelectedModel", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_SureToMakeOffline {
            get {
                return ResourceManager.GetString("UserModelsForm_SureToMakeOffline", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_SureToMakeOnline {
            get {
                return ResourceManager.GetString("UserModelsForm_SureToMakeOnline", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_SystemInfoGroup {
            get {
                return ResourceManager.GetString("UserModelsForm_SystemInfoGroup", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_ThereIsNoModelNow {
            get {
                return ResourceManager.GetString("UserModelsForm_ThereIsNoModelNow", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_TreeListDyn_colRPG_NAME {
            get {
                return ResourceManager.GetString("UserModelsForm_TreeListDyn_colRPG_NAME", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_TreeListDyn_colRPG_NAME_AND_PHYSICAL_NAME {
            get {
                return ResourceManager.GetString("UserModelsForm_TreeListDyn_colRPG_NAME_AND_PHYSICAL_NAME", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_TreeListDyn_KolRPG_NAME {
            get {
                return ResourceManager.GetString("UserModelsForm_TreeListDyn_KolRPG_NAME", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_UserDefinedModel {
            get {
                return ResourceManager.GetString("UserModelsForm_UserDefinedModel", resourceCulture);
            }
        }
        
        internal static string UserModelsForm_Warning {
            get {
                return ResourceManager.GetString("UserModelsForm_Warning", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail {
            get {
                return ResourceManager.GetString("UserModelsFormDetail", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_BtnCancel {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_BtnCancel", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_BtnSave {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_BtnSave", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_ChkConvStrings {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_ChkConvStrings", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_CmbModelType_2 {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_CmbModelType_2", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_CmbModelType_4 {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_CmbModelType_4", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_CmbModelType_7 {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_CmbModelType_7", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_LblConvStrings {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_LblConvStrings", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_LblDesc {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_LblDesc", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_LblLkpEdtSP {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_LblLkpEdtSP", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_LblModelType {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_LblModelType", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_LblName {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_LblName", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_Rename {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_Rename", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_SavaAs {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_SavaAs", resourceCulture);
            }
        }
        
        internal static string UserModelsFormDetail_TaskCompletionError {
            get {
                return ResourceManager.GetString("UserModelsFormDetail_TaskCompletionError", resourceCulture);
            }
        }
        
        internal static string WaitForm1_ProgressPanel1_Caption {
            get {
                return ResourceManager.GetString("WaitForm1_ProgressPanel1_Caption", resourceCulture);
            }
        }
        
        internal static string WaitForm1_ProgressPanel1_Description {
            get {
                return ResourceManager.GetString("WaitForm1_ProgressPanel1_Description", resourceCulture);
            }
        }
        
        internal static string WebFolderSetName {
            get {
                return ResourceManager.GetString("WebFolderSetName", resourceCulture);
            }
        }
        
        internal static string WebFolderSetName_BtnCancel {
            get {
                return ResourceManager.GetString("WebFolderSetName_BtnCancel", resourceCulture);
            }
        }
        
        internal static string WebFolderSetName_BtnSave {
            get {
                return ResourceManager.GetString("WebFolderSetName_BtnSave", resourceCulture);
            }
        }
        
        internal static string WebFolderSetName_FolderNameEmpty {
            get {
                return ResourceManager.GetString("WebFolderSetName_FolderNameEmpty", resourceCulture);
            }
        }
        
        internal static string WebFolderSetName_FolderNameExists {
            get {
                return ResourceManager.GetString("WebFolderSetName_FolderNameExists", resourceCulture);
            }
        }
        
        internal static string WebFolderSetName_LblFolderName {
            get {
                return ResourceManager.GetString("WebFolderSetName_LblFolderName", resourceCulture);
            }
        }
        
        internal static string WebReportBrowser {
            get {
                return ResourceManager.GetString("WebReportBrowser", resourceCulture);
            }
        }
        
        internal static string WebReportBrowser_BtnCancelRunningJobs {
            get {
                return ResourceManager.GetString("WebReportBrowser_BtnCancelRunningJobs", resourceCulture);
            }
        }
        
        internal static string WebReportBrowser_BtnClose {
            get {
                return ResourceManager.GetString("WebReportBrowser_BtnClose", resourceCulture);
            }
        }
        
        internal static string WebReportBrowser_BtnDelete {
            get {
                return ResourceManager.GetString("WebReportBrowser_BtnDelete", resourceCulture);
            }
        }
        
        internal static string WebReportBrowser_BtnRefresh {
            get {
                return ResourceManager.GetString("WebReportBrowser_BtnRefresh", resourceCulture);
            }
        }
        
        internal static string WebReportBrowser_BtnRunJob {
            get {
                return ResourceManager.GetString("WebReportBrowser_BtnRunJob", resourceCulture);
            }
        }
        
        internal static string WebReportBrowser_BtnShowDataHistory {
            get {
                return ResourceManager.GetString("WebReportBrowser_BtnShowDataHistory", resourceCulture);
            }
        }
        
        internal static string WebReportBrowser_BtnUpdate {
            get {
                return ResourceManager.GetString("WebReportBrowser_BtnUpdate", resourceCulture);
            }
        }
        
        internal static string WebReportBrowser_CancelRunningJobsConfirmMessage {
            get {
                return ResourceManager.GetString("WebReportBrowser_CancelRunningJobsConfirmMessage", resourceCulture);
            }
        }
        
        internal static string WebReportBrowser_DatabaseBackup_Available {
            get {
                return ResourceManager.GetString("WebReportBrowser_DatabaseBackup_Available", resourceCulture);
            }
        }
        
        internal static string WebReportBrowser_DatabaseBackup_Creating {
            get {
                return ResourceManager.GetString("WebReportBrowser_DatabaseBackup_Creating", resourceCulture);
            }
        }
        
        internal static string WebReportBrowser_DatabaseBackup_NotCreated {
            get {
                return ResourceManager.GetString("WebReportBrowser_DatabaseBackup_NotCreated", resourceCulture);
            }
        }
    }
}
