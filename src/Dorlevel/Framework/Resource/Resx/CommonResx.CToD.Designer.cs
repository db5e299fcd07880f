namespace Dorlevel.Framework.Resource.Resx {
    using System;
    
    
    public partial class CommonResx {
        
        public static string CompressedFile {
            get {
                return ResourceManager.GetString("CompressedFile", resourceCulture);
            }
        }
        
        public static string Compulsory {
            get {
                return ResourceManager.GetString("Compulsory", resourceCulture);
            }
        }
        
        public static string Compulsorycardusageinentries {
            get {
                return ResourceManager.GetString("Compulsorycardusageinentries", resourceCulture);
            }
        }
        
        public static string ComputerName {
            get {
                return ResourceManager.GetString("ComputerName", resourceCulture);
            }
        }
        
        public static string Condense {
            get {
                return ResourceManager.GetString("Condense", resourceCulture);
            }
        }
        
        public static string ConfigurableProducts {
            get {
                return ResourceManager.GetString("ConfigurableProducts", resourceCulture);
            }
        }
        
        public static string ConfigurationDefinitionLookup {
            get {
                return ResourceManager.GetString("ConfigurationDefinitionLookup", resourceCulture);
            }
        }
        
        public static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        public static string Confirmedby {
            get {
                return ResourceManager.GetString("Confirmedby", resourceCulture);
            }
        }
        
        public static string ConfirmModification {
            get {
                return ResourceManager.GetString("ConfirmModification", resourceCulture);
            }
        }
        
        public static string ConfirmPreQueryForm {
            get {
                return ResourceManager.GetString("ConfirmPreQueryForm", resourceCulture);
            }
        }
        
        public static string Confirmschangesandclosesdialog {
            get {
                return ResourceManager.GetString("Confirmschangesandclosesdialog", resourceCulture);
            }
        }
        
        public static string Connected {
            get {
                return ResourceManager.GetString("Connected", resourceCulture);
            }
        }
        
        public static string Connecting {
            get {
                return ResourceManager.GetString("Connecting", resourceCulture);
            }
        }
        
        public static string ConnectingtoNetsispositioningtechnologiesservices {
            get {
                return ResourceManager.GetString("ConnectingtoNetsispositioningtechnologiesservices", resourceCulture);
            }
        }
        
        public static string Connection {
            get {
                return ResourceManager.GetString("Connection", resourceCulture);
            }
        }
        
        public static string Connectoperationcompletedsuccessfully {
            get {
                return ResourceManager.GetString("Connectoperationcompletedsuccessfully", resourceCulture);
            }
        }
        
        public static string Console {
            get {
                return ResourceManager.GetString("Console", resourceCulture);
            }
        }
        
        public static string Constant {
            get {
                return ResourceManager.GetString("Constant", resourceCulture);
            }
        }
        
        public static string Constraintinfo {
            get {
                return ResourceManager.GetString("Constraintinfo", resourceCulture);
            }
        }
        
        public static string Contains {
            get {
                return ResourceManager.GetString("Contains", resourceCulture);
            }
        }
        
        public static string Content {
            get {
                return ResourceManager.GetString("Content", resourceCulture);
            }
        }
        
        public static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        public static string Continueoperation {
            get {
                return ResourceManager.GetString("Continueoperation", resourceCulture);
            }
        }
        
        public static string Contour {
            get {
                return ResourceManager.GetString("Contour", resourceCulture);
            }
        }
        
        public static string ContractTables {
            get {
                return ResourceManager.GetString("ContractTables", resourceCulture);
            }
        }
        
        public static string ControlPanel {
            get {
                return ResourceManager.GetString("ControlPanel", resourceCulture);
            }
        }
        
        public static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        public static string Copyright {
            get {
                return ResourceManager.GetString("Copyright", resourceCulture);
            }
        }
        
        public static string CopySpecification {
            get {
                return ResourceManager.GetString("CopySpecification", resourceCulture);
            }
        }
        
        public static string Copytoclipboard {
            get {
                return ResourceManager.GetString("Copytoclipboard", resourceCulture);
            }
        }
        
        public static string CorrespondingAcc {
            get {
                return ResourceManager.GetString("CorrespondingAcc", resourceCulture);
            }
        }
        
        public static string Couldnotcompleterecordoperation {
            get {
                return ResourceManager.GetString("Couldnotcompleterecordoperation", resourceCulture);
            }
        }
        
        public static string CouldNotConnectToSsoService {
            get {
                return ResourceManager.GetString("CouldNotConnectToSsoService", resourceCulture);
            }
        }
        
        public static string Couldnotopensecurityfileforemployeepackage {
            get {
                return ResourceManager.GetString("Couldnotopensecurityfileforemployeepackage", resourceCulture);
            }
        }
        
        public static string CouldnotreadNetsisinfofile {
            get {
                return ResourceManager.GetString("CouldnotreadNetsisinfofile", resourceCulture);
            }
        }
        
        public static string CouldnotverifyPiNcodeinformation {
            get {
                return ResourceManager.GetString("CouldnotverifyPiNcodeinformation", resourceCulture);
            }
        }
        
        public static string Country {
            get {
                return ResourceManager.GetString("Country", resourceCulture);
            }
        }
        
        public static string CountryCode {
            get {
                return ResourceManager.GetString("CountryCode", resourceCulture);
            }
        }
        
        public static string CountryLookup {
            get {
                return ResourceManager.GetString("CountryLookup", resourceCulture);
            }
        }
        
        public static string CountryName {
            get {
                return ResourceManager.GetString("CountryName", resourceCulture);
            }
        }
        
        public static string CountryPhoneCode {
            get {
                return ResourceManager.GetString("CountryPhoneCode", resourceCulture);
            }
        }
        
        public static string Course {
            get {
                return ResourceManager.GetString("Course", resourceCulture);
            }
        }
        
        public static string CreateChart {
            get {
                return ResourceManager.GetString("CreateChart", resourceCulture);
            }
        }
        
        public static string CreateLookup {
            get {
                return ResourceManager.GetString("CreateLookup", resourceCulture);
            }
        }
        
        public static string CreationDate {
            get {
                return ResourceManager.GetString("CreationDate", resourceCulture);
            }
        }
        
        public static string CreationLanguage {
            get {
                return ResourceManager.GetString("CreationLanguage", resourceCulture);
            }
        }
        
        public static string Credit {
            get {
                return ResourceManager.GetString("Credit", resourceCulture);
            }
        }
        
        public static string CreditCardNo {
            get {
                return ResourceManager.GetString("CreditCardNo", resourceCulture);
            }
        }
        
        public static string CreditTotal {
            get {
                return ResourceManager.GetString("CreditTotal", resourceCulture);
            }
        }
        
        public static string Criteria {
            get {
                return ResourceManager.GetString("Criteria", resourceCulture);
            }
        }
        
        public static string Crm {
            get {
                return ResourceManager.GetString("Crm", resourceCulture);
            }
        }
        
        public static string CrossRatesandParities {
            get {
                return ResourceManager.GetString("CrossRatesandParities", resourceCulture);
            }
        }
        
        public static string CSalesWaybill {
            get {
                return ResourceManager.GetString("CSalesWaybill", resourceCulture);
            }
        }
        
        public static string Cssclass {
            get {
                return ResourceManager.GetString("Cssclass", resourceCulture);
            }
        }
        
        public static string CSV {
            get {
                return ResourceManager.GetString("CSV", resourceCulture);
            }
        }
        
        public static string CurrentwindowcanbestandardinNetsisapplicationsDoyouwanttoreadstandardhelpinformationaboutthiswindow {
            get {
                return ResourceManager.GetString("CurrentwindowcanbestandardinNetsisapplicationsDoyouwanttoreadstandardhelpinformationaboutthiswindow", resourceCulture);
            }
        }
        
        public static string CustomerRiskinfo {
            get {
                return ResourceManager.GetString("CustomerRiskinfo", resourceCulture);
            }
        }
        
        public static string CustomerServiceNo {
            get {
                return ResourceManager.GetString("CustomerServiceNo", resourceCulture);
            }
        }
        
        public static string Custominfo {
            get {
                return ResourceManager.GetString("Custominfo", resourceCulture);
            }
        }
        
        public static string Customize {
            get {
                return ResourceManager.GetString("Customize", resourceCulture);
            }
        }
        
        public static string CustomLookups {
            get {
                return ResourceManager.GetString("CustomLookups", resourceCulture);
            }
        }
        
        public static string Custommenu {
            get {
                return ResourceManager.GetString("Custommenu", resourceCulture);
            }
        }
        
        public static string CustomReport {
            get {
                return ResourceManager.GetString("CustomReport", resourceCulture);
            }
        }
        
        public static string CustomsEntryRegistrationNumber {
            get {
                return ResourceManager.GetString("CustomsEntryRegistrationNumber", resourceCulture);
            }
        }
        
        public static string CustomUse {
            get {
                return ResourceManager.GetString("CustomUse", resourceCulture);
            }
        }
        
        public static string Cut {
            get {
                return ResourceManager.GetString("Cut", resourceCulture);
            }
        }
        
        public static string Daily {
            get {
                return ResourceManager.GetString("Daily", resourceCulture);
            }
        }
        
        public static string DanishKrone {
            get {
                return ResourceManager.GetString("DanishKrone", resourceCulture);
            }
        }
        
        public static string DashedLine {
            get {
                return ResourceManager.GetString("DashedLine", resourceCulture);
            }
        }
        
        public static string Database {
            get {
                return ResourceManager.GetString("Database", resourceCulture);
            }
        }
        
        public static string DatabaseCharacterConversion {
            get {
                return ResourceManager.GetString("DatabaseCharacterConversion", resourceCulture);
            }
        }
        
        public static string Databaseinfo {
            get {
                return ResourceManager.GetString("Databaseinfo", resourceCulture);
            }
        }
        
        public static string DatabaseName {
            get {
                return ResourceManager.GetString("DatabaseName", resourceCulture);
            }
        }
        
        public static string Databasenamemustbeset {
            get {
                return ResourceManager.GetString("Databasenamemustbeset", resourceCulture);
            }
        }
        
        public static string DatabaseObject {
            get {
                return ResourceManager.GetString("DatabaseObject", resourceCulture);
            }
        }
        
        public static string DatabaseOperations {
            get {
                return ResourceManager.GetString("DatabaseOperations", resourceCulture);
            }
        }
        
        public static string DatabaseServerName {
            get {
                return ResourceManager.GetString("DatabaseServerName", resourceCulture);
            }
        }
        
        public static string DatabaseType {
            get {
                return ResourceManager.GetString("DatabaseType", resourceCulture);
            }
        }
        
        public static string DatabaseVersion {
            get {
                return ResourceManager.GetString("DatabaseVersion", resourceCulture);
            }
        }
        
        public static string DataDir {
            get {
                return ResourceManager.GetString("DataDir", resourceCulture);
            }
        }
        
        public static string Dataisincompleteattherowcannotinsertrecord {
            get {
                return ResourceManager.GetString("Dataisincompleteattherowcannotinsertrecord", resourceCulture);
            }
        }
        
        public static string DataMapShortcuts {
            get {
                return ResourceManager.GetString("DataMapShortcuts", resourceCulture);
            }
        }
        
        public static string DataPartActions {
            get {
                return ResourceManager.GetString("DataPartActions", resourceCulture);
            }
        }
        
        public static string DataPartFlow {
            get {
                return ResourceManager.GetString("DataPartFlow", resourceCulture);
            }
        }
        
        public static string DataPartMap {
            get {
                return ResourceManager.GetString("DataPartMap", resourceCulture);
            }
        }
        
        public static string DataPartsMap {
            get {
                return ResourceManager.GetString("DataPartsMap", resourceCulture);
            }
        }
        
        public static string DataPartsvisibleinpage {
            get {
                return ResourceManager.GetString("DataPartsvisibleinpage", resourceCulture);
            }
        }
        
        public static string DataResource {
            get {
                return ResourceManager.GetString("DataResource", resourceCulture);
            }
        }
        
        public static string DataSource {
            get {
                return ResourceManager.GetString("DataSource", resourceCulture);
            }
        }
        
        public static string DataSourceFields {
            get {
                return ResourceManager.GetString("DataSourceFields", resourceCulture);
            }
        }
        
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        public static string Datedcrossrates {
            get {
                return ResourceManager.GetString("Datedcrossrates", resourceCulture);
            }
        }
        
        public static string DatedOtherParities {
            get {
                return ResourceManager.GetString("DatedOtherParities", resourceCulture);
            }
        }
        
        public static string DateLockEnd {
            get {
                return ResourceManager.GetString("DateLockEnd", resourceCulture);
            }
        }
        
        public static string DateLocking {
            get {
                return ResourceManager.GetString("DateLocking", resourceCulture);
            }
        }
        
        public static string DateLockingPassword {
            get {
                return ResourceManager.GetString("DateLockingPassword", resourceCulture);
            }
        }
        
        public static string DateLockStart {
            get {
                return ResourceManager.GetString("DateLockStart", resourceCulture);
            }
        }
        
        public static string DateRange {
            get {
                return ResourceManager.GetString("DateRange", resourceCulture);
            }
        }
        
        public static string DateTimeField {
            get {
                return ResourceManager.GetString("DateTimeField", resourceCulture);
            }
        }
        
        public static string DateTimeValue {
            get {
                return ResourceManager.GetString("DateTimeValue", resourceCulture);
            }
        }
        
        public static string DatetobeForwarded {
            get {
                return ResourceManager.GetString("DatetobeForwarded", resourceCulture);
            }
        }
        
        public static string day {
            get {
                return ResourceManager.GetString("day", resourceCulture);
            }
        }
        
        public static string day1 {
            get {
                return ResourceManager.GetString("day1", resourceCulture);
            }
        }
        
        public static string day10 {
            get {
                return ResourceManager.GetString("day10", resourceCulture);
            }
        }
        
        public static string day11 {
            get {
                return ResourceManager.GetString("day11", resourceCulture);
            }
        }
        
        public static string day12 {
            get {
                return ResourceManager.GetString("day12", resourceCulture);
            }
        }
        
        public static string day13 {
            get {
                return ResourceManager.GetString("day13", resourceCulture);
            }
        }
        
        public static string day14 {
            get {
                return ResourceManager.GetString("day14", resourceCulture);
            }
        }
        
        public static string day15 {
            get {
                return ResourceManager.GetString("day15", resourceCulture);
            }
        }
        
        public static string day16 {
            get {
                return ResourceManager.GetString("day16", resourceCulture);
            }
        }
        
        public static string day17 {
            get {
                return ResourceManager.GetString("day17", resourceCulture);
            }
        }
        
        public static string day18 {
            get {
                return ResourceManager.GetString("day18", resourceCulture);
            }
        }
        
        public static string day19 {
            get {
                return ResourceManager.GetString("day19", resourceCulture);
            }
        }
        
        public static string day2 {
            get {
                return ResourceManager.GetString("day2", resourceCulture);
            }
        }
        
        public static string day20 {
            get {
                return ResourceManager.GetString("day20", resourceCulture);
            }
        }
        
        public static string day21 {
            get {
                return ResourceManager.GetString("day21", resourceCulture);
            }
        }
        
        public static string day22 {
            get {
                return ResourceManager.GetString("day22", resourceCulture);
            }
        }
        
        public static string day23 {
            get {
                return ResourceManager.GetString("day23", resourceCulture);
            }
        }
        
        public static string day24 {
            get {
                return ResourceManager.GetString("day24", resourceCulture);
            }
        }
        
        public static string day25 {
            get {
                return ResourceManager.GetString("day25", resourceCulture);
            }
        }
        
        public static string day26 {
            get {
                return ResourceManager.GetString("day26", resourceCulture);
            }
        }
        
        public static string day27 {
            get {
                return ResourceManager.GetString("day27", resourceCulture);
            }
        }
        
        public static string day28 {
            get {
                return ResourceManager.GetString("day28", resourceCulture);
            }
        }
        
        public static string day29 {
            get {
                return ResourceManager.GetString("day29", resourceCulture);
            }
        }
        
        public static string day3 {
            get {
                return ResourceManager.GetString("day3", resourceCulture);
            }
        }
        
        public static string day30 {
            get {
                return ResourceManager.GetString("day30", resourceCulture);
            }
        }
        
        public static string day31 {
            get {
                return ResourceManager.GetString("day31", resourceCulture);
            }
        }
        
        public static string day4 {
            get {
                return ResourceManager.GetString("day4", resourceCulture);
            }
        }
        
        public static string day5 {
            get {
                return ResourceManager.GetString("day5", resourceCulture);
            }
        }
        
        public static string day6 {
            get {
                return ResourceManager.GetString("day6", resourceCulture);
            }
        }
        
        public static string day7 {
            get {
                return ResourceManager.GetString("day7", resourceCulture);
            }
        }
        
        public static string day8 {
            get {
                return ResourceManager.GetString("day8", resourceCulture);
            }
        }
        
        public static string day9 {
            get {
                return ResourceManager.GetString("day9", resourceCulture);
            }
        }
        
        public static string Dayinterval {
            get {
                return ResourceManager.GetString("Dayinterval", resourceCulture);
            }
        }
        
        public static string days {
            get {
                return ResourceManager.GetString("days", resourceCulture);
            }
        }
        
        public static string DaysoftheMonth {
            get {
                return ResourceManager.GetString("DaysoftheMonth", resourceCulture);
            }
        }
        
        public static string DaysoftheWeek {
            get {
                return ResourceManager.GetString("DaysoftheWeek", resourceCulture);
            }
        }
        
        public static string daysoverforyourperiodicpasswordchangeProgramloginnotallowed {
            get {
                return ResourceManager.GetString("daysoverforyourperiodicpasswordchangeProgramloginnotallowed", resourceCulture);
            }
        }
        
        public static string dayswithoutloginyouruserpermissionsdeleted {
            get {
                return ResourceManager.GetString("dayswithoutloginyouruserpermissionsdeleted", resourceCulture);
            }
        }
        
        public static string DayType {
            get {
                return ResourceManager.GetString("DayType", resourceCulture);
            }
        }
        
        public static string DBApplicationDesc {
            get {
                return ResourceManager.GetString("DBApplicationDesc", resourceCulture);
            }
        }
        
        public static string DC {
            get {
                return ResourceManager.GetString("DC", resourceCulture);
            }
        }
        
        public static string Dchartdisplay {
            get {
                return ResourceManager.GetString("Dchartdisplay", resourceCulture);
            }
        }
        
        public static string Debit {
            get {
                return ResourceManager.GetString("Debit", resourceCulture);
            }
        }
        
        public static string DebitTot {
            get {
                return ResourceManager.GetString("DebitTot", resourceCulture);
            }
        }
        
        public static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        public static string DecFXAmt {
            get {
                return ResourceManager.GetString("DecFXAmt", resourceCulture);
            }
        }
        
        public static string Decimal {
            get {
                return ResourceManager.GetString("Decimal", resourceCulture);
            }
        }
        
        public static string DecimalAmt {
            get {
                return ResourceManager.GetString("DecimalAmt", resourceCulture);
            }
        }
        
        public static string DecimalSeparator {
            get {
                return ResourceManager.GetString("DecimalSeparator", resourceCulture);
            }
        }
        
        public static string DecimalType {
            get {
                return ResourceManager.GetString("DecimalType", resourceCulture);
            }
        }
        
        public static string Decreaseindent {
            get {
                return ResourceManager.GetString("Decreaseindent", resourceCulture);
            }
        }
        
        public static string Deer0danbUyUkolmalidir {
            get {
                return ResourceManager.GetString("Deer0danbUyUkolmalidir", resourceCulture);
            }
        }
        
        public static string Default {
            get {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }
        
        public static string Defaultsearchenginewillbeused {
            get {
                return ResourceManager.GetString("Defaultsearchenginewillbeused", resourceCulture);
            }
        }
        
        public static string Defaultshortcutrecordedinthesystemisassigned {
            get {
                return ResourceManager.GetString("Defaultshortcutrecordedinthesystemisassigned", resourceCulture);
            }
        }
        
        public static string Defaultvalue {
            get {
                return ResourceManager.GetString("Defaultvalue", resourceCulture);
            }
        }
        
        public static string DefineCodeSections {
            get {
                return ResourceManager.GetString("DefineCodeSections", resourceCulture);
            }
        }
        
        public static string DefinedViews {
            get {
                return ResourceManager.GetString("DefinedViews", resourceCulture);
            }
        }
        
        public static string DefineTemplateValue {
            get {
                return ResourceManager.GetString("DefineTemplateValue", resourceCulture);
            }
        }
        
        public static string Del {
            get {
                return ResourceManager.GetString("Del", resourceCulture);
            }
        }
        
        public static string DelBlanks {
            get {
                return ResourceManager.GetString("DelBlanks", resourceCulture);
            }
        }
        
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        public static string DeleteAccess {
            get {
                return ResourceManager.GetString("DeleteAccess", resourceCulture);
            }
        }
        
        public static string Deleteactiverecordofbranch {
            get {
                return ResourceManager.GetString("Deleteactiverecordofbranch", resourceCulture);
            }
        }
        
        public static string DeleteAll {
            get {
                return ResourceManager.GetString("DeleteAll", resourceCulture);
            }
        }
        
        public static string Deleteallemailsinqueue {
            get {
                return ResourceManager.GetString("Deleteallemailsinqueue", resourceCulture);
            }
        }
        
        public static string DeleteCascade {
            get {
                return ResourceManager.GetString("DeleteCascade", resourceCulture);
            }
        }
        
        public static string DeleteColumn {
            get {
                return ResourceManager.GetString("DeleteColumn", resourceCulture);
            }
        }
        
        public static string DeleteComment {
            get {
                return ResourceManager.GetString("DeleteComment", resourceCulture);
            }
        }
        
        public static string Deleteconstraints {
            get {
                return ResourceManager.GetString("Deleteconstraints", resourceCulture);
            }
        }
        
        public static string Deleted {
            get {
                return ResourceManager.GetString("Deleted", resourceCulture);
            }
        }
        
        public static string DeleteFeature {
            get {
                return ResourceManager.GetString("DeleteFeature", resourceCulture);
            }
        }
        
        public static string DeleteFilter {
            get {
                return ResourceManager.GetString("DeleteFilter", resourceCulture);
            }
        }
        
        public static string DeleteGroup {
            get {
                return ResourceManager.GetString("DeleteGroup", resourceCulture);
            }
        }
        
        public static string Deletelogrecordsingivendateinterval {
            get {
                return ResourceManager.GetString("Deletelogrecordsingivendateinterval", resourceCulture);
            }
        }
        
        public static string DeleteoperationrequiresstoredSQLstatement {
            get {
                return ResourceManager.GetString("DeleteoperationrequiresstoredSQLstatement", resourceCulture);
            }
        }
        
        public static string Deleterecord {
            get {
                return ResourceManager.GetString("Deleterecord", resourceCulture);
            }
        }
        
        public static string Deletereportfileafterprepared {
            get {
                return ResourceManager.GetString("Deletereportfileafterprepared", resourceCulture);
            }
        }
        
        public static string DeleteRight {
            get {
                return ResourceManager.GetString("DeleteRight", resourceCulture);
            }
        }
        
        public static string Deleterow {
            get {
                return ResourceManager.GetString("Deleterow", resourceCulture);
            }
        }
        
        public static string DeleteSelShared {
            get {
                return ResourceManager.GetString("DeleteSelShared", resourceCulture);
            }
        }
        
        public static string Deleteslogrecordsingivendateinterval {
            get {
                return ResourceManager.GetString("Deleteslogrecordsingivendateinterval", resourceCulture);
            }
        }
        
        public static string DeleteSpacesfromBeginandEnd {
            get {
                return ResourceManager.GetString("DeleteSpacesfromBeginandEnd", resourceCulture);
            }
        }
        
        public static string Deletethedocument {
            get {
                return ResourceManager.GetString("Deletethedocument", resourceCulture);
            }
        }
        
        public static string DeleteTheSelectedRecord {
            get {
                return ResourceManager.GetString("DeleteTheSelectedRecord", resourceCulture);
            }
        }
        
        public static string DeleteTransaction {
            get {
                return ResourceManager.GetString("DeleteTransaction", resourceCulture);
            }
        }
        
        public static string Deleteusersautomaticallyifnotloggedin {
            get {
                return ResourceManager.GetString("Deleteusersautomaticallyifnotloggedin", resourceCulture);
            }
        }
        
        public static string DeleteUserswhodidnotUpdateHoursPasswords {
            get {
                return ResourceManager.GetString("DeleteUserswhodidnotUpdateHoursPasswords", resourceCulture);
            }
        }
        
        public static string DeletionControl {
            get {
                return ResourceManager.GetString("DeletionControl", resourceCulture);
            }
        }
        
        public static string Demirbas {
            get {
                return ResourceManager.GetString("Demirbas", resourceCulture);
            }
        }
        
        public static string Denominator {
            get {
                return ResourceManager.GetString("Denominator", resourceCulture);
            }
        }
        
        public static string DependedTable {
            get {
                return ResourceManager.GetString("DependedTable", resourceCulture);
            }
        }
        
        public static string Desc {
            get {
                return ResourceManager.GetString("Desc", resourceCulture);
            }
        }
        
        public static string Descending {
            get {
                return ResourceManager.GetString("Descending", resourceCulture);
            }
        }
        
        public static string DescreaseColumnWidth {
            get {
                return ResourceManager.GetString("DescreaseColumnWidth", resourceCulture);
            }
        }
        
        public static string DescreaseRowWidth {
            get {
                return ResourceManager.GetString("DescreaseRowWidth", resourceCulture);
            }
        }
        
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        public static string Description1 {
            get {
                return ResourceManager.GetString("Description1", resourceCulture);
            }
        }
        
        public static string Description2 {
            get {
                return ResourceManager.GetString("Description2", resourceCulture);
            }
        }
        
        public static string Description3 {
            get {
                return ResourceManager.GetString("Description3", resourceCulture);
            }
        }
        
        public static string Description4 {
            get {
                return ResourceManager.GetString("Description4", resourceCulture);
            }
        }
        
        public static string Descriptioninfo {
            get {
                return ResourceManager.GetString("Descriptioninfo", resourceCulture);
            }
        }
        
        public static string Descriptions {
            get {
                return ResourceManager.GetString("Descriptions", resourceCulture);
            }
        }
        
        public static string Deselectallcolumns {
            get {
                return ResourceManager.GetString("Deselectallcolumns", resourceCulture);
            }
        }
        
        public static string Design {
            get {
                return ResourceManager.GetString("Design", resourceCulture);
            }
        }
        
        public static string DesignCode {
            get {
                return ResourceManager.GetString("DesignCode", resourceCulture);
            }
        }
        
        public static string DesignFieldNo {
            get {
                return ResourceManager.GetString("DesignFieldNo", resourceCulture);
            }
        }
        
        public static string DesignLookup {
            get {
                return ResourceManager.GetString("DesignLookup", resourceCulture);
            }
        }
        
        public static string DesignName {
            get {
                return ResourceManager.GetString("DesignName", resourceCulture);
            }
        }
        
        public static string DesignSmartCodes {
            get {
                return ResourceManager.GetString("DesignSmartCodes", resourceCulture);
            }
        }
        
        public static string DesignTemplate {
            get {
                return ResourceManager.GetString("DesignTemplate", resourceCulture);
            }
        }
        
        public static string Detail {
            get {
                return ResourceManager.GetString("Detail", resourceCulture);
            }
        }
        
        public static string DetailedinformationAboutProblem {
            get {
                return ResourceManager.GetString("DetailedinformationAboutProblem", resourceCulture);
            }
        }
        
        public static string DetailedSearch {
            get {
                return ResourceManager.GetString("DetailedSearch", resourceCulture);
            }
        }
        
        public static string Detailinformation {
            get {
                return ResourceManager.GetString("Detailinformation", resourceCulture);
            }
        }
        
        public static string DetailingbyActiveConstraintinfo {
            get {
                return ResourceManager.GetString("DetailingbyActiveConstraintinfo", resourceCulture);
            }
        }
        
        public static string Detailsbyactiveconstraintinfo {
            get {
                return ResourceManager.GetString("Detailsbyactiveconstraintinfo", resourceCulture);
            }
        }
        
        public static string Detectintruders {
            get {
                return ResourceManager.GetString("Detectintruders", resourceCulture);
            }
        }
        
        public static string Devamedersenizişlemgerekleştirilmeyecektir {
            get {
                return ResourceManager.GetString("Devamedersenizişlemgerekleştirilmeyecektir", resourceCulture);
            }
        }
        
        public static string DifferenceMonth {
            get {
                return ResourceManager.GetString("DifferenceMonth", resourceCulture);
            }
        }
        
        public static string DifferenceYear {
            get {
                return ResourceManager.GetString("DifferenceYear", resourceCulture);
            }
        }
        
        public static string Different {
            get {
                return ResourceManager.GetString("Different", resourceCulture);
            }
        }
        
        public static string DirectGLPosting {
            get {
                return ResourceManager.GetString("DirectGLPosting", resourceCulture);
            }
        }
        
        public static string DirectPhone {
            get {
                return ResourceManager.GetString("DirectPhone", resourceCulture);
            }
        }
        
        public static string DişaAktar {
            get {
                return ResourceManager.GetString("DişaAktar", resourceCulture);
            }
        }
        
        public static string Disconnecting {
            get {
                return ResourceManager.GetString("Disconnecting", resourceCulture);
            }
        }
        
        public static string DiscountTypeLookup {
            get {
                return ResourceManager.GetString("DiscountTypeLookup", resourceCulture);
            }
        }
        
        public static string Display {
            get {
                return ResourceManager.GetString("Display", resourceCulture);
            }
        }
        
        public static string DisplayActiveDataPartMap {
            get {
                return ResourceManager.GetString("DisplayActiveDataPartMap", resourceCulture);
            }
        }
        
        public static string DisplayActiveRecord {
            get {
                return ResourceManager.GetString("DisplayActiveRecord", resourceCulture);
            }
        }
        
        public static string DisplayAllModules {
            get {
                return ResourceManager.GetString("DisplayAllModules", resourceCulture);
            }
        }
        
        public static string DisplayAllPrograms {
            get {
                return ResourceManager.GetString("DisplayAllPrograms", resourceCulture);
            }
        }
        
        public static string DisplayDataPartMap {
            get {
                return ResourceManager.GetString("DisplayDataPartMap", resourceCulture);
            }
        }
        
        public static string DisplayFirstRecord {
            get {
                return ResourceManager.GetString("DisplayFirstRecord", resourceCulture);
            }
        }
        
        public static string Displaygraphicatscreen {
            get {
                return ResourceManager.GetString("Displaygraphicatscreen", resourceCulture);
            }
        }
        
        public static string DisplayKeyValue {
            get {
                return ResourceManager.GetString("DisplayKeyValue", resourceCulture);
            }
        }
        
        public static string DisplayLastRecord {
            get {
                return ResourceManager.GetString("DisplayLastRecord", resourceCulture);
            }
        }
        
        public static string DisplayLog {
            get {
                return ResourceManager.GetString("DisplayLog", resourceCulture);
            }
        }
        
        public static string DisplayNextDataPart {
            get {
                return ResourceManager.GetString("DisplayNextDataPart", resourceCulture);
            }
        }
        
        public static string DisplayPreviousDataPart {
            get {
                return ResourceManager.GetString("DisplayPreviousDataPart", resourceCulture);
            }
        }
        
        public static string Displayproductsuptothehighestlevel {
            get {
                return ResourceManager.GetString("Displayproductsuptothehighestlevel", resourceCulture);
            }
        }
        
        public static string DisplayRCProfilerMonitoringJobDetails {
            get {
                return ResourceManager.GetString("DisplayRCProfilerMonitoringJobDetails", resourceCulture);
            }
        }
        
        public static string DisplayWarnings {
            get {
                return ResourceManager.GetString("DisplayWarnings", resourceCulture);
            }
        }
        
        public static string District {
            get {
                return ResourceManager.GetString("District", resourceCulture);
            }
        }
        
        public static string Divide {
            get {
                return ResourceManager.GetString("Divide", resourceCulture);
            }
        }
        
        public static string Doc {
            get {
                return ResourceManager.GetString("Doc", resourceCulture);
            }
        }
        
        public static string DocType {
            get {
                return ResourceManager.GetString("DocType", resourceCulture);
            }
        }
        
        public static string DocumentDate {
            get {
                return ResourceManager.GetString("DocumentDate", resourceCulture);
            }
        }
        
        public static string Documenthasbeenattached {
            get {
                return ResourceManager.GetString("Documenthasbeenattached", resourceCulture);
            }
        }
    }
}
