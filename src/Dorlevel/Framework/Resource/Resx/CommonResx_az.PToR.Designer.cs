namespace Dorlevel.Framework.Resource.Resx {
    using System;
    
    
    internal partial class CommonResx_az {
        
        internal static string Patterns {
            get {
                return ResourceManager.GetString("Patterns", resourceCulture);
            }
        }
        
        internal static string Pause {
            get {
                return ResourceManager.GetString("Pause", resourceCulture);
            }
        }
        
        internal static string PayforUndertheLowerLimit {
            get {
                return ResourceManager.GetString("PayforUndertheLowerLimit", resourceCulture);
            }
        }
        
        internal static string PaymentCodeLookup {
            get {
                return ResourceManager.GetString("PaymentCodeLookup", resourceCulture);
            }
        }
        
        internal static string PaymentDate {
            get {
                return ResourceManager.GetString("PaymentDate", resourceCulture);
            }
        }
        
        internal static string PaymentType {
            get {
                return ResourceManager.GetString("PaymentType", resourceCulture);
            }
        }
        
        internal static string Payroll {
            get {
                return ResourceManager.GetString("Payroll", resourceCulture);
            }
        }
        
        internal static string PCName {
            get {
                return ResourceManager.GetString("PCName", resourceCulture);
            }
        }
        
        internal static string PDF {
            get {
                return ResourceManager.GetString("PDF", resourceCulture);
            }
        }
        
        internal static string Performsthevalidoperationandgoestothescreenwherethesessiondetailsarelisted {
            get {
                return ResourceManager.GetString("Performsthevalidoperationandgoestothescreenwherethesessiondetailsarelisted", resourceCulture);
            }
        }
        
        internal static string Permissionalignhorizontally {
            get {
                return ResourceManager.GetString("Permissionalignhorizontally", resourceCulture);
            }
        }
        
        internal static string PermissionDefinitions {
            get {
                return ResourceManager.GetString("PermissionDefinitions", resourceCulture);
            }
        }
        
        internal static string Persian {
            get {
                return ResourceManager.GetString("Persian", resourceCulture);
            }
        }
        
        internal static string Personel {
            get {
                return ResourceManager.GetString("Personel", resourceCulture);
            }
        }
        
        internal static string Phone {
            get {
                return ResourceManager.GetString("Phone", resourceCulture);
            }
        }
        
        internal static string Phone1 {
            get {
                return ResourceManager.GetString("Phone1", resourceCulture);
            }
        }
        
        internal static string Phone2 {
            get {
                return ResourceManager.GetString("Phone2", resourceCulture);
            }
        }
        
        internal static string Phone3 {
            get {
                return ResourceManager.GetString("Phone3", resourceCulture);
            }
        }
        
        internal static string PhonePrefix {
            get {
                return ResourceManager.GetString("PhonePrefix", resourceCulture);
            }
        }
        
        internal static string Pictureforbackground {
            get {
                return ResourceManager.GetString("Pictureforbackground", resourceCulture);
            }
        }
        
        internal static string Pictureusagetype {
            get {
                return ResourceManager.GetString("Pictureusagetype", resourceCulture);
            }
        }
        
        internal static string PiNcode {
            get {
                return ResourceManager.GetString("PiNcode", resourceCulture);
            }
        }
        
        internal static string Place {
            get {
                return ResourceManager.GetString("Place", resourceCulture);
            }
        }
        
        internal static string PleasebesurethatbankingapplicationhasalreadyinstalledforOnlineBanking {
            get {
                return ResourceManager.GetString("PleasebesurethatbankingapplicationhasalreadyinstalledforOnlineBanking", resourceCulture);
            }
        }
        
        internal static string PleasechecktheSQLstatemententered {
            get {
                return ResourceManager.GetString("PleasechecktheSQLstatemententered", resourceCulture);
            }
        }
        
        internal static string Pleasecheckyourinternetconnection {
            get {
                return ResourceManager.GetString("Pleasecheckyourinternetconnection", resourceCulture);
            }
        }
        
        internal static string Pleaseclickforhelppicture {
            get {
                return ResourceManager.GetString("Pleaseclickforhelppicture", resourceCulture);
            }
        }
        
        internal static string Pleaseclicktoapplyyourselections {
            get {
                return ResourceManager.GetString("Pleaseclicktoapplyyourselections", resourceCulture);
            }
        }
        
        internal static string Pleaseclicktorestartthedisplayedmonitoring {
            get {
                return ResourceManager.GetString("Pleaseclicktorestartthedisplayedmonitoring", resourceCulture);
            }
        }
        
        internal static string Pleaseclicktostopthedisplayedmonitoring {
            get {
                return ResourceManager.GetString("Pleaseclicktostopthedisplayedmonitoring", resourceCulture);
            }
        }
        
        internal static string Pleaseconnecttoacompany {
            get {
                return ResourceManager.GetString("Pleaseconnecttoacompany", resourceCulture);
            }
        }
        
        internal static string Pleasedragtherelatedcolumnheadertothisareainordertogroupbyacertaincolumn {
            get {
                return ResourceManager.GetString("Pleasedragtherelatedcolumnheadertothisareainordertogroupbyacertaincolumn", resourceCulture);
            }
        }
        
        internal static string PleaseenterallorsomelettersoftheparameternamewhichyouwanttosearchandpressSEARCHbuttonSearchisNOTcasesensitive {
            get {
                return ResourceManager.GetString("PleaseenterallorsomelettersoftheparameternamewhichyouwanttosearchandpressSEARCHbuttonSearchisNOTcasesensitive", resourceCulture);
            }
        }
        
        internal static string Pleaseenteravaliddate {
            get {
                return ResourceManager.GetString("Pleaseenteravaliddate", resourceCulture);
            }
        }
        
        internal static string Pleaseentercommentforreport {
            get {
                return ResourceManager.GetString("Pleaseentercommentforreport", resourceCulture);
            }
        }
        
        internal static string Pleaseentercommenttitleforreport {
            get {
                return ResourceManager.GetString("Pleaseentercommenttitleforreport", resourceCulture);
            }
        }
        
        internal static string Pleaseentercompany {
            get {
                return ResourceManager.GetString("Pleaseentercompany", resourceCulture);
            }
        }
        
        internal static string Pleaseenternewmonitoringjobstartdescriptioninfo {
            get {
                return ResourceManager.GetString("Pleaseenternewmonitoringjobstartdescriptioninfo", resourceCulture);
            }
        }
        
        internal static string PleaseenteroneofAGMcharactersforaccounttype {
            get {
                return ResourceManager.GetString("PleaseenteroneofAGMcharactersforaccounttype", resourceCulture);
            }
        }
        
        internal static string Pleaseenterrelatedcompany {
            get {
                return ResourceManager.GetString("Pleaseenterrelatedcompany", resourceCulture);
            }
        }
        
        internal static string Pleaseenterthegeneralparameterrecordsofyourbranch {
            get {
                return ResourceManager.GetString("Pleaseenterthegeneralparameterrecordsofyourbranch", resourceCulture);
            }
        }
        
        internal static string PleaseenterusernameWhenyoudonotdefineausernamethenameyouusedtologintoNVSsystemwillbevalid {
            get {
                return ResourceManager.GetString("PleaseenterusernameWhenyoudonotdefineausernamethenameyouusedtologintoNVSsystemwillbevalid", resourceCulture);
            }
        }
        
        internal static string PleaseentervalidletterforPNoteCheckSC {
            get {
                return ResourceManager.GetString("PleaseentervalidletterforPNoteCheckSC", resourceCulture);
            }
        }
        
        internal static string PleaseentervalidSQLscript {
            get {
                return ResourceManager.GetString("PleaseentervalidSQLscript", resourceCulture);
            }
        }
        
        internal static string PleaseenteryourNetsisusername {
            get {
                return ResourceManager.GetString("PleaseenteryourNetsisusername", resourceCulture);
            }
        }
        
        internal static string PleasefirstlygivePermissiontomodule {
            get {
                return ResourceManager.GetString("PleasefirstlygivePermissiontomodule", resourceCulture);
            }
        }
        
        internal static string Pleaseinserttitleinformation {
            get {
                return ResourceManager.GetString("Pleaseinserttitleinformation", resourceCulture);
            }
        }
        
        internal static string PleaseSelect {
            get {
                return ResourceManager.GetString("PleaseSelect", resourceCulture);
            }
        }
        
        internal static string Pleaseselectafield {
            get {
                return ResourceManager.GetString("Pleaseselectafield", resourceCulture);
            }
        }
        
        internal static string Pleaseselectbranchtoconnect {
            get {
                return ResourceManager.GetString("Pleaseselectbranchtoconnect", resourceCulture);
            }
        }
        
        internal static string Pleaseselectcompanytoconnectto {
            get {
                return ResourceManager.GetString("Pleaseselectcompanytoconnectto", resourceCulture);
            }
        }
        
        internal static string Pleaseselectpackagetypefromthepackagetypelist {
            get {
                return ResourceManager.GetString("Pleaseselectpackagetypefromthepackagetypelist", resourceCulture);
            }
        }
        
        internal static string Pleaseselectthefieldtoreturn {
            get {
                return ResourceManager.GetString("Pleaseselectthefieldtoreturn", resourceCulture);
            }
        }
        
        internal static string Pleaseselectthefieldtosortby {
            get {
                return ResourceManager.GetString("Pleaseselectthefieldtosortby", resourceCulture);
            }
        }
        
        internal static string Pleaseselectthemonitoringrecordyouwanttodisplaytheconstraintsof {
            get {
                return ResourceManager.GetString("Pleaseselectthemonitoringrecordyouwanttodisplaytheconstraintsof", resourceCulture);
            }
        }
        
        internal static string Pleaseselectthemonitoringrecordyouwanttodisplaythedetailsof {
            get {
                return ResourceManager.GetString("Pleaseselectthemonitoringrecordyouwanttodisplaythedetailsof", resourceCulture);
            }
        }
        
        internal static string Pleaseselecttoenterconstraintinfo {
            get {
                return ResourceManager.GetString("Pleaseselecttoenterconstraintinfo", resourceCulture);
            }
        }
        
        internal static string Pleasesendustheissueasanexactsolutioncouldnotbefound {
            get {
                return ResourceManager.GetString("Pleasesendustheissueasanexactsolutioncouldnotbefound", resourceCulture);
            }
        }
        
        internal static string Pleasespecifyrefreshfrequencyformonitoringdetaildisplayscreen {
            get {
                return ResourceManager.GetString("Pleasespecifyrefreshfrequencyformonitoringdetaildisplayscreen", resourceCulture);
            }
        }
        
        internal static string Pleasespecifythenumberofrecordsyouwanttodisplayatonetimeonthemonitoringdetaildisplayscreen {
            get {
                return ResourceManager.GetString("Pleasespecifythenumberofrecordsyouwanttodisplayatonetimeonthemonitoringdetaildisplayscreen", resourceCulture);
            }
        }
        
        internal static string Pleasetryanothershortcut {
            get {
                return ResourceManager.GetString("Pleasetryanothershortcut", resourceCulture);
            }
        }
        
        internal static string PleaseWait {
            get {
                return ResourceManager.GetString("PleaseWait", resourceCulture);
            }
        }
        
        internal static string PNoteCheckSplit {
            get {
                return ResourceManager.GetString("PNoteCheckSplit", resourceCulture);
            }
        }
        
        internal static string PNoteCollection {
            get {
                return ResourceManager.GetString("PNoteCollection", resourceCulture);
            }
        }
        
        internal static string PNotePayment {
            get {
                return ResourceManager.GetString("PNotePayment", resourceCulture);
            }
        }
        
        internal static string POiNT {
            get {
                return ResourceManager.GetString("POiNT", resourceCulture);
            }
        }
        
        internal static string Portrait {
            get {
                return ResourceManager.GetString("Portrait", resourceCulture);
            }
        }
        
        internal static string PorttoPrintDesign {
            get {
                return ResourceManager.GetString("PorttoPrintDesign", resourceCulture);
            }
        }
        
        internal static string PortugueseEscudo {
            get {
                return ResourceManager.GetString("PortugueseEscudo", resourceCulture);
            }
        }
        
        internal static string PostTheActiveRecord {
            get {
                return ResourceManager.GetString("PostTheActiveRecord", resourceCulture);
            }
        }
        
        internal static string Precision {
            get {
                return ResourceManager.GetString("Precision", resourceCulture);
            }
        }
        
        internal static string PreparationnotrunorFileDirectoryparameterhasbeenchangedThustransfercannotbedone {
            get {
                return ResourceManager.GetString("PreparationnotrunorFileDirectoryparameterhasbeenchangedThustransfercannotbedone", resourceCulture);
            }
        }
        
        internal static string Preparedby {
            get {
                return ResourceManager.GetString("Preparedby", resourceCulture);
            }
        }
        
        internal static string PrepExplan {
            get {
                return ResourceManager.GetString("PrepExplan", resourceCulture);
            }
        }
        
        internal static string PreQuery {
            get {
                return ResourceManager.GetString("PreQuery", resourceCulture);
            }
        }
        
        internal static string PresentMacros {
            get {
                return ResourceManager.GetString("PresentMacros", resourceCulture);
            }
        }
        
        internal static string PreviewSelection {
            get {
                return ResourceManager.GetString("PreviewSelection", resourceCulture);
            }
        }
        
        internal static string Previous {
            get {
                return ResourceManager.GetString("Previous", resourceCulture);
            }
        }
        
        internal static string PreviousDataPart {
            get {
                return ResourceManager.GetString("PreviousDataPart", resourceCulture);
            }
        }
        
        internal static string PreviousField {
            get {
                return ResourceManager.GetString("PreviousField", resourceCulture);
            }
        }
        
        internal static string PreviousMonth {
            get {
                return ResourceManager.GetString("PreviousMonth", resourceCulture);
            }
        }
        
        internal static string Previouspage {
            get {
                return ResourceManager.GetString("Previouspage", resourceCulture);
            }
        }
        
        internal static string PreviousRecord {
            get {
                return ResourceManager.GetString("PreviousRecord", resourceCulture);
            }
        }
        
        internal static string PreviousWeek {
            get {
                return ResourceManager.GetString("PreviousWeek", resourceCulture);
            }
        }
        
        internal static string PreviousYear {
            get {
                return ResourceManager.GetString("PreviousYear", resourceCulture);
            }
        }
        
        internal static string Price {
            get {
                return ResourceManager.GetString("Price", resourceCulture);
            }
        }
        
        internal static string PriceRounding {
            get {
                return ResourceManager.GetString("PriceRounding", resourceCulture);
            }
        }
        
        internal static string Print {
            get {
                return ResourceManager.GetString("Print", resourceCulture);
            }
        }
        
        internal static string Printaddressinformation {
            get {
                return ResourceManager.GetString("Printaddressinformation", resourceCulture);
            }
        }
        
        internal static string PrintAll {
            get {
                return ResourceManager.GetString("PrintAll", resourceCulture);
            }
        }
        
        internal static string PrintArea {
            get {
                return ResourceManager.GetString("PrintArea", resourceCulture);
            }
        }
        
        internal static string PrintCommonstockCodes {
            get {
                return ResourceManager.GetString("PrintCommonstockCodes", resourceCulture);
            }
        }
        
        internal static string PrintContentofMessage {
            get {
                return ResourceManager.GetString("PrintContentofMessage", resourceCulture);
            }
        }
        
        internal static string PrintCriteria {
            get {
                return ResourceManager.GetString("PrintCriteria", resourceCulture);
            }
        }
        
        internal static string PrintDateTime {
            get {
                return ResourceManager.GetString("PrintDateTime", resourceCulture);
            }
        }
        
        internal static string PrintDetailinformation {
            get {
                return ResourceManager.GetString("PrintDetailinformation", resourceCulture);
            }
        }
        
        internal static string PrintDocument {
            get {
                return ResourceManager.GetString("PrintDocument", resourceCulture);
            }
        }
        
        internal static string PrintedDatetime {
            get {
                return ResourceManager.GetString("PrintedDatetime", resourceCulture);
            }
        }
        
        internal static string Printer {
            get {
                return ResourceManager.GetString("Printer", resourceCulture);
            }
        }
        
        internal static string PrinterCode {
            get {
                return ResourceManager.GetString("PrinterCode", resourceCulture);
            }
        }
        
        internal static string PrinterName {
            get {
                return ResourceManager.GetString("PrinterName", resourceCulture);
            }
        }
        
        internal static string Printeroperations {
            get {
                return ResourceManager.GetString("Printeroperations", resourceCulture);
            }
        }
        
        internal static string PrinterOptions {
            get {
                return ResourceManager.GetString("PrinterOptions", resourceCulture);
            }
        }
        
        internal static string PrinterProperties {
            get {
                return ResourceManager.GetString("PrinterProperties", resourceCulture);
            }
        }
        
        internal static string Printersetup {
            get {
                return ResourceManager.GetString("Printersetup", resourceCulture);
            }
        }
        
        internal static string Printinfo {
            get {
                return ResourceManager.GetString("Printinfo", resourceCulture);
            }
        }
        
        internal static string Printinginfo {
            get {
                return ResourceManager.GetString("Printinginfo", resourceCulture);
            }
        }
        
        internal static string PrintMap {
            get {
                return ResourceManager.GetString("PrintMap", resourceCulture);
            }
        }
        
        internal static string Printnumberofrecordinreport {
            get {
                return ResourceManager.GetString("Printnumberofrecordinreport", resourceCulture);
            }
        }
        
        internal static string PrintPreview {
            get {
                return ResourceManager.GetString("PrintPreview", resourceCulture);
            }
        }
        
        internal static string PrintProperties {
            get {
                return ResourceManager.GetString("PrintProperties", resourceCulture);
            }
        }
        
        internal static string Printresolution {
            get {
                return ResourceManager.GetString("Printresolution", resourceCulture);
            }
        }
        
        internal static string Printsreport {
            get {
                return ResourceManager.GetString("Printsreport", resourceCulture);
            }
        }
        
        internal static string Printsselectedarea {
            get {
                return ResourceManager.GetString("Printsselectedarea", resourceCulture);
            }
        }
        
        internal static string PrintTemplate {
            get {
                return ResourceManager.GetString("PrintTemplate", resourceCulture);
            }
        }
        
        internal static string PrintTitles {
            get {
                return ResourceManager.GetString("PrintTitles", resourceCulture);
            }
        }
        
        internal static string PrintType {
            get {
                return ResourceManager.GetString("PrintType", resourceCulture);
            }
        }
        
        internal static string Priority {
            get {
                return ResourceManager.GetString("Priority", resourceCulture);
            }
        }
        
        internal static string privilege {
            get {
                return ResourceManager.GetString("privilege", resourceCulture);
            }
        }
        
        internal static string Probleminformation {
            get {
                return ResourceManager.GetString("Probleminformation", resourceCulture);
            }
        }
        
        internal static string Processing {
            get {
                return ResourceManager.GetString("Processing", resourceCulture);
            }
        }
        
        internal static string Processisfinished {
            get {
                return ResourceManager.GetString("Processisfinished", resourceCulture);
            }
        }
        
        internal static string Processmanagement {
            get {
                return ResourceManager.GetString("Processmanagement", resourceCulture);
            }
        }
        
        internal static string ProcessName {
            get {
                return ResourceManager.GetString("ProcessName", resourceCulture);
            }
        }
        
        internal static string ProCode {
            get {
                return ResourceManager.GetString("ProCode", resourceCulture);
            }
        }
        
        internal static string ProConfCode {
            get {
                return ResourceManager.GetString("ProConfCode", resourceCulture);
            }
        }
        
        internal static string Product {
            get {
                return ResourceManager.GetString("Product", resourceCulture);
            }
        }
        
        internal static string ProductDesc {
            get {
                return ResourceManager.GetString("ProductDesc", resourceCulture);
            }
        }
        
        internal static string ProductVersion {
            get {
                return ResourceManager.GetString("ProductVersion", resourceCulture);
            }
        }
        
        internal static string Professional2000ForWindows {
            get {
                return ResourceManager.GetString("Professional2000ForWindows", resourceCulture);
            }
        }
        
        internal static string ProgC {
            get {
                return ResourceManager.GetString("ProgC", resourceCulture);
            }
        }
        
        internal static string Program {
            get {
                return ResourceManager.GetString("Program", resourceCulture);
            }
        }
        
        internal static string ProgramAuthorizationFailed {
            get {
                return ResourceManager.GetString("ProgramAuthorizationFailed", resourceCulture);
            }
        }
        
        internal static string ProgramCodeAndName {
            get {
                return ResourceManager.GetString("ProgramCodeAndName", resourceCulture);
            }
        }
        
        internal static string Programcodenotdefined {
            get {
                return ResourceManager.GetString("Programcodenotdefined", resourceCulture);
            }
        }
        
        internal static string ProgramCodesList {
            get {
                return ResourceManager.GetString("ProgramCodesList", resourceCulture);
            }
        }
        
        internal static string ProgramCodesLookup {
            get {
                return ResourceManager.GetString("ProgramCodesLookup", resourceCulture);
            }
        }
        
        internal static string ProgramDesc {
            get {
                return ResourceManager.GetString("ProgramDesc", resourceCulture);
            }
        }
        
        internal static string ProgramFolder {
            get {
                return ResourceManager.GetString("ProgramFolder", resourceCulture);
            }
        }
        
        internal static string Programinformation {
            get {
                return ResourceManager.GetString("Programinformation", resourceCulture);
            }
        }
        
        internal static string Programlist {
            get {
                return ResourceManager.GetString("Programlist", resourceCulture);
            }
        }
        
        internal static string Programnotfound {
            get {
                return ResourceManager.GetString("Programnotfound", resourceCulture);
            }
        }
        
        internal static string ProgramNumber {
            get {
                return ResourceManager.GetString("ProgramNumber", resourceCulture);
            }
        }
        
        internal static string ProgramPrivilegesDefinition {
            get {
                return ResourceManager.GetString("ProgramPrivilegesDefinition", resourceCulture);
            }
        }
        
        internal static string Programprivilegesnotchanged {
            get {
                return ResourceManager.GetString("Programprivilegesnotchanged", resourceCulture);
            }
        }
        
        internal static string Programrunning {
            get {
                return ResourceManager.GetString("Programrunning", resourceCulture);
            }
        }
        
        internal static string ProgramUrl {
            get {
                return ResourceManager.GetString("ProgramUrl", resourceCulture);
            }
        }
        
        internal static string ProgramVersion {
            get {
                return ResourceManager.GetString("ProgramVersion", resourceCulture);
            }
        }
        
        internal static string ProjectCode {
            get {
                return ResourceManager.GetString("ProjectCode", resourceCulture);
            }
        }
        
        internal static string ProjectExplanation {
            get {
                return ResourceManager.GetString("ProjectExplanation", resourceCulture);
            }
        }
        
        internal static string ProjectLookUp {
            get {
                return ResourceManager.GetString("ProjectLookUp", resourceCulture);
            }
        }
        
        internal static string ProjectOptions {
            get {
                return ResourceManager.GetString("ProjectOptions", resourceCulture);
            }
        }
        
        internal static string ProjectSubtotal {
            get {
                return ResourceManager.GetString("ProjectSubtotal", resourceCulture);
            }
        }
        
        internal static string PromissoryNote {
            get {
                return ResourceManager.GetString("PromissoryNote", resourceCulture);
            }
        }
        
        internal static string Prompt {
            get {
                return ResourceManager.GetString("Prompt", resourceCulture);
            }
        }
        
        internal static string Promptonscreen {
            get {
                return ResourceManager.GetString("Promptonscreen", resourceCulture);
            }
        }
        
        internal static string Protection {
            get {
                return ResourceManager.GetString("Protection", resourceCulture);
            }
        }
        
        internal static string Purchase {
            get {
                return ResourceManager.GetString("Purchase", resourceCulture);
            }
        }
        
        internal static string PurchaseinvoiceDate {
            get {
                return ResourceManager.GetString("PurchaseinvoiceDate", resourceCulture);
            }
        }
        
        internal static string PurchaseinvoiceSequenceNumber {
            get {
                return ResourceManager.GetString("PurchaseinvoiceSequenceNumber", resourceCulture);
            }
        }
        
        internal static string PurchaseinvoiceSeries {
            get {
                return ResourceManager.GetString("PurchaseinvoiceSeries", resourceCulture);
            }
        }
        
        internal static string PurchaseReceipt {
            get {
                return ResourceManager.GetString("PurchaseReceipt", resourceCulture);
            }
        }
        
        internal static string Purple {
            get {
                return ResourceManager.GetString("Purple", resourceCulture);
            }
        }
        
        internal static string PutReturnedCheckonPendingStatus {
            get {
                return ResourceManager.GetString("PutReturnedCheckonPendingStatus", resourceCulture);
            }
        }
        
        internal static string PutReturnedPNoteonPendingStatus {
            get {
                return ResourceManager.GetString("PutReturnedPNoteonPendingStatus", resourceCulture);
            }
        }
        
        internal static string QtyofPurchasedProductandorService {
            get {
                return ResourceManager.GetString("QtyofPurchasedProductandorService", resourceCulture);
            }
        }
        
        internal static string Quantity {
            get {
                return ResourceManager.GetString("Quantity", resourceCulture);
            }
        }
        
        internal static string Quantitydecimal {
            get {
                return ResourceManager.GetString("Quantitydecimal", resourceCulture);
            }
        }
        
        internal static string QuantityinitialQueryForm {
            get {
                return ResourceManager.GetString("QuantityinitialQueryForm", resourceCulture);
            }
        }
        
        internal static string Queries {
            get {
                return ResourceManager.GetString("Queries", resourceCulture);
            }
        }
        
        internal static string Query {
            get {
                return ResourceManager.GetString("Query", resourceCulture);
            }
        }
        
        internal static string QuickStatementRecordbyusingtemplates {
            get {
                return ResourceManager.GetString("QuickStatementRecordbyusingtemplates", resourceCulture);
            }
        }
        
        internal static string QuickView {
            get {
                return ResourceManager.GetString("QuickView", resourceCulture);
            }
        }
        
        internal static string Quickvoucherrecordentrybyusingtemplates {
            get {
                return ResourceManager.GetString("Quickvoucherrecordentrybyusingtemplates", resourceCulture);
            }
        }
        
        internal static string Range {
            get {
                return ResourceManager.GetString("Range", resourceCulture);
            }
        }
        
        internal static string RangeOf {
            get {
                return ResourceManager.GetString("RangeOf", resourceCulture);
            }
        }
        
        internal static string RangePattern {
            get {
                return ResourceManager.GetString("RangePattern", resourceCulture);
            }
        }
        
        internal static string RaporCariRaporKodu {
            get {
                return ResourceManager.GetString("RaporCariRaporKodu", resourceCulture);
            }
        }
        
        internal static string Rate {
            get {
                return ResourceManager.GetString("Rate", resourceCulture);
            }
        }
        
        internal static string RatioOf {
            get {
                return ResourceManager.GetString("RatioOf", resourceCulture);
            }
        }
        
        internal static string RawMatCode {
            get {
                return ResourceManager.GetString("RawMatCode", resourceCulture);
            }
        }
        
        internal static string RawMatConfCode {
            get {
                return ResourceManager.GetString("RawMatConfCode", resourceCulture);
            }
        }
        
        internal static string RCProfilerExistingMonitoringJobListScreen {
            get {
                return ResourceManager.GetString("RCProfilerExistingMonitoringJobListScreen", resourceCulture);
            }
        }
        
        internal static string RCProfilerMonitoringJobDetailDisplayScreen {
            get {
                return ResourceManager.GetString("RCProfilerMonitoringJobDetailDisplayScreen", resourceCulture);
            }
        }
        
        internal static string RCProfilerNewMonitoringJobStartScreen {
            get {
                return ResourceManager.GetString("RCProfilerNewMonitoringJobStartScreen", resourceCulture);
            }
        }
        
        internal static string rdGroup {
            get {
                return ResourceManager.GetString("rdGroup", resourceCulture);
            }
        }
        
        internal static string rdWeek {
            get {
                return ResourceManager.GetString("rdWeek", resourceCulture);
            }
        }
        
        internal static string Read {
            get {
                return ResourceManager.GetString("Read", resourceCulture);
            }
        }
        
        internal static string ReadAccess {
            get {
                return ResourceManager.GetString("ReadAccess", resourceCulture);
            }
        }
        
        internal static string ReadDate {
            get {
                return ResourceManager.GetString("ReadDate", resourceCulture);
            }
        }
        
        internal static string Readonlydatabase {
            get {
                return ResourceManager.GetString("Readonlydatabase", resourceCulture);
            }
        }
        
        internal static string Ready {
            get {
                return ResourceManager.GetString("Ready", resourceCulture);
            }
        }
        
        internal static string RealizationTime {
            get {
                return ResourceManager.GetString("RealizationTime", resourceCulture);
            }
        }
        
        internal static string RealNumber {
            get {
                return ResourceManager.GetString("RealNumber", resourceCulture);
            }
        }
        
        internal static string Reasonofnottobesent {
            get {
                return ResourceManager.GetString("Reasonofnottobesent", resourceCulture);
            }
        }
        
        internal static string Rec {
            get {
                return ResourceManager.GetString("Rec", resourceCulture);
            }
        }
        
        internal static string ReceiveBranchCodedoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("ReceiveBranchCodedoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        internal static string ReceiveCurrentAccountCodedoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("ReceiveCurrentAccountCodedoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        internal static string Record {
            get {
                return ResourceManager.GetString("Record", resourceCulture);
            }
        }
        
        internal static string RecordChoice {
            get {
                return ResourceManager.GetString("RecordChoice", resourceCulture);
            }
        }
        
        internal static string RecordColor {
            get {
                return ResourceManager.GetString("RecordColor", resourceCulture);
            }
        }
        
        internal static string RecordCount {
            get {
                return ResourceManager.GetString("RecordCount", resourceCulture);
            }
        }
        
        internal static string RecordCountInfo {
            get {
                return ResourceManager.GetString("RecordCountInfo", resourceCulture);
            }
        }
        
        internal static string RecordCountonSubTotal {
            get {
                return ResourceManager.GetString("RecordCountonSubTotal", resourceCulture);
            }
        }
        
        internal static string RecordDate {
            get {
                return ResourceManager.GetString("RecordDate", resourceCulture);
            }
        }
        
        internal static string Recordedmacronotfound {
            get {
                return ResourceManager.GetString("Recordedmacronotfound", resourceCulture);
            }
        }
        
        internal static string Recordid {
            get {
                return ResourceManager.GetString("Recordid", resourceCulture);
            }
        }
        
        internal static string Recordinfo {
            get {
                return ResourceManager.GetString("Recordinfo", resourceCulture);
            }
        }
        
        internal static string recordinserted {
            get {
                return ResourceManager.GetString("recordinserted", resourceCulture);
            }
        }
        
        internal static string RecordinsertedBy {
            get {
                return ResourceManager.GetString("RecordinsertedBy", resourceCulture);
            }
        }
        
        internal static string Recordnotfound {
            get {
                return ResourceManager.GetString("Recordnotfound", resourceCulture);
            }
        }
        
        internal static string Recordsnotfetched {
            get {
                return ResourceManager.GetString("Recordsnotfetched", resourceCulture);
            }
        }
        
        internal static string Recordsnotinserted {
            get {
                return ResourceManager.GetString("Recordsnotinserted", resourceCulture);
            }
        }
        
        internal static string RecordStatus {
            get {
                return ResourceManager.GetString("RecordStatus", resourceCulture);
            }
        }
        
        internal static string Recorduserinformationfirst {
            get {
                return ResourceManager.GetString("Recorduserinformationfirst", resourceCulture);
            }
        }
        
        internal static string ReCreateLogTriggers {
            get {
                return ResourceManager.GetString("ReCreateLogTriggers", resourceCulture);
            }
        }
        
        internal static string Red {
            get {
                return ResourceManager.GetString("Red", resourceCulture);
            }
        }
        
        internal static string RedCodeAnalysisMonitoringScreen {
            get {
                return ResourceManager.GetString("RedCodeAnalysisMonitoringScreen", resourceCulture);
            }
        }
        
        internal static string RedCodeAnalysisMonitoringSettings {
            get {
                return ResourceManager.GetString("RedCodeAnalysisMonitoringSettings", resourceCulture);
            }
        }
        
        internal static string RedCodeControlPanel {
            get {
                return ResourceManager.GetString("RedCodeControlPanel", resourceCulture);
            }
        }
        
        internal static string RedCodeHelp {
            get {
                return ResourceManager.GetString("RedCodeHelp", resourceCulture);
            }
        }
        
        internal static string RedCodeKkDizinAdresi {
            get {
                return ResourceManager.GetString("RedCodeKkDizinAdresi", resourceCulture);
            }
        }
        
        internal static string RedCodeKkDizinSorgulama {
            get {
                return ResourceManager.GetString("RedCodeKkDizinSorgulama", resourceCulture);
            }
        }
    }
}
