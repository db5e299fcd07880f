namespace ValvaTia.Resources {
    internal partial class Strings {
        
        internal static string LinkedServerDetail_FileCantOpened {
            get {
                return ResourceManager.GetString("LinkedServerDetail_FileCantOpened", resourceCulture);
            }
        }

        internal static string LinkedServerDetail_FileName {
            get {
                return ResourceManager.GetString("LinkedServerDetail_FileName", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_GroupGeneral {
            get {
                return ResourceManager.GetString("LinkedServerDetail_GroupGeneral", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_GroupSecurity {
            get {
                return ResourceManager.GetString("LinkedServerDetail_GroupSecurity", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_LblCatalog {
            get {
                return ResourceManager.GetString("LinkedServerDetail_LblCatalog", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_LblConnectionStr {
            get {
                return ResourceManager.GetString("LinkedServerDetail_LblConnectionStr", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_LblDataSource {
            get {
                return ResourceManager.GetString("LinkedServerDetail_LblDataSource", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_LblDbAlias {
            get {
                return ResourceManager.GetString("LinkedServerDetail_LblDbAlias", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_LblDbType {
            get {
                return ResourceManager.GetString("LinkedServerDetail_LblDbType", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_LblPassword {
            get {
                return ResourceManager.GetString("LinkedServerDetail_LblPassword", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_LblUserName {
            get {
                return ResourceManager.GetString("LinkedServerDetail_LblUserName", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_LinkedDatabaseCantChanged {
            get {
                return ResourceManager.GetString("LinkedServerDetail_LinkedDatabaseCantChanged", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_MSAccessFileFormats {
            get {
                return ResourceManager.GetString("LinkedServerDetail_MSAccessFileFormats", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_MustEnterDataSource {
            get {
                return ResourceManager.GetString("LinkedServerDetail_MustEnterDataSource", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_MustEnterPassword {
            get {
                return ResourceManager.GetString("LinkedServerDetail_MustEnterPassword", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_MustEnterServerName {
            get {
                return ResourceManager.GetString("LinkedServerDetail_MustEnterServerName", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_MustEnterUserName {
            get {
                return ResourceManager.GetString("LinkedServerDetail_MustEnterUserName", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_SelectFile {
            get {
                return ResourceManager.GetString("LinkedServerDetail_SelectFile", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_SQLServer {
            get {
                return ResourceManager.GetString("LinkedServerDetail_SQLServer", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_TestFailed {
            get {
                return ResourceManager.GetString("LinkedServerDetail_TestFailed", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_TestSucced {
            get {
                return ResourceManager.GetString("LinkedServerDetail_TestSucced", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_WantMakeTestConnection {
            get {
                return ResourceManager.GetString("LinkedServerDetail_WantMakeTestConnection", resourceCulture);
            }
        }
        
        internal static string LinkedTablesBrws {
            get {
                return ResourceManager.GetString("LinkedTablesBrws", resourceCulture);
            }
        }
        
        internal static string LinkedTablesBrws_BtnAddNew {
            get {
                return ResourceManager.GetString("LinkedTablesBrws_BtnAddNew", resourceCulture);
            }
        }
        
        internal static string LinkedTablesBrws_BtnAddNewFromXl {
            get {
                return ResourceManager.GetString("LinkedTablesBrws_BtnAddNewFromXl", resourceCulture);
            }
        }
        
        internal static string LinkedTablesBrws_BtnClose {
            get {
                return ResourceManager.GetString("LinkedTablesBrws_BtnClose", resourceCulture);
            }
        }
        
        internal static string LinkedTablesBrws_BtnDelete {
            get {
                return ResourceManager.GetString("LinkedTablesBrws_BtnDelete", resourceCulture);
            }
        }
        
        internal static string LinkedTablesBrws_BtnEditData {
            get {
                return ResourceManager.GetString("LinkedTablesBrws_BtnEditData", resourceCulture);
            }
        }
        
        internal static string LinkedTablesBrws_GridCtrlBrws_colExcelSheet {
            get {
                return ResourceManager.GetString("LinkedTablesBrws_GridCtrlBrws_colExcelSheet", resourceCulture);
            }
        }
        
        internal static string LinkedTablesBrws_GridCtrlBrws_colRelatedExcelFile {
            get {
                return ResourceManager.GetString("LinkedTablesBrws_GridCtrlBrws_colRelatedExcelFile", resourceCulture);
            }
        }
        
        internal static string LinkedTablesBrws_GridCtrlBrws_colTable {
            get {
                return ResourceManager.GetString("LinkedTablesBrws_GridCtrlBrws_colTable", resourceCulture);
            }
        }
        
        internal static string LinkedTablesDataEditor_BtnCancel {
            get {
                return ResourceManager.GetString("LinkedTablesDataEditor_BtnCancel", resourceCulture);
            }
        }
        
        internal static string LinkedTablesDataEditor_BtnDeleteLine {
            get {
                return ResourceManager.GetString("LinkedTablesDataEditor_BtnDeleteLine", resourceCulture);
            }
        }
        
        internal static string LinkedTablesDataEditor_BtnImportFromExcel {
            get {
                return ResourceManager.GetString("LinkedTablesDataEditor_BtnImportFromExcel", resourceCulture);
            }
        }
        
        internal static string LinkedTablesDataEditor_BtnOk {
            get {
                return ResourceManager.GetString("LinkedTablesDataEditor_BtnOk", resourceCulture);
            }
        }
        
        internal static string LinkedTablesDataEditor_GridControlEditor_colMETINB {
            get {
                return ResourceManager.GetString("LinkedTablesDataEditor_GridControlEditor_colMETINB", resourceCulture);
            }
        }
        
        internal static string LinkedTablesDataEditor_GridControlEditor_colSAYI {
            get {
                return ResourceManager.GetString("LinkedTablesDataEditor_GridControlEditor_colSAYI", resourceCulture);
            }
        }
        
        internal static string LinkedTablesDataEditor_GridControlEditor_colTARIH {
            get {
                return ResourceManager.GetString("LinkedTablesDataEditor_GridControlEditor_colTARIH", resourceCulture);
            }
        }
        
        internal static string LinkedTablesDataEditor_GridControlEditor_colVIRGUL {
            get {
                return ResourceManager.GetString("LinkedTablesDataEditor_GridControlEditor_colVIRGUL", resourceCulture);
            }
        }
        
        internal static string LinkedTablesEditor {
            get {
                return ResourceManager.GetString("LinkedTablesEditor", resourceCulture);
            }
        }
        
        internal static string LinkedTablesEditor_BtnCancel {
            get {
                return ResourceManager.GetString("LinkedTablesEditor_BtnCancel", resourceCulture);
            }
        }
        
        internal static string LinkedTablesEditor_BtnOK {
            get {
                return ResourceManager.GetString("LinkedTablesEditor_BtnOK", resourceCulture);
            }
        }
        
        internal static string LinkedTablesEditor_GridCtrlEditor_colFieldName {
            get {
                return ResourceManager.GetString("LinkedTablesEditor_GridCtrlEditor_colFieldName", resourceCulture);
            }
        }
        
        internal static string LinkedTablesEditor_GridCtrlEditor_colFieldType {
            get {
                return ResourceManager.GetString("LinkedTablesEditor_GridCtrlEditor_colFieldType", resourceCulture);
            }
        }
        
        internal static string LinkedTablesEditor_LblTableName {
            get {
                return ResourceManager.GetString("LinkedTablesEditor_LblTableName", resourceCulture);
            }
        }
        
        internal static string LinkedTablesEditor_RepositoryItemComboBoxColType_KarakterVarchar {
            get {
                return ResourceManager.GetString("LinkedTablesEditor_RepositoryItemComboBoxColType_KarakterVarchar", resourceCulture);
            }
        }
        
        internal static string LinkedTablesEditor_RepositoryItemComboBoxColType_ParasalFloat {
            get {
                return ResourceManager.GetString("LinkedTablesEditor_RepositoryItemComboBoxColType_ParasalFloat", resourceCulture);
            }
        }
        
        internal static string LinkedTablesEditor_RepositoryItemComboBoxColType_SayısalInt {
            get {
                return ResourceManager.GetString("LinkedTablesEditor_RepositoryItemComboBoxColType_SayısalInt", resourceCulture);
            }
        }
        
        internal static string LinkedTablesEditor_RepositoryItemComboBoxColType_TarihDatetime {
            get {
                return ResourceManager.GetString("LinkedTablesEditor_RepositoryItemComboBoxColType_TarihDatetime", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_BarBtnItemDeselectAll {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_BarBtnItemDeselectAll", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_BarBtnItemSelectAll {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_BarBtnItemSelectAll", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_BtnCancel {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_BtnCancel", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_BtnOk {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_BtnOk", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_GpControlFields {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_GpControlFields", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_GpControlPreview {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_GpControlPreview", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_GridControlFields_colExcelColumn {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_GridControlFields_colExcelColumn", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_GridControlFields_colFieldName {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_GridControlFields_colFieldName", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_GridControlFields_colFieldType {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_GridControlFields_colFieldType", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_GridControlFields_colSelection {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_GridControlFields_colSelection", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_LblTableName {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_LblTableName", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_LblXlFileNm {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_LblXlFileNm", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_LblXlSheets {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_LblXlSheets", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_RepositoryItemFieldType_0 {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_RepositoryItemFieldType_0", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_RepositoryItemFieldType_1 {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_RepositoryItemFieldType_1", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_RepositoryItemFieldType_2 {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_RepositoryItemFieldType_2", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_RepositoryItemFieldType_3 {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_RepositoryItemFieldType_3", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_UnselectedField {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_UnselectedField", resourceCulture);
            }
        }
        
        internal static string LinkedTablesExcelImpWiz_UnspecifiedField {
            get {
                return ResourceManager.GetString("LinkedTablesExcelImpWiz_UnspecifiedField", resourceCulture);
            }
        }
        
        internal static string Login_EnterUserName {
            get {
                return ResourceManager.GetString("Login_EnterUserName", resourceCulture);
            }
        }
        
        internal static string BrivaNiaWebService_ServiceNotRunningMessage {
            get {
                return ResourceManager.GetString("BrivaNiaWebService_ServiceNotRunningMessage", resourceCulture);
            }
        }
        
        internal static string SelreRioLogin_EmailAddressNotFound {
            get {
                return ResourceManager.GetString("SelreRioLogin_EmailAddressNotFound", resourceCulture);
            }
        }
        
        internal static string SelreRioLogin_LicenseError {
            get {
                return ResourceManager.GetString("SelreRioLogin_LicenseError", resourceCulture);
            }
        }
        
        internal static string SelreRioLogin_TokenNotGenerated {
            get {
                return ResourceManager.GetString("SelreRioLogin_TokenNotGenerated", resourceCulture);
            }
        }
        
        internal static string LUserMessages_AtLeastOne {
            get {
                return ResourceManager.GetString("LUserMessages_AtLeastOne", resourceCulture);
            }
        }
        
        internal static string LUserMessages_DateVariableNotResolved {
            get {
                return ResourceManager.GetString("LUserMessages_DateVariableNotResolved", resourceCulture);
            }
        }
        
        internal static string LUserMessages_EnterFieldName {
            get {
                return ResourceManager.GetString("LUserMessages_EnterFieldName", resourceCulture);
            }
        }
        
        internal static string LUserMessages_EnterFieldType {
            get {
                return ResourceManager.GetString("LUserMessages_EnterFieldType", resourceCulture);
            }
        }
        
        internal static string LUserMessages_EnterTableFields1 {
            get {
                return ResourceManager.GetString("LUserMessages_EnterTableFields1", resourceCulture);
            }
        }
        
        internal static string LUserMessages_EnterTableFields2 {
            get {
                return ResourceManager.GetString("LUserMessages_EnterTableFields2", resourceCulture);
            }
        }
        
        internal static string LUserMessages_EraseRow {
            get {
                return ResourceManager.GetString("LUserMessages_EraseRow", resourceCulture);
            }
        }
        
        internal static string LUserMessages_EraseTable {
            get {
                return ResourceManager.GetString("LUserMessages_EraseTable", resourceCulture);
            }
        }
        
        internal static string LUserMessages_HasSameTableName {
            get {
                return ResourceManager.GetString("LUserMessages_HasSameTableName", resourceCulture);
            }
        }
        
        internal static string LUserMessages_MustTableName {
            get {
                return ResourceManager.GetString("LUserMessages_MustTableName", resourceCulture);
            }
        }
        
        internal static string LUserMessages_NoDateConvertion {
            get {
                return ResourceManager.GetString("LUserMessages_NoDateConvertion", resourceCulture);
            }
        }
        
        internal static string LUserMessages_NotCreatTable {
            get {
                return ResourceManager.GetString("LUserMessages_NotCreatTable", resourceCulture);
            }
        }
        
        internal static string LUserMessages_NotReadTableDetail {
            get {
                return ResourceManager.GetString("LUserMessages_NotReadTableDetail", resourceCulture);
            }
        }
        
        internal static string LUserMessages_RelatedTableNorFound {
            get {
                return ResourceManager.GetString("LUserMessages_RelatedTableNorFound", resourceCulture);
            }
        }
        
        internal static string LUserMessages_SameTableName {
            get {
                return ResourceManager.GetString("LUserMessages_SameTableName", resourceCulture);
            }
        }
        
        internal static string LUserMessages_SameTableNameInDatabase {
            get {
                return ResourceManager.GetString("LUserMessages_SameTableNameInDatabase", resourceCulture);
            }
        }
        
        internal static string LUserMessages_SelectField {
            get {
                return ResourceManager.GetString("LUserMessages_SelectField", resourceCulture);
            }
        }
        
        internal static string LUserMessages_ThereIsRelatedTable {
            get {
                return ResourceManager.GetString("LUserMessages_ThereIsRelatedTable", resourceCulture);
            }
        }
        
        internal static string LUserMessages_TransferAgain {
            get {
                return ResourceManager.GetString("LUserMessages_TransferAgain", resourceCulture);
            }
        }
        
        internal static string LUserMessages_TransferCompleted {
            get {
                return ResourceManager.GetString("LUserMessages_TransferCompleted", resourceCulture);
            }
        }
        
        internal static string MainForm {
            get {
                return ResourceManager.GetString("MainForm", resourceCulture);
            }
        }
        
        internal static string MainForm_BarButtonItmDeselectAll {
            get {
                return ResourceManager.GetString("MainForm_BarButtonItmDeselectAll", resourceCulture);
            }
        }
        
        internal static string MainForm_BarButtonItmSelectAll {
            get {
                return ResourceManager.GetString("MainForm_BarButtonItmSelectAll", resourceCulture);
            }
        }
        
        internal static string MainForm_Between {
            get {
                return ResourceManager.GetString("MainForm_Between", resourceCulture);
            }
        }
        
        internal static string MainForm_BtnCancel {
            get {
                return ResourceManager.GetString("MainForm_BtnCancel", resourceCulture);
            }
        }
        
        internal static string MainForm_BtnOk {
            get {
                return ResourceManager.GetString("MainForm_BtnOk", resourceCulture);
            }
        }
        
        internal static string MainForm_BtnRefreshData {
            get {
                return ResourceManager.GetString("MainForm_BtnRefreshData", resourceCulture);
            }
        }
        
        internal static string MainForm_ChkEdtDataAll {
            get {
                return ResourceManager.GetString("MainForm_ChkEdtDataAll", resourceCulture);
            }
        }
        
        internal static string MainForm_ChkEdtDataTopN {
            get {
                return ResourceManager.GetString("MainForm_ChkEdtDataTopN", resourceCulture);
            }
        }
        
        internal static string MainForm_ChkOffline {
            get {
                return ResourceManager.GetString("MainForm_ChkOffline", resourceCulture);
            }
        }
        
        internal static string MainForm_ChkOnline {
            get {
                return ResourceManager.GetString("MainForm_ChkOnline", resourceCulture);
            }
        }
        
        internal static string MainForm_EditReport {
            get {
                return ResourceManager.GetString("MainForm_EditReport", resourceCulture);
            }
        }
        
        internal static string MainForm_GridControlFilter_colFieldName {
            get {
                return ResourceManager.GetString("MainForm_GridControlFilter_colFieldName", resourceCulture);
            }
        }
        
        internal static string MainForm_GridControlFilter_colFilterType {
            get {
                return ResourceManager.GetString("MainForm_GridControlFilter_colFilterType", resourceCulture);
            }
        }
        
        internal static string MainForm_GridControlFilter_colFilterVal1 {
            get {
                return ResourceManager.GetString("MainForm_GridControlFilter_colFilterVal1", resourceCulture);
            }
        }
        
        internal static string MainForm_GridControlFilter_colFilterVal2 {
            get {
                return ResourceManager.GetString("MainForm_GridControlFilter_colFilterVal2", resourceCulture);
            }
        }
        
        internal static string MainForm_GridControlFilter_colSlicer {
            get {
                return ResourceManager.GetString("MainForm_GridControlFilter_colSlicer", resourceCulture);
            }
        }
        
        internal static string MainForm_GridControlFilter_colVisible {
            get {
                return ResourceManager.GetString("MainForm_GridControlFilter_colVisible", resourceCulture);
            }
        }
        
        internal static string MainForm_GridControlSpParams_gridColumn2 {
            get {
                return ResourceManager.GetString("MainForm_GridControlSpParams_gridColumn2", resourceCulture);
            }
        }
        
        internal static string MainForm_GridControlSpParams_gridColumn3 {
            get {
                return ResourceManager.GetString("MainForm_GridControlSpParams_gridColumn3", resourceCulture);
            }
        }
        
        internal static string MainForm_GridControlSpParams_gridColumnSpParamValue {
            get {
                return ResourceManager.GetString("MainForm_GridControlSpParams_gridColumnSpParamValue", resourceCulture);
            }
        }
        
        internal static string MainForm_Include {
            get {
                return ResourceManager.GetString("MainForm_Include", resourceCulture);
            }
        }
        
        internal static string MainForm_LabelControl1 {
            get {
                return ResourceManager.GetString("MainForm_LabelControl1", resourceCulture);
            }
        }
        
        internal static string MainForm_LblDBs {
            get {
                return ResourceManager.GetString("MainForm_LblDBs", resourceCulture);
            }
        }
        
        internal static string MainForm_LblFirm {
            get {
                return ResourceManager.GetString("MainForm_LblFirm", resourceCulture);
            }
        }
        
        internal static string MainForm_LblLastSyncCaption {
            get {
                return ResourceManager.GetString("MainForm_LblLastSyncCaption", resourceCulture);
            }
        }
        
        internal static string MainForm_LblPeriod {
            get {
                return ResourceManager.GetString("MainForm_LblPeriod", resourceCulture);
            }
        }
        
        internal static string MainForm_LblRepDb {
            get {
                return ResourceManager.GetString("MainForm_LblRepDb", resourceCulture);
            }
        }
        
        internal static string MainForm_LblRepFirms {
            get {
                return ResourceManager.GetString("MainForm_LblRepFirms", resourceCulture);
            }
        }
        
        internal static string MainForm_LblRepModelName {
            get {
                return ResourceManager.GetString("MainForm_LblRepModelName", resourceCulture);
            }
        }
        
        internal static string MainForm_LblRepPeriod {
            get {
                return ResourceManager.GetString("MainForm_LblRepPeriod", resourceCulture);
            }
        }
        
        internal static string MainForm_LblSPName {
            get {
                return ResourceManager.GetString("MainForm_LblSPName", resourceCulture);
            }
        }
        
        internal static string MainForm_Like {
            get {
                return ResourceManager.GetString("MainForm_Like", resourceCulture);
            }
        }
        
        internal static string MainForm_ModelName {
            get {
                return ResourceManager.GetString("MainForm_ModelName", resourceCulture);
            }
        }
        
        internal static string MainForm_NavBarCtrl_navBarGroupDyn {
            get {
                return ResourceManager.GetString("MainForm_NavBarCtrl_navBarGroupDyn", resourceCulture);
            }
        }
        
        internal static string MainForm_NavBarCtrl_navBarGroupRep {
            get {
                return ResourceManager.GetString("MainForm_NavBarCtrl_navBarGroupRep", resourceCulture);
            }
        }
        
        internal static string MainForm_NavBarCtrl_navBarGroupStd {
            get {
                return ResourceManager.GetString("MainForm_NavBarCtrl_navBarGroupStd", resourceCulture);
            }
        }
        
        internal static string MainForm_NavBarGroupDyn {
            get {
                return ResourceManager.GetString("MainForm_NavBarGroupDyn", resourceCulture);
            }
        }
        
        internal static string MainForm_NavBarGroupRep {
            get {
                return ResourceManager.GetString("MainForm_NavBarGroupRep", resourceCulture);
            }
        }
        
        internal static string MainForm_NavBarGroupStd {
            get {
                return ResourceManager.GetString("MainForm_NavBarGroupStd", resourceCulture);
            }
        }
        
        internal static string MainForm_NotBetween {
            get {
                return ResourceManager.GetString("MainForm_NotBetween", resourceCulture);
            }
        }
        
        internal static string MainForm_NotInclude {
            get {
                return ResourceManager.GetString("MainForm_NotInclude", resourceCulture);
            }
        }
        
        internal static string MainForm_NotLike {
            get {
                return ResourceManager.GetString("MainForm_NotLike", resourceCulture);
            }
        }
        
        internal static string MainForm_ReportName {
            get {
                return ResourceManager.GetString("MainForm_ReportName", resourceCulture);
            }
        }
        
        internal static string MainForm_SPNotWorked {
            get {
                return ResourceManager.GetString("MainForm_SPNotWorked", resourceCulture);
            }
        }
        
        internal static string MainForm_XtraTabPgData {
            get {
                return ResourceManager.GetString("MainForm_XtraTabPgData", resourceCulture);
            }
        }
        
        internal static string MainForm_XtraTabPgFields {
            get {
                return ResourceManager.GetString("MainForm_XtraTabPgFields", resourceCulture);
            }
        }
        
        internal static string MainForm_XtraTabPgSP {
            get {
                return ResourceManager.GetString("MainForm_XtraTabPgSP", resourceCulture);
            }
        }
        
        internal static string ModelImportExportHelper_JustTalmeLix {
            get {
                return ResourceManager.GetString("ModelImportExportHelper_JustTalmeLix", resourceCulture);
            }
        }
        
        internal static string ModelImportExportHelper_Local {
            get {
                return ResourceManager.GetString("ModelImportExportHelper_Local", resourceCulture);
            }
        }
        
        internal static string ModelsForm {
            get {
                return ResourceManager.GetString("ModelsForm", resourceCulture);
            }
        }
        
        internal static string ModelsForm_Lbl_DB {
            get {
                return ResourceManager.GetString("ModelsForm_Lbl_DB", resourceCulture);
            }
        }
        
        internal static string ModelsForm_Lbl_Firm {
            get {
                return ResourceManager.GetString("ModelsForm_Lbl_Firm", resourceCulture);
            }
        }
        
        internal static string ModelsForm_Lbl_Period {
            get {
                return ResourceManager.GetString("ModelsForm_Lbl_Period", resourceCulture);
            }
        }
        
        internal static string ModelsForm_TabPaneStdModels_tabNavigationPage1 {
            get {
                return ResourceManager.GetString("ModelsForm_TabPaneStdModels_tabNavigationPage1", resourceCulture);
            }
        }
        
        internal static string ModelsForm_TabPaneStdModels_tabPaneUserModels {
            get {
                return ResourceManager.GetString("ModelsForm_TabPaneStdModels_tabPaneUserModels", resourceCulture);
            }
        }
        
        internal static string MultipleFolderBrowser {
            get {
                return ResourceManager.GetString("MultipleFolderBrowser", resourceCulture);
            }
        }
        
        internal static string MultipleFolderBrowser_BtnDeleteFolder {
            get {
                return ResourceManager.GetString("MultipleFolderBrowser_BtnDeleteFolder", resourceCulture);
            }
        }
        
        internal static string MultipleFolderBrowser_BtnSelectFolder {
            get {
                return ResourceManager.GetString("MultipleFolderBrowser_BtnSelectFolder", resourceCulture);
            }
        }
        
        internal static string MultipleFolderBrowser_BtnSelectFolderSave {
            get {
                return ResourceManager.GetString("MultipleFolderBrowser_BtnSelectFolderSave", resourceCulture);
            }
        }
        
        internal static string MultipleFolderBrowser_Delete {
            get {
                return ResourceManager.GetString("MultipleFolderBrowser_Delete", resourceCulture);
            }
        }
        
        internal static string MultipleFolderBrowser_GridControlReportList_colCheck {
            get {
                return ResourceManager.GetString("MultipleFolderBrowser_GridControlReportList_colCheck", resourceCulture);
            }
        }
        
        internal static string MultipleFolderBrowser_GridControlReportList_colFolderName {
            get {
                return ResourceManager.GetString("MultipleFolderBrowser_GridControlReportList_colFolderName", resourceCulture);
            }
        }
        
        internal static string MultipleFolderBrowser_GridControlReportList_colReportName {
            get {
                return ResourceManager.GetString("MultipleFolderBrowser_GridControlReportList_colReportName", resourceCulture);
            }
        }
        
        internal static string MultipleFolderBrowser_MessageMultipleDelete {
            get {
                return ResourceManager.GetString("MultipleFolderBrowser_MessageMultipleDelete", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_BtnCancel {
            get {
                return ResourceManager.GetString("NavigatorLogin_BtnCancel", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_BtnLogin {
            get {
                return ResourceManager.GetString("NavigatorLogin_BtnLogin", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_BtnOK {
            get {
                return ResourceManager.GetString("NavigatorLogin_BtnOK", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_ChkShowLogin {
            get {
                return ResourceManager.GetString("NavigatorLogin_ChkShowLogin", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_CmbLanguage_0 {
            get {
                return ResourceManager.GetString("NavigatorLogin_CmbLanguage_0", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_CmbLanguage_1 {
            get {
                return ResourceManager.GetString("NavigatorLogin_CmbLanguage_1", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_CmbLanguage_2 {
            get {
                return ResourceManager.GetString("NavigatorLogin_CmbLanguage_2", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_CmbLanguage_3 {
            get {
                return ResourceManager.GetString("NavigatorLogin_CmbLanguage_3", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_CmbLanguage_4 {
            get {
                return ResourceManager.GetString("NavigatorLogin_CmbLanguage_4", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_CmbLanguage_5 {
            get {
                return ResourceManager.GetString("NavigatorLogin_CmbLanguage_5", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_Detail {
            get {
                return ResourceManager.GetString("NavigatorLogin_Detail", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_LabelControl1 {
            get {
                return ResourceManager.GetString("NavigatorLogin_LabelControl1", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_LblAdditionalText {
            get {
                return ResourceManager.GetString("NavigatorLogin_LblAdditionalText", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_LblHeader {
            get {
                return ResourceManager.GetString("NavigatorLogin_LblHeader", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_LblLanguage {
            get {
                return ResourceManager.GetString("NavigatorLogin_LblLanguage", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_LblDorlevelCompany {
            get {
                return ResourceManager.GetString("NavigatorLogin_LblDorlevelCompany", resourceCulture);
            }
        }
        
        internal static string NavigatorLogin_LblPassword {
            get {
                return ResourceManager.GetString("NavigatorLogin_LblPassword", resourceCulture);
            }
        }
    }
}
