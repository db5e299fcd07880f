#pragma warning disable 1591

namespace Dorlevel.Framework.Resource.Resx {
    using System;
    
    
    internal partial class CommonResx_az {
        
        internal static string CompletionofthepasswordchangeoperationbyhittingtheOKbutton {
            get {
                return ResourceManager.GetString("CompletionofthepasswordchangeoperationbyhittingtheOKbutton", resourceCulture);
            }
        }
        
        internal static string ComponentsincludingasignrepresentprogramsandtheirtabshavenotbeenvisitedyetYoumaywaitawhileasthecomponentopensforthefirsttime {
            get {
                return ResourceManager.GetString("ComponentsincludingasignrepresentprogramsandtheirtabshavenotbeenvisitedyetYoumaywaitawhileasthecomponentopensforthefirsttime", resourceCulture);
            }
        }
        
        internal static string Componentthatcausedtheerror {
            get {
                return ResourceManager.GetString("Componentthatcausedtheerror", resourceCulture);
            }
        }
        
        internal static string COMPortnotopened {
            get {
                return ResourceManager.GetString("COMPortnotopened", resourceCulture);
            }
        }
        
        internal static string CompoundedinterestCalculation {
            get {
                return ResourceManager.GetString("CompoundedinterestCalculation", resourceCulture);
            }
        }
        
        internal static string Compressed {
            get {
                return ResourceManager.GetString("Compressed", resourceCulture);
            }
        }
        
        internal static string CompressedFile {
            get {
                return ResourceManager.GetString("CompressedFile", resourceCulture);
            }
        }
        
        internal static string Compulsory {
            get {
                return ResourceManager.GetString("Compulsory", resourceCulture);
            }
        }
        
        internal static string Compulsorycardusageinentries {
            get {
                return ResourceManager.GetString("Compulsorycardusageinentries", resourceCulture);
            }
        }
        
        internal static string ComputerName {
            get {
                return ResourceManager.GetString("ComputerName", resourceCulture);
            }
        }
        
        internal static string Condense {
            get {
                return ResourceManager.GetString("Condense", resourceCulture);
            }
        }
        
        internal static string ConfigurableProducts {
            get {
                return ResourceManager.GetString("ConfigurableProducts", resourceCulture);
            }
        }
        
        internal static string ConfigurationDefinitionLookup {
            get {
                return ResourceManager.GetString("ConfigurationDefinitionLookup", resourceCulture);
            }
        }
        
        internal static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        internal static string Confirmedby {
            get {
                return ResourceManager.GetString("Confirmedby", resourceCulture);
            }
        }
        
        internal static string ConfirmModification {
            get {
                return ResourceManager.GetString("ConfirmModification", resourceCulture);
            }
        }
        
        internal static string ConfirmPreQueryForm {
            get {
                return ResourceManager.GetString("ConfirmPreQueryForm", resourceCulture);
            }
        }
        
        internal static string Confirmschangesandclosesdialog {
            get {
                return ResourceManager.GetString("Confirmschangesandclosesdialog", resourceCulture);
            }
        }
        
        internal static string Connected {
            get {
                return ResourceManager.GetString("Connected", resourceCulture);
            }
        }
        
        internal static string Connecting {
            get {
                return ResourceManager.GetString("Connecting", resourceCulture);
            }
        }
        
        internal static string ConnectingtoNetsispositioningtechnologiesservices {
            get {
                return ResourceManager.GetString("ConnectingtoNetsispositioningtechnologiesservices", resourceCulture);
            }
        }
        
        internal static string Connection {
            get {
                return ResourceManager.GetString("Connection", resourceCulture);
            }
        }
        
        internal static string Connectoperationcompletedsuccessfully {
            get {
                return ResourceManager.GetString("Connectoperationcompletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string Console {
            get {
                return ResourceManager.GetString("Console", resourceCulture);
            }
        }
        
        internal static string Constant {
            get {
                return ResourceManager.GetString("Constant", resourceCulture);
            }
        }
        
        internal static string Constraintinfo {
            get {
                return ResourceManager.GetString("Constraintinfo", resourceCulture);
            }
        }
        
        internal static string Contains {
            get {
                return ResourceManager.GetString("Contains", resourceCulture);
            }
        }
        
        internal static string Content {
            get {
                return ResourceManager.GetString("Content", resourceCulture);
            }
        }
        
        internal static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        internal static string Continueoperation {
            get {
                return ResourceManager.GetString("Continueoperation", resourceCulture);
            }
        }
        
        internal static string Contour {
            get {
                return ResourceManager.GetString("Contour", resourceCulture);
            }
        }
        
        internal static string ContractTables {
            get {
                return ResourceManager.GetString("ContractTables", resourceCulture);
            }
        }
        
        internal static string ControlPanel {
            get {
                return ResourceManager.GetString("ControlPanel", resourceCulture);
            }
        }
        
        internal static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        internal static string Copyright {
            get {
                return ResourceManager.GetString("Copyright", resourceCulture);
            }
        }
        
        internal static string CopySpecification {
            get {
                return ResourceManager.GetString("CopySpecification", resourceCulture);
            }
        }
        
        internal static string Copytoclipboard {
            get {
                return ResourceManager.GetString("Copytoclipboard", resourceCulture);
            }
        }
        
        internal static string CorrespondingAcc {
            get {
                return ResourceManager.GetString("CorrespondingAcc", resourceCulture);
            }
        }
        
        internal static string Couldnotcompleterecordoperation {
            get {
                return ResourceManager.GetString("Couldnotcompleterecordoperation", resourceCulture);
            }
        }
        
        internal static string CouldNotConnectToSsoService {
            get {
                return ResourceManager.GetString("CouldNotConnectToSsoService", resourceCulture);
            }
        }
        
        internal static string Couldnotopensecurityfileforemployeepackage {
            get {
                return ResourceManager.GetString("Couldnotopensecurityfileforemployeepackage", resourceCulture);
            }
        }
        
        internal static string CouldnotreadNetsisinfofile {
            get {
                return ResourceManager.GetString("CouldnotreadNetsisinfofile", resourceCulture);
            }
        }
        
        internal static string CouldnotverifyPiNcodeinformation {
            get {
                return ResourceManager.GetString("CouldnotverifyPiNcodeinformation", resourceCulture);
            }
        }
        
        internal static string Country {
            get {
                return ResourceManager.GetString("Country", resourceCulture);
            }
        }
        
        internal static string CountryCode {
            get {
                return ResourceManager.GetString("CountryCode", resourceCulture);
            }
        }
        
        internal static string CountryLookup {
            get {
                return ResourceManager.GetString("CountryLookup", resourceCulture);
            }
        }
        
        internal static string CountryName {
            get {
                return ResourceManager.GetString("CountryName", resourceCulture);
            }
        }
        
        internal static string CountryPhoneCode {
            get {
                return ResourceManager.GetString("CountryPhoneCode", resourceCulture);
            }
        }
        
        internal static string Course {
            get {
                return ResourceManager.GetString("Course", resourceCulture);
            }
        }
        
        internal static string CreateChart {
            get {
                return ResourceManager.GetString("CreateChart", resourceCulture);
            }
        }
        
        internal static string CreateLookup {
            get {
                return ResourceManager.GetString("CreateLookup", resourceCulture);
            }
        }
        
        internal static string CreationDate {
            get {
                return ResourceManager.GetString("CreationDate", resourceCulture);
            }
        }
        
        internal static string CreationLanguage {
            get {
                return ResourceManager.GetString("CreationLanguage", resourceCulture);
            }
        }
        
        internal static string Credit {
            get {
                return ResourceManager.GetString("Credit", resourceCulture);
            }
        }
        
        internal static string CreditCardNo {
            get {
                return ResourceManager.GetString("CreditCardNo", resourceCulture);
            }
        }
        
        internal static string CreditTotal {
            get {
                return ResourceManager.GetString("CreditTotal", resourceCulture);
            }
        }
        
        internal static string Criteria {
            get {
                return ResourceManager.GetString("Criteria", resourceCulture);
            }
        }
        
        internal static string Crm {
            get {
                return ResourceManager.GetString("Crm", resourceCulture);
            }
        }
        
        internal static string CrossRatesandParities {
            get {
                return ResourceManager.GetString("CrossRatesandParities", resourceCulture);
            }
        }
        
        internal static string CSalesWaybill {
            get {
                return ResourceManager.GetString("CSalesWaybill", resourceCulture);
            }
        }
        
        internal static string Cssclass {
            get {
                return ResourceManager.GetString("Cssclass", resourceCulture);
            }
        }
        
        internal static string CSV {
            get {
                return ResourceManager.GetString("CSV", resourceCulture);
            }
        }
        
        internal static string CurrentwindowcanbestandardinNetsisapplicationsDoyouwanttoreadstandardhelpinformationaboutthiswindow {
            get {
                return ResourceManager.GetString("CurrentwindowcanbestandardinNetsisapplicationsDoyouwanttoreadstandardhelpinformationaboutthiswindow", resourceCulture);
            }
        }
        
        internal static string CustomerRiskinfo {
            get {
                return ResourceManager.GetString("CustomerRiskinfo", resourceCulture);
            }
        }
        
        internal static string CustomerServiceNo {
            get {
                return ResourceManager.GetString("CustomerServiceNo", resourceCulture);
            }
        }
        
        internal static string Custominfo {
            get {
                return ResourceManager.GetString("Custominfo", resourceCulture);
            }
        }
        
        internal static string Customize {
            get {
                return ResourceManager.GetString("Customize", resourceCulture);
            }
        }
        
        internal static string CustomLookups {
            get {
                return ResourceManager.GetString("CustomLookups", resourceCulture);
            }
        }
        
        internal static string Custommenu {
            get {
                return ResourceManager.GetString("Custommenu", resourceCulture);
            }
        }
        
        internal static string CustomReport {
            get {
                return ResourceManager.GetString("CustomReport", resourceCulture);
            }
        }
        
        internal static string CustomsEntryRegistrationNumber {
            get {
                return ResourceManager.GetString("CustomsEntryRegistrationNumber", resourceCulture);
            }
        }
        
        internal static string CustomUse {
            get {
                return ResourceManager.GetString("CustomUse", resourceCulture);
            }
        }
        
        internal static string Cut {
            get {
                return ResourceManager.GetString("Cut", resourceCulture);
            }
        }
        
        internal static string Daily {
            get {
                return ResourceManager.GetString("Daily", resourceCulture);
            }
        }
        
        internal static string DanishKrone {
            get {
                return ResourceManager.GetString("DanishKrone", resourceCulture);
            }
        }
        
        internal static string DashedLine {
            get {
                return ResourceManager.GetString("DashedLine", resourceCulture);
            }
        }
        
        internal static string Database {
            get {
                return ResourceManager.GetString("Database", resourceCulture);
            }
        }
        
        internal static string DatabaseCharacterConversion {
            get {
                return ResourceManager.GetString("DatabaseCharacterConversion", resourceCulture);
            }
        }
        
        internal static string Databaseinfo {
            get {
                return ResourceManager.GetString("Databaseinfo", resourceCulture);
            }
        }
        
        internal static string DatabaseName {
            get {
                return ResourceManager.GetString("DatabaseName", resourceCulture);
            }
        }
        
        internal static string Databasenamemustbeset {
            get {
                return ResourceManager.GetString("Databasenamemustbeset", resourceCulture);
            }
        }
        
        internal static string DatabaseObject {
            get {
                return ResourceManager.GetString("DatabaseObject", resourceCulture);
            }
        }
        
        internal static string DatabaseOperations {
            get {
                return ResourceManager.GetString("DatabaseOperations", resourceCulture);
            }
        }
        
        internal static string DatabaseServerName {
            get {
                return ResourceManager.GetString("DatabaseServerName", resourceCulture);
            }
        }
        
        internal static string DatabaseType {
            get {
                return ResourceManager.GetString("DatabaseType", resourceCulture);
            }
        }
        
        internal static string DatabaseVersion {
            get {
                return ResourceManager.GetString("DatabaseVersion", resourceCulture);
            }
        }
        
        internal static string DataDir {
            get {
                return ResourceManager.GetString("DataDir", resourceCulture);
            }
        }
        
        internal static string Dataisincompleteattherowcannotinsertrecord {
            get {
                return ResourceManager.GetString("Dataisincompleteattherowcannotinsertrecord", resourceCulture);
            }
        }
        
        internal static string DataMapShortcuts {
            get {
                return ResourceManager.GetString("DataMapShortcuts", resourceCulture);
            }
        }
        
        internal static string DataPartActions {
            get {
                return ResourceManager.GetString("DataPartActions", resourceCulture);
            }
        }
        
        internal static string DataPartFlow {
            get {
                return ResourceManager.GetString("DataPartFlow", resourceCulture);
            }
        }
        
        internal static string DataPartMap {
            get {
                return ResourceManager.GetString("DataPartMap", resourceCulture);
            }
        }
        
        internal static string DataPartsMap {
            get {
                return ResourceManager.GetString("DataPartsMap", resourceCulture);
            }
        }
        
        internal static string DataPartsvisibleinpage {
            get {
                return ResourceManager.GetString("DataPartsvisibleinpage", resourceCulture);
            }
        }
        
        internal static string DataResource {
            get {
                return ResourceManager.GetString("DataResource", resourceCulture);
            }
        }
        
        internal static string DataSource {
            get {
                return ResourceManager.GetString("DataSource", resourceCulture);
            }
        }
        
        internal static string DataSourceFields {
            get {
                return ResourceManager.GetString("DataSourceFields", resourceCulture);
            }
        }
        
        internal static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        internal static string Datedcrossrates {
            get {
                return ResourceManager.GetString("Datedcrossrates", resourceCulture);
            }
        }
        
        internal static string DatedOtherParities {
            get {
                return ResourceManager.GetString("DatedOtherParities", resourceCulture);
            }
        }
        
        internal static string DateLockEnd {
            get {
                return ResourceManager.GetString("DateLockEnd", resourceCulture);
            }
        }
        
        internal static string DateLocking {
            get {
                return ResourceManager.GetString("DateLocking", resourceCulture);
            }
        }
        
        internal static string DateLockingPassword {
            get {
                return ResourceManager.GetString("DateLockingPassword", resourceCulture);
            }
        }
        
        internal static string DateLockStart {
            get {
                return ResourceManager.GetString("DateLockStart", resourceCulture);
            }
        }
        
        internal static string DateRange {
            get {
                return ResourceManager.GetString("DateRange", resourceCulture);
            }
        }
        
        internal static string DateTimeField {
            get {
                return ResourceManager.GetString("DateTimeField", resourceCulture);
            }
        }
        
        internal static string DateTimeValue {
            get {
                return ResourceManager.GetString("DateTimeValue", resourceCulture);
            }
        }
        
        internal static string DatetobeForwarded {
            get {
                return ResourceManager.GetString("DatetobeForwarded", resourceCulture);
            }
        }
        
        internal static string day {
            get {
                return ResourceManager.GetString("day", resourceCulture);
            }
        }
        
        internal static string day1 {
            get {
                return ResourceManager.GetString("day1", resourceCulture);
            }
        }
        
        internal static string day10 {
            get {
                return ResourceManager.GetString("day10", resourceCulture);
            }
        }
        
        internal static string day11 {
            get {
                return ResourceManager.GetString("day11", resourceCulture);
            }
        }
        
        internal static string day12 {
            get {
                return ResourceManager.GetString("day12", resourceCulture);
            }
        }
        
        internal static string day13 {
            get {
                return ResourceManager.GetString("day13", resourceCulture);
            }
        }
        
        internal static string day14 {
            get {
                return ResourceManager.GetString("day14", resourceCulture);
            }
        }
        
        internal static string day15 {
            get {
                return ResourceManager.GetString("day15", resourceCulture);
            }
        }
        
        internal static string day16 {
            get {
                return ResourceManager.GetString("day16", resourceCulture);
            }
        }
        
        internal static string day17 {
            get {
                return ResourceManager.GetString("day17", resourceCulture);
            }
        }
        
        internal static string day18 {
            get {
                return ResourceManager.GetString("day18", resourceCulture);
            }
        }
        
        internal static string day19 {
            get {
                return ResourceManager.GetString("day19", resourceCulture);
            }
        }
        
        internal static string day2 {
            get {
                return ResourceManager.GetString("day2", resourceCulture);
            }
        }
        
        internal static string day20 {
            get {
                return ResourceManager.GetString("day20", resourceCulture);
            }
        }
        
        internal static string day21 {
            get {
                return ResourceManager.GetString("day21", resourceCulture);
            }
        }
        
        internal static string day22 {
            get {
                return ResourceManager.GetString("day22", resourceCulture);
            }
        }
        
        internal static string day23 {
            get {
                return ResourceManager.GetString("day23", resourceCulture);
            }
        }
        
        internal static string day24 {
            get {
                return ResourceManager.GetString("day24", resourceCulture);
            }
        }
        
        internal static string day25 {
            get {
                return ResourceManager.GetString("day25", resourceCulture);
            }
        }
        
        internal static string day26 {
            get {
                return ResourceManager.GetString("day26", resourceCulture);
            }
        }
        
        internal static string day27 {
            get {
                return ResourceManager.GetString("day27", resourceCulture);
            }
        }
        
        internal static string day28 {
            get {
                return ResourceManager.GetString("day28", resourceCulture);
            }
        }
        
        internal static string day29 {
            get {
                return ResourceManager.GetString("day29", resourceCulture);
            }
        }
        
        internal static string day3 {
            get {
                return ResourceManager.GetString("day3", resourceCulture);
            }
        }
        
        internal static string day30 {
            get {
                return ResourceManager.GetString("day30", resourceCulture);
            }
        }
        
        internal static string day31 {
            get {
                return ResourceManager.GetString("day31", resourceCulture);
            }
        }
        
        internal static string day4 {
            get {
                return ResourceManager.GetString("day4", resourceCulture);
            }
        }
        
        internal static string day5 {
            get {
                return ResourceManager.GetString("day5", resourceCulture);
            }
        }
        
        internal static string day6 {
            get {
                return ResourceManager.GetString("day6", resourceCulture);
            }
        }
        
        internal static string day7 {
            get {
                return ResourceManager.GetString("day7", resourceCulture);
            }
        }
        
        internal static string day8 {
            get {
                return ResourceManager.GetString("day8", resourceCulture);
            }
        }
        
        internal static string day9 {
            get {
                return ResourceManager.GetString("day9", resourceCulture);
            }
        }
        
        internal static string Dayinterval {
            get {
                return ResourceManager.GetString("Dayinterval", resourceCulture);
            }
        }
        
        internal static string days {
            get {
                return ResourceManager.GetString("days", resourceCulture);
            }
        }
        
        internal static string DaysoftheMonth {
            get {
                return ResourceManager.GetString("DaysoftheMonth", resourceCulture);
            }
        }
        
        internal static string DaysoftheWeek {
            get {
                return ResourceManager.GetString("DaysoftheWeek", resourceCulture);
            }
        }
        
        internal static string daysoverforyourperiodicpasswordchangeProgramloginnotallowed {
            get {
                return ResourceManager.GetString("daysoverforyourperiodicpasswordchangeProgramloginnotallowed", resourceCulture);
            }
        }
        
        internal static string dayswithoutloginyouruserpermissionsdeleted {
            get {
                return ResourceManager.GetString("dayswithoutloginyouruserpermissionsdeleted", resourceCulture);
            }
        }
        
        internal static string DayType {
            get {
                return ResourceManager.GetString("DayType", resourceCulture);
            }
        }
        
        internal static string DBApplicationDesc {
            get {
                return ResourceManager.GetString("DBApplicationDesc", resourceCulture);
            }
        }
        
        internal static string DC {
            get {
                return ResourceManager.GetString("DC", resourceCulture);
            }
        }
        
        internal static string Dchartdisplay {
            get {
                return ResourceManager.GetString("Dchartdisplay", resourceCulture);
            }
        }
        
        internal static string Debit {
            get {
                return ResourceManager.GetString("Debit", resourceCulture);
            }
        }
        
        internal static string DebitTot {
            get {
                return ResourceManager.GetString("DebitTot", resourceCulture);
            }
        }
        
        internal static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        internal static string DecFXAmt {
            get {
                return ResourceManager.GetString("DecFXAmt", resourceCulture);
            }
        }
        
        internal static string Decimal {
            get {
                return ResourceManager.GetString("Decimal", resourceCulture);
            }
        }
        
        internal static string DecimalAmt {
            get {
                return ResourceManager.GetString("DecimalAmt", resourceCulture);
            }
        }
        
        internal static string DecimalSeparator {
            get {
                return ResourceManager.GetString("DecimalSeparator", resourceCulture);
            }
        }
        
        internal static string DecimalType {
            get {
                return ResourceManager.GetString("DecimalType", resourceCulture);
            }
        }
        
        internal static string Decreaseindent {
            get {
                return ResourceManager.GetString("Decreaseindent", resourceCulture);
            }
        }
        
        internal static string Deer0danbUyUkolmalidir {
            get {
                return ResourceManager.GetString("Deer0danbUyUkolmalidir", resourceCulture);
            }
        }
        
        internal static string Default {
            get {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }
        
        internal static string Defaultsearchenginewillbeused {
            get {
                return ResourceManager.GetString("Defaultsearchenginewillbeused", resourceCulture);
            }
        }
        
        internal static string Defaultshortcutrecordedinthesystemisassigned {
            get {
                return ResourceManager.GetString("Defaultshortcutrecordedinthesystemisassigned", resourceCulture);
            }
        }
        
        internal static string Defaultvalue {
            get {
                return ResourceManager.GetString("Defaultvalue", resourceCulture);
            }
        }
        
        internal static string DefineCodeSections {
            get {
                return ResourceManager.GetString("DefineCodeSections", resourceCulture);
            }
        }
        
        internal static string DefinedViews {
            get {
                return ResourceManager.GetString("DefinedViews", resourceCulture);
            }
        }
        
        internal static string DefineTemplateValue {
            get {
                return ResourceManager.GetString("DefineTemplateValue", resourceCulture);
            }
        }
        
        internal static string Del {
            get {
                return ResourceManager.GetString("Del", resourceCulture);
            }
        }
        
        internal static string DelBlanks {
            get {
                return ResourceManager.GetString("DelBlanks", resourceCulture);
            }
        }
        
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        internal static string DeleteAccess {
            get {
                return ResourceManager.GetString("DeleteAccess", resourceCulture);
            }
        }
        
        internal static string Deleteactiverecordofbranch {
            get {
                return ResourceManager.GetString("Deleteactiverecordofbranch", resourceCulture);
            }
        }
        
        internal static string DeleteAll {
            get {
                return ResourceManager.GetString("DeleteAll", resourceCulture);
            }
        }
        
        internal static string Deleteallemailsinqueue {
            get {
                return ResourceManager.GetString("Deleteallemailsinqueue", resourceCulture);
            }
        }
        
        internal static string DeleteCascade {
            get {
                return ResourceManager.GetString("DeleteCascade", resourceCulture);
            }
        }
        
        internal static string DeleteColumn {
            get {
                return ResourceManager.GetString("DeleteColumn", resourceCulture);
            }
        }
        
        internal static string DeleteComment {
            get {
                return ResourceManager.GetString("DeleteComment", resourceCulture);
            }
        }
        
        internal static string Deleteconstraints {
            get {
                return ResourceManager.GetString("Deleteconstraints", resourceCulture);
            }
        }
        
        internal static string Deleted {
            get {
                return ResourceManager.GetString("Deleted", resourceCulture);
            }
        }
        
        internal static string DeleteFeature {
            get {
                return ResourceManager.GetString("DeleteFeature", resourceCulture);
            }
        }
        
        internal static string DeleteFilter {
            get {
                return ResourceManager.GetString("DeleteFilter", resourceCulture);
            }
        }
        
        internal static string DeleteGroup {
            get {
                return ResourceManager.GetString("DeleteGroup", resourceCulture);
            }
        }
        
        internal static string Deletelogrecordsingivendateinterval {
            get {
                return ResourceManager.GetString("Deletelogrecordsingivendateinterval", resourceCulture);
            }
        }
        
        internal static string DeleteoperationrequiresstoredSQLstatement {
            get {
                return ResourceManager.GetString("DeleteoperationrequiresstoredSQLstatement", resourceCulture);
            }
        }
        
        internal static string Deleterecord {
            get {
                return ResourceManager.GetString("Deleterecord", resourceCulture);
            }
        }
        
        internal static string Deletereportfileafterprepared {
            get {
                return ResourceManager.GetString("Deletereportfileafterprepared", resourceCulture);
            }
        }
        
        internal static string DeleteRight {
            get {
                return ResourceManager.GetString("DeleteRight", resourceCulture);
            }
        }
        
        internal static string Deleterow {
            get {
                return ResourceManager.GetString("Deleterow", resourceCulture);
            }
        }
        
        internal static string DeleteSelShared {
            get {
                return ResourceManager.GetString("DeleteSelShared", resourceCulture);
            }
        }
        
        internal static string Deleteslogrecordsingivendateinterval {
            get {
                return ResourceManager.GetString("Deleteslogrecordsingivendateinterval", resourceCulture);
            }
        }
        
        internal static string DeleteSpacesfromBeginandEnd {
            get {
                return ResourceManager.GetString("DeleteSpacesfromBeginandEnd", resourceCulture);
            }
        }
        
        internal static string Deletethedocument {
            get {
                return ResourceManager.GetString("Deletethedocument", resourceCulture);
            }
        }
        
        internal static string DeleteTheSelectedRecord {
            get {
                return ResourceManager.GetString("DeleteTheSelectedRecord", resourceCulture);
            }
        }
        
        internal static string DeleteTransaction {
            get {
                return ResourceManager.GetString("DeleteTransaction", resourceCulture);
            }
        }
        
        internal static string Deleteusersautomaticallyifnotloggedin {
            get {
                return ResourceManager.GetString("Deleteusersautomaticallyifnotloggedin", resourceCulture);
            }
        }
        
        internal static string DeleteUserswhodidnotUpdateHoursPasswords {
            get {
                return ResourceManager.GetString("DeleteUserswhodidnotUpdateHoursPasswords", resourceCulture);
            }
        }
        
        internal static string DeletionControl {
            get {
                return ResourceManager.GetString("DeletionControl", resourceCulture);
            }
        }
        
        internal static string Demirbas {
            get {
                return ResourceManager.GetString("Demirbas", resourceCulture);
            }
        }
        
        internal static string Denominator {
            get {
                return ResourceManager.GetString("Denominator", resourceCulture);
            }
        }
        
        internal static string DependedTable {
            get {
                return ResourceManager.GetString("DependedTable", resourceCulture);
            }
        }
        
        internal static string Desc {
            get {
                return ResourceManager.GetString("Desc", resourceCulture);
            }
        }
        
        internal static string Descending {
            get {
                return ResourceManager.GetString("Descending", resourceCulture);
            }
        }
        
        internal static string DescreaseColumnWidth {
            get {
                return ResourceManager.GetString("DescreaseColumnWidth", resourceCulture);
            }
        }
        
        internal static string DescreaseRowWidth {
            get {
                return ResourceManager.GetString("DescreaseRowWidth", resourceCulture);
            }
        }
        
        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        internal static string Description1 {
            get {
                return ResourceManager.GetString("Description1", resourceCulture);
            }
        }
        
        internal static string Description2 {
            get {
                return ResourceManager.GetString("Description2", resourceCulture);
            }
        }
        
        internal static string Description3 {
            get {
                return ResourceManager.GetString("Description3", resourceCulture);
            }
        }
        
        internal static string Description4 {
            get {
                return ResourceManager.GetString("Description4", resourceCulture);
            }
        }
        
        internal static string Descriptioninfo {
            get {
                return ResourceManager.GetString("Descriptioninfo", resourceCulture);
            }
        }
        
        internal static string Descriptions {
            get {
                return ResourceManager.GetString("Descriptions", resourceCulture);
            }
        }
        
        internal static string Deselectallcolumns {
            get {
                return ResourceManager.GetString("Deselectallcolumns", resourceCulture);
            }
        }
        
        internal static string Design {
            get {
                return ResourceManager.GetString("Design", resourceCulture);
            }
        }
        
        internal static string DesignCode {
            get {
                return ResourceManager.GetString("DesignCode", resourceCulture);
            }
        }
        
        internal static string DesignFieldNo {
            get {
                return ResourceManager.GetString("DesignFieldNo", resourceCulture);
            }
        }
        
        internal static string DesignLookup {
            get {
                return ResourceManager.GetString("DesignLookup", resourceCulture);
            }
        }
        
        internal static string DesignName {
            get {
                return ResourceManager.GetString("DesignName", resourceCulture);
            }
        }
        
        internal static string DesignSmartCodes {
            get {
                return ResourceManager.GetString("DesignSmartCodes", resourceCulture);
            }
        }
        
        internal static string DesignTemplate {
            get {
                return ResourceManager.GetString("DesignTemplate", resourceCulture);
            }
        }
        
        internal static string Detail {
            get {
                return ResourceManager.GetString("Detail", resourceCulture);
            }
        }
        
        internal static string DetailedinformationAboutProblem {
            get {
                return ResourceManager.GetString("DetailedinformationAboutProblem", resourceCulture);
            }
        }
        
        internal static string DetailedSearch {
            get {
                return ResourceManager.GetString("DetailedSearch", resourceCulture);
            }
        }
        
        internal static string Detailinformation {
            get {
                return ResourceManager.GetString("Detailinformation", resourceCulture);
            }
        }
        
        internal static string DetailingbyActiveConstraintinfo {
            get {
                return ResourceManager.GetString("DetailingbyActiveConstraintinfo", resourceCulture);
            }
        }
        
        internal static string Detailsbyactiveconstraintinfo {
            get {
                return ResourceManager.GetString("Detailsbyactiveconstraintinfo", resourceCulture);
            }
        }
        
        internal static string Detectintruders {
            get {
                return ResourceManager.GetString("Detectintruders", resourceCulture);
            }
        }
        
        internal static string Devamedersenizişlemgerekleştirilmeyecektir {
            get {
                return ResourceManager.GetString("Devamedersenizişlemgerekleştirilmeyecektir", resourceCulture);
            }
        }
        
        internal static string DifferenceMonth {
            get {
                return ResourceManager.GetString("DifferenceMonth", resourceCulture);
            }
        }
        
        internal static string DifferenceYear {
            get {
                return ResourceManager.GetString("DifferenceYear", resourceCulture);
            }
        }
        
        internal static string Different {
            get {
                return ResourceManager.GetString("Different", resourceCulture);
            }
        }
        
        internal static string DirectGLPosting {
            get {
                return ResourceManager.GetString("DirectGLPosting", resourceCulture);
            }
        }
        
        internal static string DirectPhone {
            get {
                return ResourceManager.GetString("DirectPhone", resourceCulture);
            }
        }
        
        internal static string DişaAktar {
            get {
                return ResourceManager.GetString("DişaAktar", resourceCulture);
            }
        }
        
        internal static string Disconnecting {
            get {
                return ResourceManager.GetString("Disconnecting", resourceCulture);
            }
        }
        
        internal static string DiscountTypeLookup {
            get {
                return ResourceManager.GetString("DiscountTypeLookup", resourceCulture);
            }
        }
        
        internal static string Display {
            get {
                return ResourceManager.GetString("Display", resourceCulture);
            }
        }
        
        internal static string DisplayActiveDataPartMap {
            get {
                return ResourceManager.GetString("DisplayActiveDataPartMap", resourceCulture);
            }
        }
        
        internal static string DisplayActiveRecord {
            get {
                return ResourceManager.GetString("DisplayActiveRecord", resourceCulture);
            }
        }
        
        internal static string DisplayAllModules {
            get {
                return ResourceManager.GetString("DisplayAllModules", resourceCulture);
            }
        }
        
        internal static string DisplayAllPrograms {
            get {
                return ResourceManager.GetString("DisplayAllPrograms", resourceCulture);
            }
        }
        
        internal static string DisplayDataPartMap {
            get {
                return ResourceManager.GetString("DisplayDataPartMap", resourceCulture);
            }
        }
        
        internal static string DisplayFirstRecord {
            get {
                return ResourceManager.GetString("DisplayFirstRecord", resourceCulture);
            }
        }
        
        internal static string Displaygraphicatscreen {
            get {
                return ResourceManager.GetString("Displaygraphicatscreen", resourceCulture);
            }
        }
        
        internal static string DisplayKeyValue {
            get {
                return ResourceManager.GetString("DisplayKeyValue", resourceCulture);
            }
        }
    }
}
