namespace ValvaTia.Resources {
    internal partial class Strings {

        internal static string FrmNSGroupAuth_ChkFLGLOGOMODELS {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGLOGOMODELS", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGNEWREPORT {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGNEWREPORT", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGREFRESH {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGREFRESH", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGTASKOPS {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGTASKOPS", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGTASKS {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGTASKS", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGTUIK {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGTUIK", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGUDMODELS {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGUDMODELS", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGWEBPUBLISH {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGWEBPUBLISH", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_ChkFLGWEBREPORTMNG {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_ChkFLGWEBREPORTMNG", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GridControlLogoModels_gridColumn1 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GridControlLogoModels_gridColumn1", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GridControlLogoModels_gridColumn2 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GridControlLogoModels_gridColumn2", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GridControlLogoModels_gridColumn3 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GridControlLogoModels_gridColumn3", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GridControlLogoModels_gridColumn4 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GridControlLogoModels_gridColumn4", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GridControlLogoModels_gridColumn5 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GridControlLogoModels_gridColumn5", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GridControlLogoModels_gridColumn6 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GridControlLogoModels_gridColumn6", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GridControlLogoModels_gridColumn7 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GridControlLogoModels_gridColumn7", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GridControlReports_gridColumn10 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GridControlReports_gridColumn10", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GridControlReports_gridColumn11 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GridControlReports_gridColumn11", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GridControlReports_gridColumn12 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GridControlReports_gridColumn12", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GridControlReports_gridColumn13 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GridControlReports_gridColumn13", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GridControlReports_gridColumn8 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GridControlReports_gridColumn8", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GridControlReports_gridColumn9 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GridControlReports_gridColumn9", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GrpManagementTasks {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GrpManagementTasks", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_GrpReportTasks {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_GrpReportTasks", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_NotRecorded {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_NotRecorded", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_RepItemCheckEdtRepRight_Var {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_RepItemCheckEdtRepRight_Var", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_RepItemCheckEdtRepRight_Yok {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_RepItemCheckEdtRepRight_Yok", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_RepItemCheckEdtSMRight_Var {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_RepItemCheckEdtSMRight_Var", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_RepItemCheckEdtSMRight_Yok {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_RepItemCheckEdtSMRight_Yok", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_RPGNAME {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_RPGNAME", resourceCulture);
            }
        }

        internal static string FrmNSGroupAuth_TreeListUDModels_ColModelName {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_TreeListUDModels_ColModelName", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_TreeListUDModels_colRight {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_TreeListUDModels_colRight", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_TreeListWebReports_treColFolderName {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_TreeListWebReports_treColFolderName", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_TreeListWebReports_treColRight {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_TreeListWebReports_treColRight", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_Var {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_Var", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_XtraTabPgDynamicModels {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_XtraTabPgDynamicModels", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_XtraTabPgGeneral {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_XtraTabPgGeneral", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_XtraTabPgLogoModels {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_XtraTabPgLogoModels", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_XtraTabPgReports {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_XtraTabPgReports", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_XtraTabPgWebReports {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_XtraTabPgWebReports", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_Yetki {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_Yetki", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuth_Yok {
            get {
                return ResourceManager.GetString("FrmNSGroupAuth_Yok", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_BtnCancel {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_BtnCancel", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_BtnClose {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_BtnClose", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_BtnDAllLogoModels {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_BtnDAllLogoModels", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_BtnDAllReports {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_BtnDAllReports", resourceCulture);
            }
        }

        internal static string FrmNSGroupAuthDorlevel_BtnDAllUdModels {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_BtnDAllUdModels", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_BtnDeselectAllWebReports {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_BtnDeselectAllWebReports", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_BtnSAllLogoModels {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_BtnSAllLogoModels", resourceCulture);
            }
        }

        internal static string FrmNSGroupAuthDorlevel_BtnSAllReports {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_BtnSAllReports", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_BtnSAllUdModels {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_BtnSAllUdModels", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_BtnSave {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_BtnSave", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_BtnSelectAllWebReports {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_BtnSelectAllWebReports", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_BtnSv {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_BtnSv", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_ChkFLGAREFRESH {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_ChkFLGAREFRESH", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_ChkFLGBACKUPTODB {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_ChkFLGBACKUPTODB", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_ChkFLGEDITREPORT {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_ChkFLGEDITREPORT", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_ChkFLGLINKEDDBS {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_ChkFLGLINKEDDBS", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_ChkFLGLINKEDTABLES {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_ChkFLGLINKEDTABLES", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_ChkFLGLOGOMODELS {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_ChkFLGLOGOMODELS", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_ChkFLGNEWREPORT {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_ChkFLGNEWREPORT", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_ChkFLGREFRESH {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_ChkFLGREFRESH", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_ChkFLGTASKOPS {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_ChkFLGTASKOPS", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_ChkFLGTASKS {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_ChkFLGTASKS", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_ChkFLGUDMODELS {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_ChkFLGUDMODELS", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_ChkFLGWEBPUBLISH {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_ChkFLGWEBPUBLISH", resourceCulture);
            }
        }

        internal static string FrmNSGroupAuthDorlevel_ChkFLGWEBREPORTMNG {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_ChkFLGWEBREPORTMNG", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn1 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn1", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn2 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn2", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn3 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn3", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn4 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn4", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn5 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn5", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn6 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn6", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn7 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GridControlLogoModels_gridColumn7", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GridControlReports_gridColumn10 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GridControlReports_gridColumn10", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GridControlReports_gridColumn11 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GridControlReports_gridColumn11", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GridControlReports_gridColumn12 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GridControlReports_gridColumn12", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GridControlReports_gridColumn13 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GridControlReports_gridColumn13", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GridControlReports_gridColumn8 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GridControlReports_gridColumn8", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GridControlReports_gridColumn9 {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GridControlReports_gridColumn9", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GrpCtrlDorlevelModels {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GrpCtrlDorlevelModels", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GrpCtrlReports {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GrpCtrlReports", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GrpDynamicModels {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GrpDynamicModels", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GrpManagementTasks {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GrpManagementTasks", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_GrpReportTasks {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_GrpReportTasks", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_NotRecorded {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_NotRecorded", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_RepItemCheckEdtRepRight_Var {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_RepItemCheckEdtRepRight_Var", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_RepItemCheckEdtRepRight_Yok {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_RepItemCheckEdtRepRight_Yok", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_RepItemCheckEdtSMRight_Var {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_RepItemCheckEdtSMRight_Var", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_RepItemCheckEdtSMRight_Yok {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_RepItemCheckEdtSMRight_Yok", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_RPGNAME {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_RPGNAME", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_TreeListUDModels_ColModelName {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_TreeListUDModels_ColModelName", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_TreeListUDModels_colRight {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_TreeListUDModels_colRight", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_TreeListWebReports_treColFolderName {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_TreeListWebReports_treColFolderName", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_TreeListWebReports_treColRight {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_TreeListWebReports_treColRight", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_Var {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_Var", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_XtraTabPgCompany {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_XtraTabPgCompany", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_XtraTabPgGeneral {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_XtraTabPgGeneral", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_XtraTabPgWebReports {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_XtraTabPgWebReports", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_Yetki {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_Yetki", resourceCulture);
            }
        }
        
        internal static string FrmNSGroupAuthDorlevel_Yok {
            get {
                return ResourceManager.GetString("FrmNSGroupAuthDorlevel_Yok", resourceCulture);
            }
        }
        
        internal static string FunctionDialog {
            get {
                return ResourceManager.GetString("FunctionDialog", resourceCulture);
            }
        }
        
        internal static string FunctionDialog_All {
            get {
                return ResourceManager.GetString("FunctionDialog_All", resourceCulture);
            }
        }
        
        internal static string FunctionDialog_BtnCancel {
            get {
                return ResourceManager.GetString("FunctionDialog_BtnCancel", resourceCulture);
            }
        }
        
        internal static string FunctionDialog_BtnOK {
            get {
                return ResourceManager.GetString("FunctionDialog_BtnOK", resourceCulture);
            }
        }
        
        internal static string FunctionDialog_Error {
            get {
                return ResourceManager.GetString("FunctionDialog_Error", resourceCulture);
            }
        }

        internal static string FunctionDialog_GridParams_colParamValue {
            get {
                return ResourceManager.GetString("FunctionDialog_GridParams_colParamValue", resourceCulture);
            }
        }
        
        internal static string FunctionDialog_LblCategory {
            get {
                return ResourceManager.GetString("FunctionDialog_LblCategory", resourceCulture);
            }
        }
        
        internal static string FunctionDialog_LblFuncCaption {
            get {
                return ResourceManager.GetString("FunctionDialog_LblFuncCaption", resourceCulture);
            }
        }
        
        internal static string FunctionDialog_LblFunction {
            get {
                return ResourceManager.GetString("FunctionDialog_LblFunction", resourceCulture);
            }
        }
        
        internal static string FunctionDialog_LblHelpCaption {
            get {
                return ResourceManager.GetString("FunctionDialog_LblHelpCaption", resourceCulture);
            }
        }
        
        internal static string FunctionDialog_LblResultCaption {
            get {
                return ResourceManager.GetString("FunctionDialog_LblResultCaption", resourceCulture);
            }
        }
        
        internal static string FunctionDialog_SelectCell {
            get {
                return ResourceManager.GetString("FunctionDialog_SelectCell", resourceCulture);
            }
        }
        
        internal static string IntegrationHelper_ModelCreateError {
            get {
                return ResourceManager.GetString("IntegrationHelper_ModelCreateError", resourceCulture);
            }
        }
        
        internal static string IntegrationHelper_NotModelToCreate {
            get {
                return ResourceManager.GetString("IntegrationHelper_NotModelToCreate", resourceCulture);
            }
        }
        
        internal static string IntegrationHelper_NotTemplateToCreate {
            get {
                return ResourceManager.GetString("IntegrationHelper_NotTemplateToCreate", resourceCulture);
            }
        }
        
        internal static string kodlu_kullanıcı_kayıtlı_değil_ {
            get {
                return ResourceManager.GetString("kodlu kullanıcı kayıtlı değil.", resourceCulture);
            }
        }
        
        internal static string Kullanıcı_şifresi_hatalı {
            get {
                return ResourceManager.GetString("Kullanıcı şifresi hatalı", resourceCulture);
            }
        }
        
        internal static string LDbLookupEditor {
            get {
                return ResourceManager.GetString("LDbLookupEditor", resourceCulture);
            }
        }
        
        internal static string LDbLookupEditor_BtnCancel {
            get {
                return ResourceManager.GetString("LDbLookupEditor_BtnCancel", resourceCulture);
            }
        }
        
        internal static string LDbLookupEditor_BtnOk {
            get {
                return ResourceManager.GetString("LDbLookupEditor_BtnOk", resourceCulture);
            }
        }
        
        internal static string LDbLookupEditor_BtnRefresh {
            get {
                return ResourceManager.GetString("LDbLookupEditor_BtnRefresh", resourceCulture);
            }
        }
        
        internal static string LDbLookupEditor_ChkEdtDataAll {
            get {
                return ResourceManager.GetString("LDbLookupEditor_ChkEdtDataAll", resourceCulture);
            }
        }
        
        internal static string LDbLookupEditor_ChkEdtDataTopN {
            get {
                return ResourceManager.GetString("LDbLookupEditor_ChkEdtDataTopN", resourceCulture);
            }
        }
        
        internal static string LinkedServerBrowser {
            get {
                return ResourceManager.GetString("LinkedServerBrowser", resourceCulture);
            }
        }
        
        internal static string LinkedServerBrowser_BtnAdd {
            get {
                return ResourceManager.GetString("LinkedServerBrowser_BtnAdd", resourceCulture);
            }
        }
        
        internal static string LinkedServerBrowser_BtnClose {
            get {
                return ResourceManager.GetString("LinkedServerBrowser_BtnClose", resourceCulture);
            }
        }
        
        internal static string LinkedServerBrowser_BtnDelete {
            get {
                return ResourceManager.GetString("LinkedServerBrowser_BtnDelete", resourceCulture);
            }
        }
        
        internal static string LinkedServerBrowser_BtnUpdate {
            get {
                return ResourceManager.GetString("LinkedServerBrowser_BtnUpdate", resourceCulture);
            }
        }
        
        internal static string LinkedServerBrowser_CantDeleted {
            get {
                return ResourceManager.GetString("LinkedServerBrowser_CantDeleted", resourceCulture);
            }
        }
        
        internal static string LinkedServerBrowser_Error {
            get {
                return ResourceManager.GetString("LinkedServerBrowser_Error", resourceCulture);
            }
        }
        
        internal static string LinkedServerBrowser_GridControlDbNames_clmDatabaseName {
            get {
                return ResourceManager.GetString("LinkedServerBrowser_GridControlDbNames_clmDatabaseName", resourceCulture);
            }
        }
        
        internal static string LinkedServerBrowser_GridControlDbNames_clmDatabaseType {
            get {
                return ResourceManager.GetString("LinkedServerBrowser_GridControlDbNames_clmDatabaseType", resourceCulture);
            }
        }
        
        internal static string LinkedServerBrowser_SureToErase {
            get {
                return ResourceManager.GetString("LinkedServerBrowser_SureToErase", resourceCulture);
            }
        }
        
        internal static string LinkedServerBrowser_Warning {
            get {
                return ResourceManager.GetString("LinkedServerBrowser_Warning", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail {
            get {
                return ResourceManager.GetString("LinkedServerDetail", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_BtnCancel {
            get {
                return ResourceManager.GetString("LinkedServerDetail_BtnCancel", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_BtnOK {
            get {
                return ResourceManager.GetString("LinkedServerDetail_BtnOK", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_BtnOpen {
            get {
                return ResourceManager.GetString("LinkedServerDetail_BtnOpen", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_BtnTest {
            get {
                return ResourceManager.GetString("LinkedServerDetail_BtnTest", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_ChkNoPassword {
            get {
                return ResourceManager.GetString("LinkedServerDetail_ChkNoPassword", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_CmbDBType_12 {
            get {
                return ResourceManager.GetString("LinkedServerDetail_CmbDBType_12", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_CmbDBType_16 {
            get {
                return ResourceManager.GetString("LinkedServerDetail_CmbDBType_16", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_CmbDBType_17 {
            get {
                return ResourceManager.GetString("LinkedServerDetail_CmbDBType_17", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_CmbDBType_2 {
            get {
                return ResourceManager.GetString("LinkedServerDetail_CmbDBType_2", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_CmbDBType_3 {
            get {
                return ResourceManager.GetString("LinkedServerDetail_CmbDBType_3", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_CmbDBType_32 {
            get {
                return ResourceManager.GetString("LinkedServerDetail_CmbDBType_32", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_CmbDBType_4 {
            get {
                return ResourceManager.GetString("LinkedServerDetail_CmbDBType_4", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_CmbDBType_6 {
            get {
                return ResourceManager.GetString("LinkedServerDetail_CmbDBType_6", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_CmbDBType_7 {
            get {
                return ResourceManager.GetString("LinkedServerDetail_CmbDBType_7", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_Database {
            get {
                return ResourceManager.GetString("LinkedServerDetail_Database", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_DatabaseRecordFailed {
            get {
                return ResourceManager.GetString("LinkedServerDetail_DatabaseRecordFailed", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_DataSource {
            get {
                return ResourceManager.GetString("LinkedServerDetail_DataSource", resourceCulture);
            }
        }
        
        internal static string LinkedServerDetail_Excel2007File {
            get {
                return ResourceManager.GetString("LinkedServerDetail_Excel2007File", resourceCulture);
            }
        }
    }
}
