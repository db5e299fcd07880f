namespace Dorlevel.Framework.Resource.Resx {
    using System;
    
    
    internal partial class CommonResx_az {

        internal static string DisplayLastRecord {
            get {
                return ResourceManager.GetString("DisplayLastRecord", resourceCulture);
            }
        }
        
        internal static string DisplayLog {
            get {
                return ResourceManager.GetString("DisplayLog", resourceCulture);
            }
        }
        
        internal static string DisplayNextDataPart {
            get {
                return ResourceManager.GetString("DisplayNextDataPart", resourceCulture);
            }
        }
        
        internal static string DisplayPreviousDataPart {
            get {
                return ResourceManager.GetString("DisplayPreviousDataPart", resourceCulture);
            }
        }
        
        internal static string Displayproductsuptothehighestlevel {
            get {
                return ResourceManager.GetString("Displayproductsuptothehighestlevel", resourceCulture);
            }
        }
        
        internal static string DisplayRCProfilerMonitoringJobDetails {
            get {
                return ResourceManager.GetString("DisplayRCProfilerMonitoringJobDetails", resourceCulture);
            }
        }
        
        internal static string DisplayWarnings {
            get {
                return ResourceManager.GetString("DisplayWarnings", resourceCulture);
            }
        }
        
        internal static string District {
            get {
                return ResourceManager.GetString("District", resourceCulture);
            }
        }
        
        internal static string Divide {
            get {
                return ResourceManager.GetString("Divide", resourceCulture);
            }
        }
        
        internal static string Doc {
            get {
                return ResourceManager.GetString("Doc", resourceCulture);
            }
        }
        
        internal static string DocType {
            get {
                return ResourceManager.GetString("DocType", resourceCulture);
            }
        }
        
        internal static string DocumentDate {
            get {
                return ResourceManager.GetString("DocumentDate", resourceCulture);
            }
        }
        
        internal static string Documenthasbeenattached {
            get {
                return ResourceManager.GetString("Documenthasbeenattached", resourceCulture);
            }
        }
        
        internal static string DocumentNotFound {
            get {
                return ResourceManager.GetString("DocumentNotFound", resourceCulture);
            }
        }
        
        internal static string Documentprintinginfolist {
            get {
                return ResourceManager.GetString("Documentprintinginfolist", resourceCulture);
            }
        }
        
        internal static string DocumentRequired {
            get {
                return ResourceManager.GetString("DocumentRequired", resourceCulture);
            }
        }
        
        internal static string Documents {
            get {
                return ResourceManager.GetString("Documents", resourceCulture);
            }
        }
        
        internal static string DocumentTemplateList {
            get {
                return ResourceManager.GetString("DocumentTemplateList", resourceCulture);
            }
        }
        
        internal static string DocumentTemplateLookup {
            get {
                return ResourceManager.GetString("DocumentTemplateLookup", resourceCulture);
            }
        }
        
        internal static string DocX {
            get {
                return ResourceManager.GetString("DocX", resourceCulture);
            }
        }
        
        internal static string Doesnotbeginwith {
            get {
                return ResourceManager.GetString("Doesnotbeginwith", resourceCulture);
            }
        }
        
        internal static string Doesnotcontain {
            get {
                return ResourceManager.GetString("Doesnotcontain", resourceCulture);
            }
        }
        
        internal static string Doesnotendwith {
            get {
                return ResourceManager.GetString("Doesnotendwith", resourceCulture);
            }
        }
        
        internal static string DoNotinsertifinvoiceWaybillExists {
            get {
                return ResourceManager.GetString("DoNotinsertifinvoiceWaybillExists", resourceCulture);
            }
        }
        
        internal static string DoNotReflectUpdatesToSubPrograms {
            get {
                return ResourceManager.GetString("DoNotReflectUpdatesToSubPrograms", resourceCulture);
            }
        }
        
        internal static string Donotwritepriceifunitweightis0 {
            get {
                return ResourceManager.GetString("Donotwritepriceifunitweightis0", resourceCulture);
            }
        }
        
        internal static string Dos {
            get {
                return ResourceManager.GetString("Dos", resourceCulture);
            }
        }
        
        internal static string DOSYAUYUMSUZLUGUNEDENiYLEDEKONTKAYiTiSLEMiTAMAMLANAMADiDLLDOSYASiNiGUNCELLEDiKTENSONRAiSLEMiTEKRARDENEYiNiZ {
            get {
                return ResourceManager.GetString("DOSYAUYUMSUZLUGUNEDENiYLEDEKONTKAYiTiSLEMiTAMAMLANAMADiDLLDOSYASiNiGUNCELLEDiKTENSONRAiSLEMiTEKRARDENEYiNiZ", resourceCulture);
            }
        }
        
        internal static string Dotnumberforthepage {
            get {
                return ResourceManager.GetString("Dotnumberforthepage", resourceCulture);
            }
        }
        
        internal static string DottedLine {
            get {
                return ResourceManager.GetString("DottedLine", resourceCulture);
            }
        }
        
        internal static string DoubleField {
            get {
                return ResourceManager.GetString("DoubleField", resourceCulture);
            }
        }
        
        internal static string DoubleLine {
            get {
                return ResourceManager.GetString("DoubleLine", resourceCulture);
            }
        }
        
        internal static string DoubleSeparator {
            get {
                return ResourceManager.GetString("DoubleSeparator", resourceCulture);
            }
        }
        
        internal static string Down {
            get {
                return ResourceManager.GetString("Down", resourceCulture);
            }
        }
        
        internal static string Downthenover {
            get {
                return ResourceManager.GetString("Downthenover", resourceCulture);
            }
        }
        
        internal static string Doyouconfirmprinting {
            get {
                return ResourceManager.GetString("Doyouconfirmprinting", resourceCulture);
            }
        }
        
        internal static string Doyouconfirmprintingcompanyname {
            get {
                return ResourceManager.GetString("Doyouconfirmprintingcompanyname", resourceCulture);
            }
        }
        
        internal static string Doyouconfirmprintingdatetime {
            get {
                return ResourceManager.GetString("Doyouconfirmprintingdatetime", resourceCulture);
            }
        }
        
        internal static string Doyouwanttounlockthisuser {
            get {
                return ResourceManager.GetString("Doyouwanttounlockthisuser", resourceCulture);
            }
        }
        
        internal static string Doyouwanttoupdateinformation {
            get {
                return ResourceManager.GetString("Doyouwanttoupdateinformation", resourceCulture);
            }
        }
        
        internal static string Doyouwanttoupdatethecopyofsfile {
            get {
                return ResourceManager.GetString("Doyouwanttoupdatethecopyofsfile", resourceCulture);
            }
        }
        
        internal static string DPieChart {
            get {
                return ResourceManager.GetString("DPieChart", resourceCulture);
            }
        }
        
        internal static string DraftPrint {
            get {
                return ResourceManager.GetString("DraftPrint", resourceCulture);
            }
        }
        
        internal static string DraftPrinting {
            get {
                return ResourceManager.GetString("DraftPrinting", resourceCulture);
            }
        }
        
        internal static string DraftPrintingSettings {
            get {
                return ResourceManager.GetString("DraftPrintingSettings", resourceCulture);
            }
        }
        
        internal static string Draftprintsettingsnotloaded {
            get {
                return ResourceManager.GetString("Draftprintsettingsnotloaded", resourceCulture);
            }
        }
        
        internal static string Draganobjectyouwanttodelete {
            get {
                return ResourceManager.GetString("Draganobjectyouwanttodelete", resourceCulture);
            }
        }
        
        internal static string Dragthefieldyouwanttoaddtothereporthere {
            get {
                return ResourceManager.GetString("Dragthefieldyouwanttoaddtothereporthere", resourceCulture);
            }
        }
        
        internal static string Dragthefieldyouwanttobedisplayedinthereport {
            get {
                return ResourceManager.GetString("Dragthefieldyouwanttobedisplayedinthereport", resourceCulture);
            }
        }
        
        internal static string Dropbox {
            get {
                return ResourceManager.GetString("Dropbox", resourceCulture);
            }
        }
        
        internal static string DSalesinvoice {
            get {
                return ResourceManager.GetString("DSalesinvoice", resourceCulture);
            }
        }
        
        internal static string DueDate {
            get {
                return ResourceManager.GetString("DueDate", resourceCulture);
            }
        }
        
        internal static string DueDateCalculation {
            get {
                return ResourceManager.GetString("DueDateCalculation", resourceCulture);
            }
        }
        
        internal static string DueDays {
            get {
                return ResourceManager.GetString("DueDays", resourceCulture);
            }
        }
        
        internal static string Duplicatefieldname {
            get {
                return ResourceManager.GetString("Duplicatefieldname", resourceCulture);
            }
        }
        
        internal static string DutchGuilder {
            get {
                return ResourceManager.GetString("DutchGuilder", resourceCulture);
            }
        }
        
        internal static string DUzenleyebilir {
            get {
                return ResourceManager.GetString("DUzenleyebilir", resourceCulture);
            }
        }
        
        internal static string DUzGrUnUm {
            get {
                return ResourceManager.GetString("DUzGrUnUm", resourceCulture);
            }
        }
        
        internal static string Dynamic {
            get {
                return ResourceManager.GetString("Dynamic", resourceCulture);
            }
        }
        
        internal static string DynamicValues {
            get {
                return ResourceManager.GetString("DynamicValues", resourceCulture);
            }
        }
        
        internal static string EachPage {
            get {
                return ResourceManager.GetString("EachPage", resourceCulture);
            }
        }
        
        internal static string EdgeDelimiter {
            get {
                return ResourceManager.GetString("EdgeDelimiter", resourceCulture);
            }
        }
        
        internal static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        internal static string EkFormKaydetme {
            get {
                return ResourceManager.GetString("EkFormKaydetme", resourceCulture);
            }
        }
        
        internal static string EkFormXMLEditrU {
            get {
                return ResourceManager.GetString("EkFormXMLEditrU", resourceCulture);
            }
        }
        
        internal static string EkleveYeni {
            get {
                return ResourceManager.GetString("EkleveYeni", resourceCulture);
            }
        }
        
        internal static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        internal static string EmailDetail {
            get {
                return ResourceManager.GetString("EmailDetail", resourceCulture);
            }
        }
        
        internal static string EMailmightnothavebeensent {
            get {
                return ResourceManager.GetString("EMailmightnothavebeensent", resourceCulture);
            }
        }
        
        internal static string EMailSystem {
            get {
                return ResourceManager.GetString("EMailSystem", resourceCulture);
            }
        }
        
        internal static string Enablegradientcolorusage {
            get {
                return ResourceManager.GetString("Enablegradientcolorusage", resourceCulture);
            }
        }
        
        internal static string End {
            get {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }
        
        internal static string EndDate {
            get {
                return ResourceManager.GetString("EndDate", resourceCulture);
            }
        }
        
        internal static string EndDatecannotbelessthanstartdate {
            get {
                return ResourceManager.GetString("EndDatecannotbelessthanstartdate", resourceCulture);
            }
        }
        
        internal static string Endingcolor {
            get {
                return ResourceManager.GetString("Endingcolor", resourceCulture);
            }
        }
        
        internal static string EndingSerial {
            get {
                return ResourceManager.GetString("EndingSerial", resourceCulture);
            }
        }
        
        internal static string EndingWith {
            get {
                return ResourceManager.GetString("EndingWith", resourceCulture);
            }
        }
        
        internal static string EndMacro {
            get {
                return ResourceManager.GetString("EndMacro", resourceCulture);
            }
        }
        
        internal static string Endswith {
            get {
                return ResourceManager.GetString("Endswith", resourceCulture);
            }
        }
        
        internal static string England {
            get {
                return ResourceManager.GetString("England", resourceCulture);
            }
        }
        
        internal static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }
        
        internal static string Enlarge {
            get {
                return ResourceManager.GetString("Enlarge", resourceCulture);
            }
        }
        
        internal static string Enterapasswordfortheselecteduser {
            get {
                return ResourceManager.GetString("Enterapasswordfortheselecteduser", resourceCulture);
            }
        }
        
        internal static string Enteratleastoneexpenseitem {
            get {
                return ResourceManager.GetString("Enteratleastoneexpenseitem", resourceCulture);
            }
        }
        
        internal static string EnterExpenseitem {
            get {
                return ResourceManager.GetString("EnterExpenseitem", resourceCulture);
            }
        }
        
        internal static string Enterfilename {
            get {
                return ResourceManager.GetString("Enterfilename", resourceCulture);
            }
        }
        
        internal static string Entermessagereadtime {
            get {
                return ResourceManager.GetString("Entermessagereadtime", resourceCulture);
            }
        }
        
        internal static string Entermessagesendtime {
            get {
                return ResourceManager.GetString("Entermessagesendtime", resourceCulture);
            }
        }
        
        internal static string EnterMonitoringStartDescriptioninfo {
            get {
                return ResourceManager.GetString("EnterMonitoringStartDescriptioninfo", resourceCulture);
            }
        }
        
        internal static string Entermorethanoneexpenseitem {
            get {
                return ResourceManager.GetString("Entermorethanoneexpenseitem", resourceCulture);
            }
        }
        
        internal static string Enternewpassword {
            get {
                return ResourceManager.GetString("Enternewpassword", resourceCulture);
            }
        }
        
        internal static string Enterpageheader {
            get {
                return ResourceManager.GetString("Enterpageheader", resourceCulture);
            }
        }
        
        internal static string Enterparameter {
            get {
                return ResourceManager.GetString("Enterparameter", resourceCulture);
            }
        }
        
        internal static string EnterPiNCode {
            get {
                return ResourceManager.GetString("EnterPiNCode", resourceCulture);
            }
        }
        
        internal static string EnterScaleValue {
            get {
                return ResourceManager.GetString("EnterScaleValue", resourceCulture);
            }
        }
        
        internal static string EnterSupport {
            get {
                return ResourceManager.GetString("EnterSupport", resourceCulture);
            }
        }
        
        internal static string EntervalidletterforPlacePTEC {
            get {
                return ResourceManager.GetString("EntervalidletterforPlacePTEC", resourceCulture);
            }
        }
        
        internal static string EntervalidletterforStatusOKorPB {
            get {
                return ResourceManager.GetString("EntervalidletterforStatusOKorPB", resourceCulture);
            }
        }
        
        internal static string Enterwordtosearch {
            get {
                return ResourceManager.GetString("Enterwordtosearch", resourceCulture);
            }
        }
        
        internal static string Enterwordtosearchinmessagecontent {
            get {
                return ResourceManager.GetString("Enterwordtosearchinmessagecontent", resourceCulture);
            }
        }
        
        internal static string Enterwordtosearchinmessageheader {
            get {
                return ResourceManager.GetString("Enterwordtosearchinmessageheader", resourceCulture);
            }
        }
        
        internal static string Entity {
            get {
                return ResourceManager.GetString("Entity", resourceCulture);
            }
        }
        
        internal static string EntityBranchinfo {
            get {
                return ResourceManager.GetString("EntityBranchinfo", resourceCulture);
            }
        }
        
        internal static string EntityCode {
            get {
                return ResourceManager.GetString("EntityCode", resourceCulture);
            }
        }
        
        internal static string EntityCodeBranchCode {
            get {
                return ResourceManager.GetString("EntityCodeBranchCode", resourceCulture);
            }
        }
        
        internal static string EntityforrelatedbranchcouldnotbeaccessedBranchcode {
            get {
                return ResourceManager.GetString("EntityforrelatedbranchcouldnotbeaccessedBranchcode", resourceCulture);
            }
        }
        
        internal static string Entry {
            get {
                return ResourceManager.GetString("Entry", resourceCulture);
            }
        }
        
        internal static string EntryofthenewpasswordthatisdesiredFeaturesthatshouldbeappliedperthesecuritypolicymustbeconformedto {
            get {
                return ResourceManager.GetString("EntryofthenewpasswordthatisdesiredFeaturesthatshouldbeappliedperthesecuritypolicymu" +
                        "stbeconformedto", resourceCulture);
            }
        }
        
        internal static string Entryoftheolduserpasswordthatneedstobechanged {
            get {
                return ResourceManager.GetString("Entryoftheolduserpasswordthatneedstobechanged", resourceCulture);
            }
        }
        
        internal static string EntrytoScriptCoding {
            get {
                return ResourceManager.GetString("EntrytoScriptCoding", resourceCulture);
            }
        }
        
        internal static string Ephesus {
            get {
                return ResourceManager.GetString("Ephesus", resourceCulture);
            }
        }
        
        internal static string Equal {
            get {
                return ResourceManager.GetString("Equal", resourceCulture);
            }
        }
        
        internal static string equalto {
            get {
                return ResourceManager.GetString("equalto", resourceCulture);
            }
        }
        
        internal static string Erp {
            get {
                return ResourceManager.GetString("Erp", resourceCulture);
            }
        }
        
        internal static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        internal static string Erroraccessingfile {
            get {
                return ResourceManager.GetString("Erroraccessingfile", resourceCulture);
            }
        }
        
        internal static string ErrorCode {
            get {
                return ResourceManager.GetString("ErrorCode", resourceCulture);
            }
        }
        
        internal static string Errorconnectingtocompanys {
            get {
                return ResourceManager.GetString("Errorconnectingtocompanys", resourceCulture);
            }
        }
        
        internal static string ErrorcreatingHTML {
            get {
                return ResourceManager.GetString("ErrorcreatingHTML", resourceCulture);
            }
        }
        
        internal static string ErrorDeletingItem {
            get {
                return ResourceManager.GetString("ErrorDeletingItem", resourceCulture);
            }
        }
        
        internal static string Errorduringrecordingoperation {
            get {
                return ResourceManager.GetString("Errorduringrecordingoperation", resourceCulture);
            }
        }
        
        internal static string ErrorExplan {
            get {
                return ResourceManager.GetString("ErrorExplan", resourceCulture);
            }
        }
        
        internal static string Errorinaccessingmacrodirectory {
            get {
                return ResourceManager.GetString("Errorinaccessingmacrodirectory", resourceCulture);
            }
        }
        
        internal static string Errorinclipboarddata {
            get {
                return ResourceManager.GetString("Errorinclipboarddata", resourceCulture);
            }
        }
        
        internal static string Errormessage {
            get {
                return ResourceManager.GetString("Errormessage", resourceCulture);
            }
        }
        
        internal static string ErrorNumber {
            get {
                return ResourceManager.GetString("ErrorNumber", resourceCulture);
            }
        }
        
        internal static string ErroroccuredinupdatingVATrecordtobedownloaded {
            get {
                return ResourceManager.GetString("ErroroccuredinupdatingVATrecordtobedownloaded", resourceCulture);
            }
        }
        
        internal static string Erroroccuredwhilerunningnewintegratedfkeystructure {
            get {
                return ResourceManager.GetString("Erroroccuredwhilerunningnewintegratedfkeystructure", resourceCulture);
            }
        }
        
        internal static string Erroroccurredwhilecumulatingrecordlist {
            get {
                return ResourceManager.GetString("Erroroccurredwhilecumulatingrecordlist", resourceCulture);
            }
        }
        
        internal static string Erroroccurredwhilegeneratingdatacolumns {
            get {
                return ResourceManager.GetString("Erroroccurredwhilegeneratingdatacolumns", resourceCulture);
            }
        }
        
        internal static string Erroroccurredwhilegeneratingdatarows {
            get {
                return ResourceManager.GetString("Erroroccurredwhilegeneratingdatarows", resourceCulture);
            }
        }
        
        internal static string Erroroccurredwhilegeneratingmap {
            get {
                return ResourceManager.GetString("Erroroccurredwhilegeneratingmap", resourceCulture);
            }
        }
        
        internal static string Erroroccurredwhilegeneratingmapspecialities {
            get {
                return ResourceManager.GetString("Erroroccurredwhilegeneratingmapspecialities", resourceCulture);
            }
        }
        
        internal static string Erroroccurredwhileprinting {
            get {
                return ResourceManager.GetString("Erroroccurredwhileprinting", resourceCulture);
            }
        }
        
        internal static string Erroroccurredwhilescriptcoderunning {
            get {
                return ResourceManager.GetString("Erroroccurredwhilescriptcoderunning", resourceCulture);
            }
        }
        
        internal static string Erroroncopy {
            get {
                return ResourceManager.GetString("Erroroncopy", resourceCulture);
            }
        }
        
        internal static string Erroronpermissioncheckforcompanys {
            get {
                return ResourceManager.GetString("Erroronpermissioncheckforcompanys", resourceCulture);
            }
        }
        
        internal static string ERRORonsavingrowd {
            get {
                return ResourceManager.GetString("ERRORonsavingrowd", resourceCulture);
            }
        }
        
        internal static string ErroronstartingNDiapplication {
            get {
                return ResourceManager.GetString("ErroronstartingNDiapplication", resourceCulture);
            }
        }
        
        internal static string Errorprinting {
            get {
                return ResourceManager.GetString("Errorprinting", resourceCulture);
            }
        }
        
        internal static string ErrorreadingXMLdata {
            get {
                return ResourceManager.GetString("ErrorreadingXMLdata", resourceCulture);
            }
        }
        
        internal static string Escapewithoutsavingupdates {
            get {
                return ResourceManager.GetString("Escapewithoutsavingupdates", resourceCulture);
            }
        }
        
        internal static string EşlemeKriterleri {
            get {
                return ResourceManager.GetString("EşlemeKriterleri", resourceCulture);
            }
        }
        
        internal static string Euro {
            get {
                return ResourceManager.GetString("Euro", resourceCulture);
            }
        }
        
        internal static string Everyone {
            get {
                return ResourceManager.GetString("Everyone", resourceCulture);
            }
        }
        
        internal static string EveryoneGroupsUsers {
            get {
                return ResourceManager.GetString("EveryoneGroupsUsers", resourceCulture);
            }
        }
        
        internal static string EWareHouseTransfers {
            get {
                return ResourceManager.GetString("EWareHouseTransfers", resourceCulture);
            }
        }
        
        internal static string ExactMatch {
            get {
                return ResourceManager.GetString("ExactMatch", resourceCulture);
            }
        }
        
        internal static string Excelapplicationnotfound {
            get {
                return ResourceManager.GetString("Excelapplicationnotfound", resourceCulture);
            }
        }
        
        internal static string ExcelFile {
            get {
                return ResourceManager.GetString("ExcelFile", resourceCulture);
            }
        }
        
        internal static string ExcelFileName {
            get {
                return ResourceManager.GetString("ExcelFileName", resourceCulture);
            }
        }
        
        internal static string Exception {
            get {
                return ResourceManager.GetString("Exception", resourceCulture);
            }
        }
        
        internal static string ExchRate {
            get {
                return ResourceManager.GetString("ExchRate", resourceCulture);
            }
        }
        
        internal static string ExchRateCopying {
            get {
                return ResourceManager.GetString("ExchRateCopying", resourceCulture);
            }
        }
        
        internal static string ExcludedBranchDefinitions {
            get {
                return ResourceManager.GetString("ExcludedBranchDefinitions", resourceCulture);
            }
        }
        
        internal static string Execute {
            get {
                return ResourceManager.GetString("Execute", resourceCulture);
            }
        }
        
        internal static string ExecutePreanalysis {
            get {
                return ResourceManager.GetString("ExecutePreanalysis", resourceCulture);
            }
        }
        
        internal static string Exit {
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }
        
        internal static string ExitProgram {
            get {
                return ResourceManager.GetString("ExitProgram", resourceCulture);
            }
        }
        
        internal static string ExitsProgram {
            get {
                return ResourceManager.GetString("ExitsProgram", resourceCulture);
            }
        }
        
        internal static string ExpandCollapseShortcutsMenu {
            get {
                return ResourceManager.GetString("ExpandCollapseShortcutsMenu", resourceCulture);
            }
        }
        
        internal static string Expense {
            get {
                return ResourceManager.GetString("Expense", resourceCulture);
            }
        }
        
        internal static string ExpenseDistribution {
            get {
                return ResourceManager.GetString("ExpenseDistribution", resourceCulture);
            }
        }
        
        internal static string ExpenseDistributionWillBeDone {
            get {
                return ResourceManager.GetString("ExpenseDistributionWillBeDone", resourceCulture);
            }
        }
        
        internal static string Expirationperioddaysofpasswordgivenbyadmin {
            get {
                return ResourceManager.GetString("Expirationperioddaysofpasswordgivenbyadmin", resourceCulture);
            }
        }
        
        internal static string ExpirePeriod {
            get {
                return ResourceManager.GetString("ExpirePeriod", resourceCulture);
            }
        }
        
        internal static string Explanation {
            get {
                return ResourceManager.GetString("Explanation", resourceCulture);
            }
        }
        
        internal static string Explanation2 {
            get {
                return ResourceManager.GetString("Explanation2", resourceCulture);
            }
        }
        
        internal static string ExplanationofStructuringCode {
            get {
                return ResourceManager.GetString("ExplanationofStructuringCode", resourceCulture);
            }
        }
        
        internal static string ExportAsExcelFile {
            get {
                return ResourceManager.GetString("ExportAsExcelFile", resourceCulture);
            }
        }
        
        internal static string ExportAsHTMLFile {
            get {
                return ResourceManager.GetString("ExportAsHTMLFile", resourceCulture);
            }
        }
        
        internal static string EXPORTasPDFFile {
            get {
                return ResourceManager.GetString("EXPORTasPDFFile", resourceCulture);
            }
        }
        
        internal static string EXPORTAsTextFile {
            get {
                return ResourceManager.GetString("EXPORTAsTextFile", resourceCulture);
            }
        }
        
        internal static string EXPORTasXMLFile {
            get {
                return ResourceManager.GetString("EXPORTasXMLFile", resourceCulture);
            }
        }
        
        internal static string EXPORTasXPSFile {
            get {
                return ResourceManager.GetString("EXPORTasXPSFile", resourceCulture);
            }
        }
        
        internal static string ExtendProductnotLicensed {
            get {
                return ResourceManager.GetString("ExtendProductnotLicensed", resourceCulture);
            }
        }
        
        internal static string Extension2 {
            get {
                return ResourceManager.GetString("Extension2", resourceCulture);
            }
        }
        
        internal static string Extra {
            get {
                return ResourceManager.GetString("Extra", resourceCulture);
            }
        }
        
        internal static string ExtraInfo {
            get {
                return ResourceManager.GetString("ExtraInfo", resourceCulture);
            }
        }
        
        internal static string ExtraLookups {
            get {
                return ResourceManager.GetString("ExtraLookups", resourceCulture);
            }
        }
        
        internal static string ExtraTools {
            get {
                return ResourceManager.GetString("ExtraTools", resourceCulture);
            }
        }
        
        internal static string ExtrExplanation2 {
            get {
                return ResourceManager.GetString("ExtrExplanation2", resourceCulture);
            }
        }
        
        internal static string ExtrExplanation3 {
            get {
                return ResourceManager.GetString("ExtrExplanation3", resourceCulture);
            }
        }
        
        internal static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        internal static string FarkliKayitlariGetir {
            get {
                return ResourceManager.GetString("FarkliKayitlariGetir", resourceCulture);
            }
        }
        
        internal static string Favorites {
            get {
                return ResourceManager.GetString("Favorites", resourceCulture);
            }
        }
        
        internal static string FeatureCode {
            get {
                return ResourceManager.GetString("FeatureCode", resourceCulture);
            }
        }
        
        internal static string FeatureDataType {
            get {
                return ResourceManager.GetString("FeatureDataType", resourceCulture);
            }
        }
        
        internal static string FeatureDescription {
            get {
                return ResourceManager.GetString("FeatureDescription", resourceCulture);
            }
        }
        
        internal static string Features {
            get {
                return ResourceManager.GetString("Features", resourceCulture);
            }
        }
        
        internal static string FeatureUnitofMeas {
            get {
                return ResourceManager.GetString("FeatureUnitofMeas", resourceCulture);
            }
        }
        
        internal static string FeatureValue {
            get {
                return ResourceManager.GetString("FeatureValue", resourceCulture);
            }
        }
        
        internal static string February {
            get {
                return ResourceManager.GetString("February", resourceCulture);
            }
        }
        
        internal static string Field {
            get {
                return ResourceManager.GetString("Field", resourceCulture);
            }
        }
        
        internal static string FieldAreRequiredTogether {
            get {
                return ResourceManager.GetString("FieldAreRequiredTogether", resourceCulture);
            }
        }
        
        internal static string Fieldcannotbeleftblank {
            get {
                return ResourceManager.GetString("Fieldcannotbeleftblank", resourceCulture);
            }
        }
        
        internal static string Fieldchangeatoperationswithforeignexchange {
            get {
                return ResourceManager.GetString("Fieldchangeatoperationswithforeignexchange", resourceCulture);
            }
        }
        
        internal static string Fieldcountofsupplementaltablemustbeset {
            get {
                return ResourceManager.GetString("Fieldcountofsupplementaltablemustbeset", resourceCulture);
            }
        }
        
        internal static string FieldDataType {
            get {
                return ResourceManager.GetString("FieldDataType", resourceCulture);
            }
        }
        
        internal static string FieldDefaultValueDefinition {
            get {
                return ResourceManager.GetString("FieldDefaultValueDefinition", resourceCulture);
            }
        }
        
        internal static string Fieldinfo {
            get {
                return ResourceManager.GetString("Fieldinfo", resourceCulture);
            }
        }
        
        internal static string FieldIsInvalidDate {
            get {
                return ResourceManager.GetString("FieldIsInvalidDate", resourceCulture);
            }
        }
        
        internal static string FieldIsInvalidNumber {
            get {
                return ResourceManager.GetString("FieldIsInvalidNumber", resourceCulture);
            }
        }
        
        internal static string FieldIsMinLength {
            get {
                return ResourceManager.GetString("FieldIsMinLength", resourceCulture);
            }
        }
        
        internal static string FieldIsOfMaxLenght {
            get {
                return ResourceManager.GetString("FieldIsOfMaxLenght", resourceCulture);
            }
        }
        
        internal static string FieldIsRequired {
            get {
                return ResourceManager.GetString("FieldIsRequired", resourceCulture);
            }
        }
        
        internal static string FieldList {
            get {
                return ResourceManager.GetString("FieldList", resourceCulture);
            }
        }
        
        internal static string fieldmatching {
            get {
                return ResourceManager.GetString("fieldmatching", resourceCulture);
            }
        }
        
        internal static string fieldmatchinginfoforentity {
            get {
                return ResourceManager.GetString("fieldmatchinginfoforentity", resourceCulture);
            }
        }
        
        internal static string FieldName {
            get {
                return ResourceManager.GetString("FieldName", resourceCulture);
            }
        }
        
        internal static string Fieldnamenotfound {
            get {
                return ResourceManager.GetString("Fieldnamenotfound", resourceCulture);
            }
        }
        
        internal static string FieldNo {
            get {
                return ResourceManager.GetString("FieldNo", resourceCulture);
            }
        }
        
        internal static string FieldProperties {
            get {
                return ResourceManager.GetString("FieldProperties", resourceCulture);
            }
        }
        
        internal static string Fields {
            get {
                return ResourceManager.GetString("Fields", resourceCulture);
            }
        }
        
        internal static string FieldToPrint {
            get {
                return ResourceManager.GetString("FieldToPrint", resourceCulture);
            }
        }
        
        internal static string FieldToReturn {
            get {
                return ResourceManager.GetString("FieldToReturn", resourceCulture);
            }
        }
        
        internal static string FieldType {
            get {
                return ResourceManager.GetString("FieldType", resourceCulture);
            }
        }
        
        internal static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        internal static string Filecannotbedeleted {
            get {
                return ResourceManager.GetString("Filecannotbedeleted", resourceCulture);
            }
        }
        
        internal static string FiledType {
            get {
                return ResourceManager.GetString("FiledType", resourceCulture);
            }
        }
        
        internal static string FileexistsOverwrite {
            get {
                return ResourceManager.GetString("FileexistsOverwrite", resourceCulture);
            }
        }
        
        internal static string FileFields {
            get {
                return ResourceManager.GetString("FileFields", resourceCulture);
            }
        }
        
        internal static string Fileinformation {
            get {
                return ResourceManager.GetString("Fileinformation", resourceCulture);
            }
        }
        
        internal static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        internal static string Filenametobeopened {
            get {
                return ResourceManager.GetString("Filenametobeopened", resourceCulture);
            }
        }
    }
}
