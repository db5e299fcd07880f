#pragma warning disable 1591

namespace Dorlevel.Framework.Resource.Resx {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class CommonResx_en {
        
        public static string Doyouwanttoupdateinformation {
            get {
                return ResourceManager.GetString("Doyouwanttoupdateinformation", resourceCulture);
            }
        }
        
        public static string Doyouwanttoupdatethecopyofsfile {
            get {
                return ResourceManager.GetString("Doyouwanttoupdatethecopyofsfile", resourceCulture);
            }
        }
        
        public static string DPieChart {
            get {
                return ResourceManager.GetString("DPieChart", resourceCulture);
            }
        }
        
        public static string DraftPrint {
            get {
                return ResourceManager.GetString("DraftPrint", resourceCulture);
            }
        }
        
        public static string DraftPrinting {
            get {
                return ResourceManager.GetString("DraftPrinting", resourceCulture);
            }
        }
        
        public static string DraftPrintingSettings {
            get {
                return ResourceManager.GetString("DraftPrintingSettings", resourceCulture);
            }
        }
        
        public static string Draftprintsettingsnotloaded {
            get {
                return ResourceManager.GetString("Draftprintsettingsnotloaded", resourceCulture);
            }
        }
        
        public static string Draganobjectyouwanttodelete {
            get {
                return ResourceManager.GetString("Draganobjectyouwanttodelete", resourceCulture);
            }
        }
        
        public static string Dragthefieldyouwanttoaddtothereporthere {
            get {
                return ResourceManager.GetString("Dragthefieldyouwanttoaddtothereporthere", resourceCulture);
            }
        }
        
        public static string Dragthefieldyouwanttobedisplayedinthereport {
            get {
                return ResourceManager.GetString("Dragthefieldyouwanttobedisplayedinthereport", resourceCulture);
            }
        }
        
        public static string Dropbox {
            get {
                return ResourceManager.GetString("Dropbox", resourceCulture);
            }
        }
        
        public static string DSalesinvoice {
            get {
                return ResourceManager.GetString("DSalesinvoice", resourceCulture);
            }
        }
        
        public static string DueDate {
            get {
                return ResourceManager.GetString("DueDate", resourceCulture);
            }
        }
        
        public static string DueDateCalculation {
            get {
                return ResourceManager.GetString("DueDateCalculation", resourceCulture);
            }
        }
        
        public static string DueDays {
            get {
                return ResourceManager.GetString("DueDays", resourceCulture);
            }
        }
        
        public static string Duplicatefieldname {
            get {
                return ResourceManager.GetString("Duplicatefieldname", resourceCulture);
            }
        }
        
        public static string DutchGuilder {
            get {
                return ResourceManager.GetString("DutchGuilder", resourceCulture);
            }
        }
        
        public static string DUzenleyebilir {
            get {
                return ResourceManager.GetString("DUzenleyebilir", resourceCulture);
            }
        }
        
        public static string DUzGrUnUm {
            get {
                return ResourceManager.GetString("DUzGrUnUm", resourceCulture);
            }
        }
        
        public static string Dynamic {
            get {
                return ResourceManager.GetString("Dynamic", resourceCulture);
            }
        }
        
        public static string DynamicValues {
            get {
                return ResourceManager.GetString("DynamicValues", resourceCulture);
            }
        }
        
        public static string EachPage {
            get {
                return ResourceManager.GetString("EachPage", resourceCulture);
            }
        }
        
        public static string EdgeDelimiter {
            get {
                return ResourceManager.GetString("EdgeDelimiter", resourceCulture);
            }
        }
        
        public static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        public static string EkFormKaydetme {
            get {
                return ResourceManager.GetString("EkFormKaydetme", resourceCulture);
            }
        }
        
        public static string EkFormXMLEditrU {
            get {
                return ResourceManager.GetString("EkFormXMLEditrU", resourceCulture);
            }
        }
        
        public static string EkleveYeni {
            get {
                return ResourceManager.GetString("EkleveYeni", resourceCulture);
            }
        }
        
        public static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        public static string EmailDetail {
            get {
                return ResourceManager.GetString("EmailDetail", resourceCulture);
            }
        }
        
        public static string EMailmightnothavebeensent {
            get {
                return ResourceManager.GetString("EMailmightnothavebeensent", resourceCulture);
            }
        }
        
        public static string EMailSystem {
            get {
                return ResourceManager.GetString("EMailSystem", resourceCulture);
            }
        }
        
        public static string Enablegradientcolorusage {
            get {
                return ResourceManager.GetString("Enablegradientcolorusage", resourceCulture);
            }
        }
        
        public static string End {
            get {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }
        
        public static string EndDate {
            get {
                return ResourceManager.GetString("EndDate", resourceCulture);
            }
        }
        
        public static string EndDatecannotbelessthanstartdate {
            get {
                return ResourceManager.GetString("EndDatecannotbelessthanstartdate", resourceCulture);
            }
        }
        
        public static string Endingcolor {
            get {
                return ResourceManager.GetString("Endingcolor", resourceCulture);
            }
        }
        
        public static string EndingSerial {
            get {
                return ResourceManager.GetString("EndingSerial", resourceCulture);
            }
        }
        
        public static string EndingWith {
            get {
                return ResourceManager.GetString("EndingWith", resourceCulture);
            }
        }
        
        public static string EndMacro {
            get {
                return ResourceManager.GetString("EndMacro", resourceCulture);
            }
        }
        
        public static string Endswith {
            get {
                return ResourceManager.GetString("Endswith", resourceCulture);
            }
        }
        
        public static string England {
            get {
                return ResourceManager.GetString("England", resourceCulture);
            }
        }
        
        public static string English {
            get {
                return ResourceManager.GetString("English", resourceCulture);
            }
        }
        
        public static string Enlarge {
            get {
                return ResourceManager.GetString("Enlarge", resourceCulture);
            }
        }
        
        public static string Enterapasswordfortheselecteduser {
            get {
                return ResourceManager.GetString("Enterapasswordfortheselecteduser", resourceCulture);
            }
        }
        
        public static string Enteratleastoneexpenseitem {
            get {
                return ResourceManager.GetString("Enteratleastoneexpenseitem", resourceCulture);
            }
        }
        
        public static string EnterExpenseitem {
            get {
                return ResourceManager.GetString("EnterExpenseitem", resourceCulture);
            }
        }
        
        public static string Enterfilename {
            get {
                return ResourceManager.GetString("Enterfilename", resourceCulture);
            }
        }
        
        public static string Entermessagereadtime {
            get {
                return ResourceManager.GetString("Entermessagereadtime", resourceCulture);
            }
        }
        
        public static string Entermessagesendtime {
            get {
                return ResourceManager.GetString("Entermessagesendtime", resourceCulture);
            }
        }
        
        public static string EnterMonitoringStartDescriptioninfo {
            get {
                return ResourceManager.GetString("EnterMonitoringStartDescriptioninfo", resourceCulture);
            }
        }
        
        public static string Entermorethanoneexpenseitem {
            get {
                return ResourceManager.GetString("Entermorethanoneexpenseitem", resourceCulture);
            }
        }
        
        public static string Enternewpassword {
            get {
                return ResourceManager.GetString("Enternewpassword", resourceCulture);
            }
        }
        
        public static string Enterpageheader {
            get {
                return ResourceManager.GetString("Enterpageheader", resourceCulture);
            }
        }
        
        public static string Enterparameter {
            get {
                return ResourceManager.GetString("Enterparameter", resourceCulture);
            }
        }
        
        public static string EnterPiNCode {
            get {
                return ResourceManager.GetString("EnterPiNCode", resourceCulture);
            }
        }
        
        public static string EnterScaleValue {
            get {
                return ResourceManager.GetString("EnterScaleValue", resourceCulture);
            }
        }
        
        public static string EnterSupport {
            get {
                return ResourceManager.GetString("EnterSupport", resourceCulture);
            }
        }
        
        public static string EntervalidletterforPlacePTEC {
            get {
                return ResourceManager.GetString("EntervalidletterforPlacePTEC", resourceCulture);
            }
        }
        
        public static string EntervalidletterforStatusOKorPB {
            get {
                return ResourceManager.GetString("EntervalidletterforStatusOKorPB", resourceCulture);
            }
        }
        
        public static string Enterwordtosearch {
            get {
                return ResourceManager.GetString("Enterwordtosearch", resourceCulture);
            }
        }
        
        public static string Enterwordtosearchinmessagecontent {
            get {
                return ResourceManager.GetString("Enterwordtosearchinmessagecontent", resourceCulture);
            }
        }
        
        public static string Enterwordtosearchinmessageheader {
            get {
                return ResourceManager.GetString("Enterwordtosearchinmessageheader", resourceCulture);
            }
        }
        
        public static string Entity {
            get {
                return ResourceManager.GetString("Entity", resourceCulture);
            }
        }
        
        public static string EntityBranchinfo {
            get {
                return ResourceManager.GetString("EntityBranchinfo", resourceCulture);
            }
        }
        
        public static string EntityCode {
            get {
                return ResourceManager.GetString("EntityCode", resourceCulture);
            }
        }
        
        public static string EntityCodeBranchCode {
            get {
                return ResourceManager.GetString("EntityCodeBranchCode", resourceCulture);
            }
        }
        
        public static string EntityforrelatedbranchcouldnotbeaccessedBranchcode {
            get {
                return ResourceManager.GetString("EntityforrelatedbranchcouldnotbeaccessedBranchcode", resourceCulture);
            }
        }
        
        public static string Entry {
            get {
                return ResourceManager.GetString("Entry", resourceCulture);
            }
        }
        
        public static string EntryofthenewpasswordthatisdesiredFeaturesthatshouldbeappliedperthesecuritypolicymustbeconformedto {
            get {
                return ResourceManager.GetString("EntryofthenewpasswordthatisdesiredFeaturesthatshouldbeappliedperthesecuritypolicymustbeconformedto", resourceCulture);
            }
        }
        
        public static string Entryoftheolduserpasswordthatneedstobechanged {
            get {
                return ResourceManager.GetString("Entryoftheolduserpasswordthatneedstobechanged", resourceCulture);
            }
        }
        
        public static string EntrytoScriptCoding {
            get {
                return ResourceManager.GetString("EntrytoScriptCoding", resourceCulture);
            }
        }
        
        public static string Ephesus {
            get {
                return ResourceManager.GetString("Ephesus", resourceCulture);
            }
        }
        
        public static string Equal {
            get {
                return ResourceManager.GetString("Equal", resourceCulture);
            }
        }
        
        public static string equalto {
            get {
                return ResourceManager.GetString("equalto", resourceCulture);
            }
        }
        
        public static string Error {
            get {
                return ResourceManager.GetString("Error", resourceCulture);
            }
        }
        
        public static string Erroraccessingfile {
            get {
                return ResourceManager.GetString("Erroraccessingfile", resourceCulture);
            }
        }
        
        public static string ErrorCode {
            get {
                return ResourceManager.GetString("ErrorCode", resourceCulture);
            }
        }
        
        public static string Errorconnectingtocompanys {
            get {
                return ResourceManager.GetString("Errorconnectingtocompanys", resourceCulture);
            }
        }
        
        public static string ErrorcreatingHTML {
            get {
                return ResourceManager.GetString("ErrorcreatingHTML", resourceCulture);
            }
        }
        
        public static string ErrorDeletingItem {
            get {
                return ResourceManager.GetString("ErrorDeletingItem", resourceCulture);
            }
        }
        
        public static string Errorduringrecordingoperation {
            get {
                return ResourceManager.GetString("Errorduringrecordingoperation", resourceCulture);
            }
        }
        
        public static string ErrorExplan {
            get {
                return ResourceManager.GetString("ErrorExplan", resourceCulture);
            }
        }
        
        public static string Errorinaccessingmacrodirectory {
            get {
                return ResourceManager.GetString("Errorinaccessingmacrodirectory", resourceCulture);
            }
        }
        
        public static string Errorinclipboarddata {
            get {
                return ResourceManager.GetString("Errorinclipboarddata", resourceCulture);
            }
        }
        
        public static string Errormessage {
            get {
                return ResourceManager.GetString("Errormessage", resourceCulture);
            }
        }
        
        public static string ErrorNumber {
            get {
                return ResourceManager.GetString("ErrorNumber", resourceCulture);
            }
        }
        
        public static string ErroroccuredinupdatingVATrecordtobedownloaded {
            get {
                return ResourceManager.GetString("ErroroccuredinupdatingVATrecordtobedownloaded", resourceCulture);
            }
        }
        
        public static string Erroroccuredwhilerunningnewintegratedfkeystructure {
            get {
                return ResourceManager.GetString("Erroroccuredwhilerunningnewintegratedfkeystructure", resourceCulture);
            }
        }
        
        public static string Erroroccurredwhilecumulatingrecordlist {
            get {
                return ResourceManager.GetString("Erroroccurredwhilecumulatingrecordlist", resourceCulture);
            }
        }
        
        public static string Erroroccurredwhilegeneratingdatacolumns {
            get {
                return ResourceManager.GetString("Erroroccurredwhilegeneratingdatacolumns", resourceCulture);
            }
        }
        
        public static string Erroroccurredwhilegeneratingdatarows {
            get {
                return ResourceManager.GetString("Erroroccurredwhilegeneratingdatarows", resourceCulture);
            }
        }
        
        public static string Erroroccurredwhilegeneratingmap {
            get {
                return ResourceManager.GetString("Erroroccurredwhilegeneratingmap", resourceCulture);
            }
        }
        
        public static string Erroroccurredwhilegeneratingmapspecialities {
            get {
                return ResourceManager.GetString("Erroroccurredwhilegeneratingmapspecialities", resourceCulture);
            }
        }
        
        public static string Erroroccurredwhileprinting {
            get {
                return ResourceManager.GetString("Erroroccurredwhileprinting", resourceCulture);
            }
        }
        
        public static string Erroroccurredwhilescriptcoderunning {
            get {
                return ResourceManager.GetString("Erroroccurredwhilescriptcoderunning", resourceCulture);
            }
        }
        
        public static string Erroroncopy {
            get {
                return ResourceManager.GetString("Erroroncopy", resourceCulture);
            }
        }
        
        public static string Erroronpermissioncheckforcompanys {
            get {
                return ResourceManager.GetString("Erroronpermissioncheckforcompanys", resourceCulture);
            }
        }
        
        public static string ERRORonsavingrowd {
            get {
                return ResourceManager.GetString("ERRORonsavingrowd", resourceCulture);
            }
        }
        
        public static string ErroronstartingNDiapplication {
            get {
                return ResourceManager.GetString("ErroronstartingNDiapplication", resourceCulture);
            }
        }
        
        public static string Errorprinting {
            get {
                return ResourceManager.GetString("Errorprinting", resourceCulture);
            }
        }
        
        public static string ErrorreadingXMLdata {
            get {
                return ResourceManager.GetString("ErrorreadingXMLdata", resourceCulture);
            }
        }
        
        public static string Escapewithoutsavingupdates {
            get {
                return ResourceManager.GetString("Escapewithoutsavingupdates", resourceCulture);
            }
        }
        
        public static string EşlemeKriterleri {
            get {
                return ResourceManager.GetString("EşlemeKriterleri", resourceCulture);
            }
        }
        
        public static string Euro {
            get {
                return ResourceManager.GetString("Euro", resourceCulture);
            }
        }
        
        public static string Everyone {
            get {
                return ResourceManager.GetString("Everyone", resourceCulture);
            }
        }
        
        public static string EveryoneGroupsUsers {
            get {
                return ResourceManager.GetString("EveryoneGroupsUsers", resourceCulture);
            }
        }
        
        public static string EWareHouseTransfers {
            get {
                return ResourceManager.GetString("EWareHouseTransfers", resourceCulture);
            }
        }
        
        public static string ExactMatch {
            get {
                return ResourceManager.GetString("ExactMatch", resourceCulture);
            }
        }
        
        public static string Excelapplicationnotfound {
            get {
                return ResourceManager.GetString("Excelapplicationnotfound", resourceCulture);
            }
        }
        
        public static string ExcelFile {
            get {
                return ResourceManager.GetString("ExcelFile", resourceCulture);
            }
        }
        
        public static string ExcelFileName {
            get {
                return ResourceManager.GetString("ExcelFileName", resourceCulture);
            }
        }
        
        public static string Exception {
            get {
                return ResourceManager.GetString("Exception", resourceCulture);
            }
        }
        
        public static string ExchRate {
            get {
                return ResourceManager.GetString("ExchRate", resourceCulture);
            }
        }
        
        public static string ExchRateCopying {
            get {
                return ResourceManager.GetString("ExchRateCopying", resourceCulture);
            }
        }
        
        public static string ExcludedBranchDefinitions {
            get {
                return ResourceManager.GetString("ExcludedBranchDefinitions", resourceCulture);
            }
        }
        
        public static string Execute {
            get {
                return ResourceManager.GetString("Execute", resourceCulture);
            }
        }
        
        public static string ExecutePreanalysis {
            get {
                return ResourceManager.GetString("ExecutePreanalysis", resourceCulture);
            }
        }
        
        public static string Exit {
            get {
                return ResourceManager.GetString("Exit", resourceCulture);
            }
        }
        
        public static string ExitProgram {
            get {
                return ResourceManager.GetString("ExitProgram", resourceCulture);
            }
        }
        
        public static string ExitsProgram {
            get {
                return ResourceManager.GetString("ExitsProgram", resourceCulture);
            }
        }
        
        public static string ExpandCollapseShortcutsMenu {
            get {
                return ResourceManager.GetString("ExpandCollapseShortcutsMenu", resourceCulture);
            }
        }
        
        public static string Expense {
            get {
                return ResourceManager.GetString("Expense", resourceCulture);
            }
        }
        
        public static string ExpenseDistribution {
            get {
                return ResourceManager.GetString("ExpenseDistribution", resourceCulture);
            }
        }
        
        public static string ExpenseDistributionWillBeDone {
            get {
                return ResourceManager.GetString("ExpenseDistributionWillBeDone", resourceCulture);
            }
        }
        
        public static string Expirationperioddaysofpasswordgivenbyadmin {
            get {
                return ResourceManager.GetString("Expirationperioddaysofpasswordgivenbyadmin", resourceCulture);
            }
        }
        
        public static string ExpirePeriod {
            get {
                return ResourceManager.GetString("ExpirePeriod", resourceCulture);
            }
        }
        
        public static string Explanation {
            get {
                return ResourceManager.GetString("Explanation", resourceCulture);
            }
        }
        
        public static string Explanation2 {
            get {
                return ResourceManager.GetString("Explanation2", resourceCulture);
            }
        }
        
        public static string ExplanationofStructuringCode {
            get {
                return ResourceManager.GetString("ExplanationofStructuringCode", resourceCulture);
            }
        }
        
        public static string ExportAsExcelFile {
            get {
                return ResourceManager.GetString("ExportAsExcelFile", resourceCulture);
            }
        }
        
        public static string ExportAsHTMLFile {
            get {
                return ResourceManager.GetString("ExportAsHTMLFile", resourceCulture);
            }
        }
        
        public static string EXPORTasPDFFile {
            get {
                return ResourceManager.GetString("EXPORTasPDFFile", resourceCulture);
            }
        }
        
        public static string EXPORTAsTextFile {
            get {
                return ResourceManager.GetString("EXPORTAsTextFile", resourceCulture);
            }
        }
        
        public static string EXPORTasXMLFile {
            get {
                return ResourceManager.GetString("EXPORTasXMLFile", resourceCulture);
            }
        }
        
        public static string EXPORTasXPSFile {
            get {
                return ResourceManager.GetString("EXPORTasXPSFile", resourceCulture);
            }
        }
        
        public static string ExtendProductnotLicensed {
            get {
                return ResourceManager.GetString("ExtendProductnotLicensed", resourceCulture);
            }
        }
        
        public static string Extension2 {
            get {
                return ResourceManager.GetString("Extension2", resourceCulture);
            }
        }
        
        public static string Extra {
            get {
                return ResourceManager.GetString("Extra", resourceCulture);
            }
        }
        
        public static string ExtraInfo {
            get {
                return ResourceManager.GetString("ExtraInfo", resourceCulture);
            }
        }
        
        public static string ExtraLookups {
            get {
                return ResourceManager.GetString("ExtraLookups", resourceCulture);
            }
        }
        
        public static string ExtraTools {
            get {
                return ResourceManager.GetString("ExtraTools", resourceCulture);
            }
        }
        
        public static string ExtrExplanation2 {
            get {
                return ResourceManager.GetString("ExtrExplanation2", resourceCulture);
            }
        }
        
        public static string ExtrExplanation3 {
            get {
                return ResourceManager.GetString("ExtrExplanation3", resourceCulture);
            }
        }
        
        public static string Failed {
            get {
                return ResourceManager.GetString("Failed", resourceCulture);
            }
        }
        
        public static string FarkliKayitlariGetir {
            get {
                return ResourceManager.GetString("FarkliKayitlariGetir", resourceCulture);
            }
        }
        
        public static string Favorites {
            get {
                return ResourceManager.GetString("Favorites", resourceCulture);
            }
        }
        
        public static string FeatureCode {
            get {
                return ResourceManager.GetString("FeatureCode", resourceCulture);
            }
        }
        
        public static string FeatureDataType {
            get {
                return ResourceManager.GetString("FeatureDataType", resourceCulture);
            }
        }
        
        public static string FeatureDescription {
            get {
                return ResourceManager.GetString("FeatureDescription", resourceCulture);
            }
        }
        
        public static string Features {
            get {
                return ResourceManager.GetString("Features", resourceCulture);
            }
        }
        
        public static string FeatureUnitofMeas {
            get {
                return ResourceManager.GetString("FeatureUnitofMeas", resourceCulture);
            }
        }
        
        public static string FeatureValue {
            get {
                return ResourceManager.GetString("FeatureValue", resourceCulture);
            }
        }
        
        public static string February {
            get {
                return ResourceManager.GetString("February", resourceCulture);
            }
        }
        
        public static string Field {
            get {
                return ResourceManager.GetString("Field", resourceCulture);
            }
        }
        
        public static string FieldAreRequiredTogether {
            get {
                return ResourceManager.GetString("FieldAreRequiredTogether", resourceCulture);
            }
        }
        
        public static string Fieldcannotbeleftblank {
            get {
                return ResourceManager.GetString("Fieldcannotbeleftblank", resourceCulture);
            }
        }
        
        public static string Fieldchangeatoperationswithforeignexchange {
            get {
                return ResourceManager.GetString("Fieldchangeatoperationswithforeignexchange", resourceCulture);
            }
        }
        
        public static string Fieldcountofsupplementaltablemustbeset {
            get {
                return ResourceManager.GetString("Fieldcountofsupplementaltablemustbeset", resourceCulture);
            }
        }
        
        public static string FieldDataType {
            get {
                return ResourceManager.GetString("FieldDataType", resourceCulture);
            }
        }
        
        public static string FieldDefaultValueDefinition {
            get {
                return ResourceManager.GetString("FieldDefaultValueDefinition", resourceCulture);
            }
        }
        
        public static string Fieldinfo {
            get {
                return ResourceManager.GetString("Fieldinfo", resourceCulture);
            }
        }
        
        public static string FieldIsInvalidDate {
            get {
                return ResourceManager.GetString("FieldIsInvalidDate", resourceCulture);
            }
        }
        
        public static string FieldIsInvalidNumber {
            get {
                return ResourceManager.GetString("FieldIsInvalidNumber", resourceCulture);
            }
        }
        
        public static string FieldIsMinLength {
            get {
                return ResourceManager.GetString("FieldIsMinLength", resourceCulture);
            }
        }
        
        public static string FieldIsOfMaxLenght {
            get {
                return ResourceManager.GetString("FieldIsOfMaxLenght", resourceCulture);
            }
        }
        
        public static string FieldIsRequired {
            get {
                return ResourceManager.GetString("FieldIsRequired", resourceCulture);
            }
        }
        
        public static string FieldList {
            get {
                return ResourceManager.GetString("FieldList", resourceCulture);
            }
        }
        
        public static string fieldmatching {
            get {
                return ResourceManager.GetString("fieldmatching", resourceCulture);
            }
        }
        
        public static string fieldmatchinginfoforentity {
            get {
                return ResourceManager.GetString("fieldmatchinginfoforentity", resourceCulture);
            }
        }
        
        public static string FieldName {
            get {
                return ResourceManager.GetString("FieldName", resourceCulture);
            }
        }
        
        public static string Fieldnamenotfound {
            get {
                return ResourceManager.GetString("Fieldnamenotfound", resourceCulture);
            }
        }
        
        public static string FieldNo {
            get {
                return ResourceManager.GetString("FieldNo", resourceCulture);
            }
        }
        
        public static string FieldProperties {
            get {
                return ResourceManager.GetString("FieldProperties", resourceCulture);
            }
        }
        
        public static string Fields {
            get {
                return ResourceManager.GetString("Fields", resourceCulture);
            }
        }
        
        public static string FieldToPrint {
            get {
                return ResourceManager.GetString("FieldToPrint", resourceCulture);
            }
        }
        
        public static string FieldToReturn {
            get {
                return ResourceManager.GetString("FieldToReturn", resourceCulture);
            }
        }
        
        public static string FieldType {
            get {
                return ResourceManager.GetString("FieldType", resourceCulture);
            }
        }
        
        public static string File {
            get {
                return ResourceManager.GetString("File", resourceCulture);
            }
        }
        
        public static string Filecannotbedeleted {
            get {
                return ResourceManager.GetString("Filecannotbedeleted", resourceCulture);
            }
        }
        
        public static string FiledType {
            get {
                return ResourceManager.GetString("FiledType", resourceCulture);
            }
        }
        
        public static string FileexistsOverwrite {
            get {
                return ResourceManager.GetString("FileexistsOverwrite", resourceCulture);
            }
        }
        
        public static string FileFields {
            get {
                return ResourceManager.GetString("FileFields", resourceCulture);
            }
        }
        
        public static string Fileinformation {
            get {
                return ResourceManager.GetString("Fileinformation", resourceCulture);
            }
        }
        
        public static string FileName {
            get {
                return ResourceManager.GetString("FileName", resourceCulture);
            }
        }
        
        public static string Filenametobeopened {
            get {
                return ResourceManager.GetString("Filenametobeopened", resourceCulture);
            }
        }
        
        public static string Filenametobesigned {
            get {
                return ResourceManager.GetString("Filenametobesigned", resourceCulture);
            }
        }
        
        public static string filenamewillbeprintedtohere {
            get {
                return ResourceManager.GetString("filenamewillbeprintedtohere", resourceCulture);
            }
        }
        
        public static string FileNo {
            get {
                return ResourceManager.GetString("FileNo", resourceCulture);
            }
        }
        
        public static string Filenotopened {
            get {
                return ResourceManager.GetString("Filenotopened", resourceCulture);
            }
        }
        
        public static string FileOperations {
            get {
                return ResourceManager.GetString("FileOperations", resourceCulture);
            }
        }
        
        public static string Files {
            get {
                return ResourceManager.GetString("Files", resourceCulture);
            }
        }
        
        public static string FileSizeMB {
            get {
                return ResourceManager.GetString("FileSizeMB", resourceCulture);
            }
        }
        
        public static string FileSystem {
            get {
                return ResourceManager.GetString("FileSystem", resourceCulture);
            }
        }
        
        public static string FileType {
            get {
                return ResourceManager.GetString("FileType", resourceCulture);
            }
        }
        
        public static string FileVersion {
            get {
                return ResourceManager.GetString("FileVersion", resourceCulture);
            }
        }
        
        public static string FileVersioninformation {
            get {
                return ResourceManager.GetString("FileVersioninformation", resourceCulture);
            }
        }
        
        public static string Filewillbedeleted {
            get {
                return ResourceManager.GetString("Filewillbedeleted", resourceCulture);
            }
        }
        
        public static string Fill {
            get {
                return ResourceManager.GetString("Fill", resourceCulture);
            }
        }
        
        public static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        public static string Filter2 {
            get {
                return ResourceManager.GetString("Filter2", resourceCulture);
            }
        }
        
        public static string Filter3 {
            get {
                return ResourceManager.GetString("Filter3", resourceCulture);
            }
        }
        
        public static string Filteraccordingtocatalogvalues {
            get {
                return ResourceManager.GetString("Filteraccordingtocatalogvalues", resourceCulture);
            }
        }
        
        public static string FilteredFields {
            get {
                return ResourceManager.GetString("FilteredFields", resourceCulture);
            }
        }
        
        public static string FilterFields {
            get {
                return ResourceManager.GetString("FilterFields", resourceCulture);
            }
        }
        
        public static string Filtering {
            get {
                return ResourceManager.GetString("Filtering", resourceCulture);
            }
        }
        
        public static string FilterRange {
            get {
                return ResourceManager.GetString("FilterRange", resourceCulture);
            }
        }
        
        public static string Filterscriptobjects {
            get {
                return ResourceManager.GetString("Filterscriptobjects", resourceCulture);
            }
        }
        
        public static string FinalDraft {
            get {
                return ResourceManager.GetString("FinalDraft", resourceCulture);
            }
        }
        
        public static string FinancialOperations {
            get {
                return ResourceManager.GetString("FinancialOperations", resourceCulture);
            }
        }
        
        public static string Find {
            get {
                return ResourceManager.GetString("Find", resourceCulture);
            }
        }
        
        public static string FindAverage {
            get {
                return ResourceManager.GetString("FindAverage", resourceCulture);
            }
        }
        
        public static string FindReplace {
            get {
                return ResourceManager.GetString("FindReplace", resourceCulture);
            }
        }
        
        public static string FinishTime {
            get {
                return ResourceManager.GetString("FinishTime", resourceCulture);
            }
        }
        
        public static string FinnishMarkka {
            get {
                return ResourceManager.GetString("FinnishMarkka", resourceCulture);
            }
        }
        
        public static string FirmFXAmount {
            get {
                return ResourceManager.GetString("FirmFXAmount", resourceCulture);
            }
        }
        
        public static string FirmName {
            get {
                return ResourceManager.GetString("FirmName", resourceCulture);
            }
        }
        
        public static string FirmYear {
            get {
                return ResourceManager.GetString("FirmYear", resourceCulture);
            }
        }
        
        public static string First {
            get {
                return ResourceManager.GetString("First", resourceCulture);
            }
        }
        
        public static string FirstField {
            get {
                return ResourceManager.GetString("FirstField", resourceCulture);
            }
        }
        
        public static string FirstOrdering {
            get {
                return ResourceManager.GetString("FirstOrdering", resourceCulture);
            }
        }
        
        public static string Firstpage {
            get {
                return ResourceManager.GetString("Firstpage", resourceCulture);
            }
        }
        
        public static string FirstRecord {
            get {
                return ResourceManager.GetString("FirstRecord", resourceCulture);
            }
        }
        
        public static string Firstrow {
            get {
                return ResourceManager.GetString("Firstrow", resourceCulture);
            }
        }
        
        public static string Firstvalue {
            get {
                return ResourceManager.GetString("Firstvalue", resourceCulture);
            }
        }
        
        public static string Firstyoumustconnecttocompanys {
            get {
                return ResourceManager.GetString("Firstyoumustconnecttocompanys", resourceCulture);
            }
        }
        
        public static string Fiscalstartmonthmustbebetween2 {
            get {
                return ResourceManager.GetString("Fiscalstartmonthmustbebetween2", resourceCulture);
            }
        }
        
        public static string FixedAssets {
            get {
                return ResourceManager.GetString("FixedAssets", resourceCulture);
            }
        }
        
        public static string FixedDefinition {
            get {
                return ResourceManager.GetString("FixedDefinition", resourceCulture);
            }
        }
        
        public static string FixedFields {
            get {
                return ResourceManager.GetString("FixedFields", resourceCulture);
            }
        }
        
        public static string FixedStringLengthRequired {
            get {
                return ResourceManager.GetString("FixedStringLengthRequired", resourceCulture);
            }
        }
        
        public static string Fixedtypedfieldsarefilledduringtemplaterecordingandarenotqueriedwhileadocumentisrecorded {
            get {
                return ResourceManager.GetString("Fixedtypedfieldsarefilledduringtemplaterecordingandarenotqueriedwhileadocumentisrecorded", resourceCulture);
            }
        }
        
        public static string FixedValue {
            get {
                return ResourceManager.GetString("FixedValue", resourceCulture);
            }
        }
        
        public static string Flat {
            get {
                return ResourceManager.GetString("Flat", resourceCulture);
            }
        }
        
        public static string Font {
            get {
                return ResourceManager.GetString("Font", resourceCulture);
            }
        }
        
        public static string FontColour {
            get {
                return ResourceManager.GetString("FontColour", resourceCulture);
            }
        }
        
        public static string Fontdialog {
            get {
                return ResourceManager.GetString("Fontdialog", resourceCulture);
            }
        }
    }
}
