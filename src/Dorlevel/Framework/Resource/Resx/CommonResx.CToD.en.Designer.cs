namespace Dorlevel.Framework.Resource.Resx {
    using System;


    public partial class CommonResx_en {
        
        public static string ComputerName {
            get {
                return ResourceManager.GetString("ComputerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Condense.
        /// </summary>
        public static string Condense {
            get {
                return ResourceManager.GetString("Condense", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configurable Products.
        /// </summary>
        public static string ConfigurableProducts {
            get {
                return ResourceManager.GetString("ConfigurableProducts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration Definition Lookup.
        /// </summary>
        public static string ConfigurationDefinitionLookup {
            get {
                return ResourceManager.GetString("ConfigurationDefinitionLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm.
        /// </summary>
        public static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirmed by.
        /// </summary>
        public static string Confirmedby {
            get {
                return ResourceManager.GetString("Confirmedby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirm Modification.
        /// </summary>
        public static string ConfirmModification {
            get {
                return ResourceManager.GetString("ConfirmModification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ConfirmPreQueryForm.
        /// </summary>
        public static string ConfirmPreQueryForm {
            get {
                return ResourceManager.GetString("ConfirmPreQueryForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Confirms changes and closes dialog.
        /// </summary>
        public static string Confirmschangesandclosesdialog {
            get {
                return ResourceManager.GetString("Confirmschangesandclosesdialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connected.
        /// </summary>
        public static string Connected {
            get {
                return ResourceManager.GetString("Connected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting.
        /// </summary>
        public static string Connecting {
            get {
                return ResourceManager.GetString("Connecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connecting to DorleVel Positioning Technologies Services....
        /// </summary>
        public static string ConnectingtoNetsispositioningtechnologiesservices {
            get {
                return ResourceManager.GetString("ConnectingtoNetsispositioningtechnologiesservices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connection.
        /// </summary>
        public static string Connection {
            get {
                return ResourceManager.GetString("Connection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Connect operation completed successfully.
        /// </summary>
        public static string Connectoperationcompletedsuccessfully {
            get {
                return ResourceManager.GetString("Connectoperationcompletedsuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Console.
        /// </summary>
        public static string Console {
            get {
                return ResourceManager.GetString("Console", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant.
        /// </summary>
        public static string Constant {
            get {
                return ResourceManager.GetString("Constant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constraint Info.
        /// </summary>
        public static string Constraintinfo {
            get {
                return ResourceManager.GetString("Constraintinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contains.
        /// </summary>
        public static string Contains {
            get {
                return ResourceManager.GetString("Contains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Content.
        /// </summary>
        public static string Content {
            get {
                return ResourceManager.GetString("Content", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue.
        /// </summary>
        public static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Continue operation.
        /// </summary>
        public static string Continueoperation {
            get {
                return ResourceManager.GetString("Continueoperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contour.
        /// </summary>
        public static string Contour {
            get {
                return ResourceManager.GetString("Contour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contract Tables.
        /// </summary>
        public static string ContractTables {
            get {
                return ResourceManager.GetString("ContractTables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Control Panel.
        /// </summary>
        public static string ControlPanel {
            get {
                return ResourceManager.GetString("ControlPanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy.
        /// </summary>
        public static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copyright.
        /// </summary>
        public static string Copyright {
            get {
                return ResourceManager.GetString("Copyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy Specification.
        /// </summary>
        public static string CopySpecification {
            get {
                return ResourceManager.GetString("CopySpecification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copy to Clipboard.
        /// </summary>
        public static string Copytoclipboard {
            get {
                return ResourceManager.GetString("Copytoclipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Corresponding Acc.
        /// </summary>
        public static string CorrespondingAcc {
            get {
                return ResourceManager.GetString("CorrespondingAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not complete record operation.
        /// </summary>
        public static string Couldnotcompleterecordoperation {
            get {
                return ResourceManager.GetString("Couldnotcompleterecordoperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not connect to SSO service.
        /// </summary>
        public static string CouldNotConnectToSsoService {
            get {
                return ResourceManager.GetString("CouldNotConnectToSsoService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Couldnot open security file for employee package.
        /// </summary>
        public static string Couldnotopensecurityfileforemployeepackage {
            get {
                return ResourceManager.GetString("Couldnotopensecurityfileforemployeepackage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not read DORLEVEL info file..
        /// </summary>
        public static string CouldnotreadNetsisinfofile {
            get {
                return ResourceManager.GetString("CouldnotreadNetsisinfofile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Could not verify Pi/ncode information..
        /// </summary>
        public static string CouldnotverifyPiNcodeinformation {
            get {
                return ResourceManager.GetString("CouldnotverifyPiNcodeinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country.
        /// </summary>
        public static string Country {
            get {
                return ResourceManager.GetString("Country", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country Code.
        /// </summary>
        public static string CountryCode {
            get {
                return ResourceManager.GetString("CountryCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country Lookup.
        /// </summary>
        public static string CountryLookup {
            get {
                return ResourceManager.GetString("CountryLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country Name.
        /// </summary>
        public static string CountryName {
            get {
                return ResourceManager.GetString("CountryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Country Phone Code.
        /// </summary>
        public static string CountryPhoneCode {
            get {
                return ResourceManager.GetString("CountryPhoneCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Course.
        /// </summary>
        public static string Course {
            get {
                return ResourceManager.GetString("Course", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Chart.
        /// </summary>
        public static string CreateChart {
            get {
                return ResourceManager.GetString("CreateChart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create Lookup.
        /// </summary>
        public static string CreateLookup {
            get {
                return ResourceManager.GetString("CreateLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creation Date.
        /// </summary>
        public static string CreationDate {
            get {
                return ResourceManager.GetString("CreationDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Creation Language.
        /// </summary>
        public static string CreationLanguage {
            get {
                return ResourceManager.GetString("CreationLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit.
        /// </summary>
        public static string Credit {
            get {
                return ResourceManager.GetString("Credit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit CardNo.
        /// </summary>
        public static string CreditCardNo {
            get {
                return ResourceManager.GetString("CreditCardNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Credit Total.
        /// </summary>
        public static string CreditTotal {
            get {
                return ResourceManager.GetString("CreditTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Criteria.
        /// </summary>
        public static string Criteria {
            get {
                return ResourceManager.GetString("Criteria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cross Rates and Parities.
        /// </summary>
        public static string CrossRatesandParities {
            get {
                return ResourceManager.GetString("CrossRatesandParities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to C Sales Waybill.
        /// </summary>
        public static string CSalesWaybill {
            get {
                return ResourceManager.GetString("CSalesWaybill", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Css class.
        /// </summary>
        public static string Cssclass {
            get {
                return ResourceManager.GetString("Cssclass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CSV.
        /// </summary>
        public static string CSV {
            get {
                return ResourceManager.GetString("CSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current window can be standard in DorleVel applications. Do you want to read standard help information about this window?.
        /// </summary>
        public static string CurrentwindowcanbestandardinNetsisapplicationsDoyouwanttoreadstandardhelpinformationaboutthiswindow {
            get {
                return ResourceManager.GetString("CurrentwindowcanbestandardinNetsisapplicationsDoyouwanttoreadstandardhelpinformationaboutthiswindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer Risk info.
        /// </summary>
        public static string CustomerRiskinfo {
            get {
                return ResourceManager.GetString("CustomerRiskinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customer ServiceNo.
        /// </summary>
        public static string CustomerServiceNo {
            get {
                return ResourceManager.GetString("CustomerServiceNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cust info.
        /// </summary>
        public static string Custominfo {
            get {
                return ResourceManager.GetString("Custominfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customize.
        /// </summary>
        public static string Customize {
            get {
                return ResourceManager.GetString("Customize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Lookups.
        /// </summary>
        public static string CustomLookups {
            get {
                return ResourceManager.GetString("CustomLookups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cust menu.
        /// </summary>
        public static string Custommenu {
            get {
                return ResourceManager.GetString("Custommenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Report.
        /// </summary>
        public static string CustomReport {
            get {
                return ResourceManager.GetString("CustomReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Customs Entry Registration Number.
        /// </summary>
        public static string CustomsEntryRegistrationNumber {
            get {
                return ResourceManager.GetString("CustomsEntryRegistrationNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Custom Use.
        /// </summary>
        public static string CustomUse {
            get {
                return ResourceManager.GetString("CustomUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cut.
        /// </summary>
        public static string Cut {
            get {
                return ResourceManager.GetString("Cut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Danish Krone.
        /// </summary>
        public static string DanishKrone {
            get {
                return ResourceManager.GetString("DanishKrone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dashed Line.
        /// </summary>
        public static string DashedLine {
            get {
                return ResourceManager.GetString("DashedLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database.
        /// </summary>
        public static string Database {
            get {
                return ResourceManager.GetString("Database", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Character Conversion.
        /// </summary>
        public static string DatabaseCharacterConversion {
            get {
                return ResourceManager.GetString("DatabaseCharacterConversion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database info.
        /// </summary>
        public static string Databaseinfo {
            get {
                return ResourceManager.GetString("Databaseinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Name.
        /// </summary>
        public static string DatabaseName {
            get {
                return ResourceManager.GetString("DatabaseName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database name must be set..
        /// </summary>
        public static string Databasenamemustbeset {
            get {
                return ResourceManager.GetString("Databasenamemustbeset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Object.
        /// </summary>
        public static string DatabaseObject {
            get {
                return ResourceManager.GetString("DatabaseObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Operations.
        /// </summary>
        public static string DatabaseOperations {
            get {
                return ResourceManager.GetString("DatabaseOperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Server Name.
        /// </summary>
        public static string DatabaseServerName {
            get {
                return ResourceManager.GetString("DatabaseServerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Type.
        /// </summary>
        public static string DatabaseType {
            get {
                return ResourceManager.GetString("DatabaseType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database Version.
        /// </summary>
        public static string DatabaseVersion {
            get {
                return ResourceManager.GetString("DatabaseVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Dir.
        /// </summary>
        public static string DataDir {
            get {
                return ResourceManager.GetString("DataDir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data is incomplete at the row. Cannot insert record..
        /// </summary>
        public static string Dataisincompleteattherowcannotinsertrecord {
            get {
                return ResourceManager.GetString("Dataisincompleteattherowcannotinsertrecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Map Shortcuts.
        /// </summary>
        public static string DataMapShortcuts {
            get {
                return ResourceManager.GetString("DataMapShortcuts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Part Actions.
        /// </summary>
        public static string DataPartActions {
            get {
                return ResourceManager.GetString("DataPartActions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Part Flow.
        /// </summary>
        public static string DataPartFlow {
            get {
                return ResourceManager.GetString("DataPartFlow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Part Map.
        /// </summary>
        public static string DataPartMap {
            get {
                return ResourceManager.GetString("DataPartMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Parts Map.
        /// </summary>
        public static string DataPartsMap {
            get {
                return ResourceManager.GetString("DataPartsMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Parts visible in page.
        /// </summary>
        public static string DataPartsvisibleinpage {
            get {
                return ResourceManager.GetString("DataPartsvisibleinpage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Resource.
        /// </summary>
        public static string DataResource {
            get {
                return ResourceManager.GetString("DataResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Source.
        /// </summary>
        public static string DataSource {
            get {
                return ResourceManager.GetString("DataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Source Fields.
        /// </summary>
        public static string DataSourceFields {
            get {
                return ResourceManager.GetString("DataSourceFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date.
        /// </summary>
        public static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dated cross rates.
        /// </summary>
        public static string Datedcrossrates {
            get {
                return ResourceManager.GetString("Datedcrossrates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dated Other Parities.
        /// </summary>
        public static string DatedOtherParities {
            get {
                return ResourceManager.GetString("DatedOtherParities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Lock End.
        /// </summary>
        public static string DateLockEnd {
            get {
                return ResourceManager.GetString("DateLockEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Locking.
        /// </summary>
        public static string DateLocking {
            get {
                return ResourceManager.GetString("DateLocking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Locking Password.
        /// </summary>
        public static string DateLockingPassword {
            get {
                return ResourceManager.GetString("DateLockingPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Lock Start.
        /// </summary>
        public static string DateLockStart {
            get {
                return ResourceManager.GetString("DateLockStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Range.
        /// </summary>
        public static string DateRange {
            get {
                return ResourceManager.GetString("DateRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date/Time Field.
        /// </summary>
        public static string DateTimeField {
            get {
                return ResourceManager.GetString("DateTimeField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date Time Value.
        /// </summary>
        public static string DateTimeValue {
            get {
                return ResourceManager.GetString("DateTimeValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Date to be Forwarded.
        /// </summary>
        public static string DatetobeForwarded {
            get {
                return ResourceManager.GetString("DatetobeForwarded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to day.
        /// </summary>
        public static string day {
            get {
                return ResourceManager.GetString("day", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day interval.
        /// </summary>
        public static string Dayinterval {
            get {
                return ResourceManager.GetString("Dayinterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to days.
        /// </summary>
        public static string days {
            get {
                return ResourceManager.GetString("days", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days of the Month.
        /// </summary>
        public static string DaysoftheMonth {
            get {
                return ResourceManager.GetString("DaysoftheMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Days of the Week.
        /// </summary>
        public static string DaysoftheWeek {
            get {
                return ResourceManager.GetString("DaysoftheWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to days over for your periodic password change! Program login not allowed.
        /// </summary>
        public static string daysoverforyourperiodicpasswordchangeProgramloginnotallowed {
            get {
                return ResourceManager.GetString("daysoverforyourperiodicpasswordchangeProgramloginnotallowed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to days without login, your user permissions deleted!.
        /// </summary>
        public static string dayswithoutloginyouruserpermissionsdeleted {
            get {
                return ResourceManager.GetString("dayswithoutloginyouruserpermissionsdeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Day type.
        /// </summary>
        public static string DayType {
            get {
                return ResourceManager.GetString("DayType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DORLEVEL startup tool..
        /// </summary>
        public static string DBApplicationDesc {
            get {
                return ResourceManager.GetString("DBApplicationDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DC.
        /// </summary>
        public static string DC {
            get {
                return ResourceManager.GetString("DC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to D chart display.
        /// </summary>
        public static string Dchartdisplay {
            get {
                return ResourceManager.GetString("Dchartdisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debit.
        /// </summary>
        public static string Debit {
            get {
                return ResourceManager.GetString("Debit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Debit Tot.
        /// </summary>
        public static string DebitTot {
            get {
                return ResourceManager.GetString("DebitTot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to December.
        /// </summary>
        public static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dec FX Amt.
        /// </summary>
        public static string DecFXAmt {
            get {
                return ResourceManager.GetString("DecFXAmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decimal.
        /// </summary>
        public static string Decimal {
            get {
                return ResourceManager.GetString("Decimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decimal Amt.
        /// </summary>
        public static string DecimalAmt {
            get {
                return ResourceManager.GetString("DecimalAmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decimal Separator.
        /// </summary>
        public static string DecimalSeparator {
            get {
                return ResourceManager.GetString("DecimalSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decimal Type.
        /// </summary>
        public static string DecimalType {
            get {
                return ResourceManager.GetString("DecimalType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Decrease indent.
        /// </summary>
        public static string Decreaseindent {
            get {
                return ResourceManager.GetString("Decreaseindent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 0&apos;dan büyük olmalıdır.
        /// </summary>
        public static string Deer0danbUyUkolmalidir {
            get {
                return ResourceManager.GetString("Deer0danbUyUkolmalidir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default.
        /// </summary>
        public static string Default {
            get {
                return ResourceManager.GetString("Default", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default search engine will be used..
        /// </summary>
        public static string Defaultsearchenginewillbeused {
            get {
                return ResourceManager.GetString("Defaultsearchenginewillbeused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default shortcut recorded in the system is assigned to this function..
        /// </summary>
        public static string Defaultshortcutrecordedinthesystemisassigned {
            get {
                return ResourceManager.GetString("Defaultshortcutrecordedinthesystemisassigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default value.
        /// </summary>
        public static string Defaultvalue {
            get {
                return ResourceManager.GetString("Defaultvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define Code Sections.
        /// </summary>
        public static string DefineCodeSections {
            get {
                return ResourceManager.GetString("DefineCodeSections", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Defined Views.
        /// </summary>
        public static string DefinedViews {
            get {
                return ResourceManager.GetString("DefinedViews", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Define Template Value.
        /// </summary>
        public static string DefineTemplateValue {
            get {
                return ResourceManager.GetString("DefineTemplateValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Del.
        /// </summary>
        public static string Del {
            get {
                return ResourceManager.GetString("Del", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Del Blanks.
        /// </summary>
        public static string DelBlanks {
            get {
                return ResourceManager.GetString("DelBlanks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Records and entered into the table will be deleted. Are you sure?.
        /// </summary>
        public static string DeleteAccess {
            get {
                return ResourceManager.GetString("DeleteAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Record of the active branch will be deleted. Are you sure?.
        /// </summary>
        public static string Deleteactiverecordofbranch {
            get {
                return ResourceManager.GetString("Deleteactiverecordofbranch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Old record and relations in the system  will be deleted. This system covers all girds and dependent tables on the system? OK?.
        /// </summary>
        public static string DeleteAll {
            get {
                return ResourceManager.GetString("DeleteAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete all emails in queue.
        /// </summary>
        public static string Deleteallemailsinqueue {
            get {
                return ResourceManager.GetString("Deleteallemailsinqueue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dele&apos;te Cascade.
        /// </summary>
        public static string DeleteCascade {
            get {
                return ResourceManager.GetString("DeleteCascade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Column.
        /// </summary>
        public static string DeleteColumn {
            get {
                return ResourceManager.GetString("DeleteColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Comment.
        /// </summary>
        public static string DeleteComment {
            get {
                return ResourceManager.GetString("DeleteComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete constraints.
        /// </summary>
        public static string Deleteconstraints {
            get {
                return ResourceManager.GetString("Deleteconstraints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deleted.
        /// </summary>
        public static string Deleted {
            get {
                return ResourceManager.GetString("Deleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Feature.
        /// </summary>
        public static string DeleteFeature {
            get {
                return ResourceManager.GetString("DeleteFeature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Filter.
        /// </summary>
        public static string DeleteFilter {
            get {
                return ResourceManager.GetString("DeleteFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Group.
        /// </summary>
        public static string DeleteGroup {
            get {
                return ResourceManager.GetString("DeleteGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete log records in gived date interval.
        /// </summary>
        public static string Deletelogrecordsingivendateinterval {
            get {
                return ResourceManager.GetString("Deletelogrecordsingivendateinterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete operation requires stored SQL statement.
        /// </summary>
        public static string DeleteoperationrequiresstoredSQLstatement {
            get {
                return ResourceManager.GetString("DeleteoperationrequiresstoredSQLstatement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Record.
        /// </summary>
        public static string Deleterecord {
            get {
                return ResourceManager.GetString("Deleterecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete report file after prepared.
        /// </summary>
        public static string Deletereportfileafterprepared {
            get {
                return ResourceManager.GetString("Deletereportfileafterprepared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Right.
        /// </summary>
        public static string DeleteRight {
            get {
                return ResourceManager.GetString("DeleteRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Row.
        /// </summary>
        public static string Deleterow {
            get {
                return ResourceManager.GetString("Deleterow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete selected shared array variable..
        /// </summary>
        public static string DeleteSelShared {
            get {
                return ResourceManager.GetString("DeleteSelShared", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete sl log records in gived date interval.
        /// </summary>
        public static string Deleteslogrecordsingivendateinterval {
            get {
                return ResourceManager.GetString("Deleteslogrecordsingivendateinterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete Spaces from Begin and End.
        /// </summary>
        public static string DeleteSpacesfromBeginandEnd {
            get {
                return ResourceManager.GetString("DeleteSpacesfromBeginandEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete the document?.
        /// </summary>
        public static string Deletethedocument {
            get {
                return ResourceManager.GetString("Deletethedocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete the selected record?.
        /// </summary>
        public static string DeleteTheSelectedRecord {
            get {
                return ResourceManager.GetString("DeleteTheSelectedRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete transaction.
        /// </summary>
        public static string DeleteTransaction {
            get {
                return ResourceManager.GetString("DeleteTransaction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete users automatically if not logged in for described time.
        /// </summary>
        public static string Deleteusersautomaticallyifnotloggedin {
            get {
                return ResourceManager.GetString("Deleteusersautomaticallyifnotloggedin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete users who did not update hours passwords in defined period.
        /// </summary>
        public static string DeleteUserswhodidnotUpdateHoursPasswords {
            get {
                return ResourceManager.GetString("DeleteUserswhodidnotUpdateHoursPasswords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deletion Control.
        /// </summary>
        public static string DeletionControl {
            get {
                return ResourceManager.GetString("DeletionControl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Denominator.
        /// </summary>
        public static string Denominator {
            get {
                return ResourceManager.GetString("Denominator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Depended Table.
        /// </summary>
        public static string DependedTable {
            get {
                return ResourceManager.GetString("DependedTable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Desc.
        /// </summary>
        public static string Desc {
            get {
                return ResourceManager.GetString("Desc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descending.
        /// </summary>
        public static string Descending {
            get {
                return ResourceManager.GetString("Descending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descrease Column Width.
        /// </summary>
        public static string DescreaseColumnWidth {
            get {
                return ResourceManager.GetString("DescreaseColumnWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descrease Row Width.
        /// </summary>
        public static string DescreaseRowWidth {
            get {
                return ResourceManager.GetString("DescreaseRowWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description1.
        /// </summary>
        public static string Description1 {
            get {
                return ResourceManager.GetString("Description1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description2.
        /// </summary>
        public static string Description2 {
            get {
                return ResourceManager.GetString("Description2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description3.
        /// </summary>
        public static string Description3 {
            get {
                return ResourceManager.GetString("Description3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description4.
        /// </summary>
        public static string Description4 {
            get {
                return ResourceManager.GetString("Description4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description info.
        /// </summary>
        public static string Descriptioninfo {
            get {
                return ResourceManager.GetString("Descriptioninfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Descriptions.
        /// </summary>
        public static string Descriptions {
            get {
                return ResourceManager.GetString("Descriptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deselect all columns.
        /// </summary>
        public static string Deselectallcolumns {
            get {
                return ResourceManager.GetString("Deselectallcolumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string Design {
            get {
                return ResourceManager.GetString("Design", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Code.
        /// </summary>
        public static string DesignCode {
            get {
                return ResourceManager.GetString("DesignCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Field No.
        /// </summary>
        public static string DesignFieldNo {
            get {
                return ResourceManager.GetString("DesignFieldNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Lookup.
        /// </summary>
        public static string DesignLookup {
            get {
                return ResourceManager.GetString("DesignLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Name.
        /// </summary>
        public static string DesignName {
            get {
                return ResourceManager.GetString("DesignName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Smart Codes.
        /// </summary>
        public static string DesignSmartCodes {
            get {
                return ResourceManager.GetString("DesignSmartCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design Template.
        /// </summary>
        public static string DesignTemplate {
            get {
                return ResourceManager.GetString("DesignTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail.
        /// </summary>
        public static string Detail {
            get {
                return ResourceManager.GetString("Detail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detailed information about problem(you can see the help(?) relationship to the screen which is the problem sequence you can type the technique you can put udf variable name).
        /// </summary>
        public static string DetailedinformationAboutProblem {
            get {
                return ResourceManager.GetString("DetailedinformationAboutProblem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detailed Search.
        /// </summary>
        public static string DetailedSearch {
            get {
                return ResourceManager.GetString("DetailedSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail information.
        /// </summary>
        public static string Detailinformation {
            get {
                return ResourceManager.GetString("Detailinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detailing by active constraint info.
        /// </summary>
        public static string DetailingbyActiveConstraintinfo {
            get {
                return ResourceManager.GetString("DetailingbyActiveConstraintinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details by active constraint info.
        /// </summary>
        public static string Detailsbyactiveconstraintinfo {
            get {
                return ResourceManager.GetString("Detailsbyactiveconstraintinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detect intruders.
        /// </summary>
        public static string Detectintruders {
            get {
                return ResourceManager.GetString("Detectintruders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devam ederseniz işlem gerçekleştirilmeyecektir.
        /// </summary>
        public static string Devamedersenizişlemgerekleştirilmeyecektir {
            get {
                return ResourceManager.GetString("Devamedersenizişlemgerekleştirilmeyecektir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference Month.
        /// </summary>
        public static string DifferenceMonth {
            get {
                return ResourceManager.GetString("DifferenceMonth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Difference Year.
        /// </summary>
        public static string DifferenceYear {
            get {
                return ResourceManager.GetString("DifferenceYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Different.
        /// </summary>
        public static string Different {
            get {
                return ResourceManager.GetString("Different", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct G/L Posting.
        /// </summary>
        public static string DirectGLPosting {
            get {
                return ResourceManager.GetString("DirectGLPosting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Direct Phone.
        /// </summary>
        public static string DirectPhone {
            get {
                return ResourceManager.GetString("DirectPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dışa Aktar.
        /// </summary>
        public static string DişaAktar {
            get {
                return ResourceManager.GetString("DişaAktar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Disconnecting.
        /// </summary>
        public static string Disconnecting {
            get {
                return ResourceManager.GetString("Disconnecting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discount Type Lookup.
        /// </summary>
        public static string DiscountTypeLookup {
            get {
                return ResourceManager.GetString("DiscountTypeLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display.
        /// </summary>
        public static string Display {
            get {
                return ResourceManager.GetString("Display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Active Data Part Map.
        /// </summary>
        public static string DisplayActiveDataPartMap {
            get {
                return ResourceManager.GetString("DisplayActiveDataPartMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display active record.
        /// </summary>
        public static string DisplayActiveRecord {
            get {
                return ResourceManager.GetString("DisplayActiveRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display All Modules.
        /// </summary>
        public static string DisplayAllModules {
            get {
                return ResourceManager.GetString("DisplayAllModules", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display All Programs.
        /// </summary>
        public static string DisplayAllPrograms {
            get {
                return ResourceManager.GetString("DisplayAllPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Data Part Map.
        /// </summary>
        public static string DisplayDataPartMap {
            get {
                return ResourceManager.GetString("DisplayDataPartMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display First Record.
        /// </summary>
        public static string DisplayFirstRecord {
            get {
                return ResourceManager.GetString("DisplayFirstRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display graphic at screen.
        /// </summary>
        public static string Displaygraphicatscreen {
            get {
                return ResourceManager.GetString("Displaygraphicatscreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Key Value.
        /// </summary>
        public static string DisplayKeyValue {
            get {
                return ResourceManager.GetString("DisplayKeyValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Last Record.
        /// </summary>
        public static string DisplayLastRecord {
            get {
                return ResourceManager.GetString("DisplayLastRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Log.
        /// </summary>
        public static string DisplayLog {
            get {
                return ResourceManager.GetString("DisplayLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Next Data part.
        /// </summary>
        public static string DisplayNextDataPart {
            get {
                return ResourceManager.GetString("DisplayNextDataPart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Previous Data part.
        /// </summary>
        public static string DisplayPreviousDataPart {
            get {
                return ResourceManager.GetString("DisplayPreviousDataPart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display products up to the highest level.
        /// </summary>
        public static string Displayproductsuptothehighestlevel {
            get {
                return ResourceManager.GetString("Displayproductsuptothehighestlevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display RCProfiler monitoring job details.
        /// </summary>
        public static string DisplayRCProfilerMonitoringJobDetails {
            get {
                return ResourceManager.GetString("DisplayRCProfilerMonitoringJobDetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Warnings.
        /// </summary>
        public static string DisplayWarnings {
            get {
                return ResourceManager.GetString("DisplayWarnings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District.
        /// </summary>
        public static string District {
            get {
                return ResourceManager.GetString("District", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Divide.
        /// </summary>
        public static string Divide {
            get {
                return ResourceManager.GetString("Divide", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doc.
        /// </summary>
        public static string Doc {
            get {
                return ResourceManager.GetString("Doc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Doc Type.
        /// </summary>
        public static string DocType {
            get {
                return ResourceManager.GetString("DocType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Date.
        /// </summary>
        public static string DocumentDate {
            get {
                return ResourceManager.GetString("DocumentDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document has been attached..
        /// </summary>
        public static string Documenthasbeenattached {
            get {
                return ResourceManager.GetString("Documenthasbeenattached", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document not found.
        /// </summary>
        public static string DocumentNotFound {
            get {
                return ResourceManager.GetString("DocumentNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document printing info list.
        /// </summary>
        public static string Documentprintinginfolist {
            get {
                return ResourceManager.GetString("Documentprintinginfolist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document required.
        /// </summary>
        public static string DocumentRequired {
            get {
                return ResourceManager.GetString("DocumentRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documents.
        /// </summary>
        public static string Documents {
            get {
                return ResourceManager.GetString("Documents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Template List.
        /// </summary>
        public static string DocumentTemplateList {
            get {
                return ResourceManager.GetString("DocumentTemplateList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Template Lookup.
        /// </summary>
        public static string DocumentTemplateLookup {
            get {
                return ResourceManager.GetString("DocumentTemplateLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DocX.
        /// </summary>
        public static string DocX {
            get {
                return ResourceManager.GetString("DocX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Does not begin with.
        /// </summary>
        public static string Doesnotbeginwith {
            get {
                return ResourceManager.GetString("Doesnotbeginwith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Does not contain.
        /// </summary>
        public static string Doesnotcontain {
            get {
                return ResourceManager.GetString("Doesnotcontain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Does not end with.
        /// </summary>
        public static string Doesnotendwith {
            get {
                return ResourceManager.GetString("Doesnotendwith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not insert if invoice/waybill exists.
        /// </summary>
        public static string DoNotinsertifinvoiceWaybillExists {
            get {
                return ResourceManager.GetString("DoNotinsertifinvoiceWaybillExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not reflect changes made to main program to sub-records (That is risky).
        /// </summary>
        public static string DoNotReflectUpdatesToSubPrograms {
            get {
                return ResourceManager.GetString("DoNotReflectUpdatesToSubPrograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do not write price if unit weight is 0?.
        /// </summary>
        public static string Donotwritepriceifunitweightis0 {
            get {
                return ResourceManager.GetString("Donotwritepriceifunitweightis0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to dos.
        /// </summary>
        public static string Dos {
            get {
                return ResourceManager.GetString("Dos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DOSYA UYUMSUZLUĞUNDEN DOLAYI KONTKAYIT İŞLEMI TAMAMLANAMADI..  DLL DOSYASINI GÜNCELLEDIKTEN SONRA İŞLEMI TEKRAR DENEYINIZ..
        /// </summary>
        public static string DOSYAUYUMSUZLUGUNEDENiYLEDEKONTKAYiTiSLEMiTAMAMLANAMADiDLLDOSYASiNiGUNCELLEDiKTENSONRAiSLEMiTEKRARDENEYiNiZ {
            get {
                return ResourceManager.GetString("DOSYAUYUMSUZLUGUNEDENiYLEDEKONTKAYiTiSLEMiTAMAMLANAMADiDLLDOSYASiNiGUNCELLEDiKTENSONRAiSLEMiTEKRARDENEYiNiZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dot number for the page.
        /// </summary>
        public static string Dotnumberforthepage {
            get {
                return ResourceManager.GetString("Dotnumberforthepage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dotted Line.
        /// </summary>
        public static string DottedLine {
            get {
                return ResourceManager.GetString("DottedLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double Field.
        /// </summary>
        public static string DoubleField {
            get {
                return ResourceManager.GetString("DoubleField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double Line.
        /// </summary>
        public static string DoubleLine {
            get {
                return ResourceManager.GetString("DoubleLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Double Separator.
        /// </summary>
        public static string DoubleSeparator {
            get {
                return ResourceManager.GetString("DoubleSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Down.
        /// </summary>
        public static string Down {
            get {
                return ResourceManager.GetString("Down", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Down, then over.
        /// </summary>
        public static string Downthenover {
            get {
                return ResourceManager.GetString("Downthenover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you confirm printing?.
        /// </summary>
        public static string Doyouconfirmprinting {
            get {
                return ResourceManager.GetString("Doyouconfirmprinting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you confirm printing company name?.
        /// </summary>
        public static string Doyouconfirmprintingcompanyname {
            get {
                return ResourceManager.GetString("Doyouconfirmprintingcompanyname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you confirm printing date and time?.
        /// </summary>
        public static string Doyouconfirmprintingdatetime {
            get {
                return ResourceManager.GetString("Doyouconfirmprintingdatetime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to unlock this user?.
        /// </summary>
        public static string Doyouwanttounlockthisuser {
            get {
                return ResourceManager.GetString("Doyouwanttounlockthisuser", resourceCulture);
            }
        }
    }
}
