namespace Dorlevel.Framework.Resource.Resx {
    public partial class CommonResx {
        
        public static string ReportBOMforoneunit {
            get {
                return ResourceManager.GetString("ReportBOMforoneunit", resourceCulture);
            }
        }
        
        public static string ReportCode1 {
            get {
                return ResourceManager.GetString("ReportCode1", resourceCulture);
            }
        }
        
        public static string ReportCode2 {
            get {
                return ResourceManager.GetString("ReportCode2", resourceCulture);
            }
        }
        
        public static string ReportCode3 {
            get {
                return ResourceManager.GetString("ReportCode3", resourceCulture);
            }
        }
        
        public static string ReportCode4 {
            get {
                return ResourceManager.GetString("ReportCode4", resourceCulture);
            }
        }
        
        public static string ReportCode5 {
            get {
                return ResourceManager.GetString("ReportCode5", resourceCulture);
            }
        }
        
        public static string ReportCodes {
            get {
                return ResourceManager.GetString("ReportCodes", resourceCulture);
            }
        }
        
        public static string ReportColumnIsInvalid {
            get {
                return ResourceManager.GetString("ReportColumnIsInvalid", resourceCulture);
            }
        }
        
        public static string ReportColumnIsRequired {
            get {
                return ResourceManager.GetString("ReportColumnIsRequired", resourceCulture);
            }
        }
        
        public static string ReportCumulate {
            get {
                return ResourceManager.GetString("ReportCumulate", resourceCulture);
            }
        }
        
        public static string ReportCustomSqlIsInvalid {
            get {
                return ResourceManager.GetString("ReportCustomSqlIsInvalid", resourceCulture);
            }
        }
        
        public static string ReportDataSourceIsInvalid {
            get {
                return ResourceManager.GetString("ReportDataSourceIsInvalid", resourceCulture);
            }
        }
        
        public static string ReportDescription {
            get {
                return ResourceManager.GetString("ReportDescription", resourceCulture);
            }
        }
        
        public static string ReportDesignIsNotValid {
            get {
                return ResourceManager.GetString("ReportDesignIsNotValid", resourceCulture);
            }
        }
        
        public static string ReportDesignIsRequired {
            get {
                return ResourceManager.GetString("ReportDesignIsRequired", resourceCulture);
            }
        }
        
        public static string ReportDesignSaved {
            get {
                return ResourceManager.GetString("ReportDesignSaved", resourceCulture);
            }
        }
        
        public static string ReportDesignUpdated {
            get {
                return ResourceManager.GetString("ReportDesignUpdated", resourceCulture);
            }
        }
        
        public static string ReportFields {
            get {
                return ResourceManager.GetString("ReportFields", resourceCulture);
            }
        }
        
        public static string ReportFilter {
            get {
                return ResourceManager.GetString("ReportFilter", resourceCulture);
            }
        }
        
        public static string ReportFilterTypeIsRequired {
            get {
                return ResourceManager.GetString("ReportFilterTypeIsRequired", resourceCulture);
            }
        }
        
        public static string ReportFilterValueIsRequired {
            get {
                return ResourceManager.GetString("ReportFilterValueIsRequired", resourceCulture);
            }
        }
        
        public static string ReportFormat {
            get {
                return ResourceManager.GetString("ReportFormat", resourceCulture);
            }
        }
        
        public static string ReportGroupCode {
            get {
                return ResourceManager.GetString("ReportGroupCode", resourceCulture);
            }
        }
        
        public static string Reportinfo {
            get {
                return ResourceManager.GetString("Reportinfo", resourceCulture);
            }
        }
        
        public static string Reportisnotshared {
            get {
                return ResourceManager.GetString("Reportisnotshared", resourceCulture);
            }
        }
        
        public static string ReportLookup {
            get {
                return ResourceManager.GetString("ReportLookup", resourceCulture);
            }
        }
        
        public static string ReportMetadataIsRequired {
            get {
                return ResourceManager.GetString("ReportMetadataIsRequired", resourceCulture);
            }
        }
        
        public static string ReportName {
            get {
                return ResourceManager.GetString("ReportName", resourceCulture);
            }
        }
        
        public static string ReportNameIsRequired {
            get {
                return ResourceManager.GetString("ReportNameIsRequired", resourceCulture);
            }
        }
        
        public static string ReportOptions {
            get {
                return ResourceManager.GetString("ReportOptions", resourceCulture);
            }
        }
        
        public static string ReportOrders {
            get {
                return ResourceManager.GetString("ReportOrders", resourceCulture);
            }
        }
        
        public static string ReportOwner {
            get {
                return ResourceManager.GetString("ReportOwner", resourceCulture);
            }
        }
        
        public static string ReportParameters {
            get {
                return ResourceManager.GetString("ReportParameters", resourceCulture);
            }
        }
        
        public static string ReportPrintPreferences {
            get {
                return ResourceManager.GetString("ReportPrintPreferences", resourceCulture);
            }
        }
        
        public static string Reports {
            get {
                return ResourceManager.GetString("Reports", resourceCulture);
            }
        }
        
        public static string ReportSaved {
            get {
                return ResourceManager.GetString("ReportSaved", resourceCulture);
            }
        }
        
        public static string ReportSelectedFields {
            get {
                return ResourceManager.GetString("ReportSelectedFields", resourceCulture);
            }
        }
        
        public static string ReportSharing {
            get {
                return ResourceManager.GetString("ReportSharing", resourceCulture);
            }
        }
        
        public static string ReportsNotAssigned {
            get {
                return ResourceManager.GetString("ReportsNotAssigned", resourceCulture);
            }
        }
        
        public static string ReportSqlIsRequired {
            get {
                return ResourceManager.GetString("ReportSqlIsRequired", resourceCulture);
            }
        }
        
        public static string ReportTitle {
            get {
                return ResourceManager.GetString("ReportTitle", resourceCulture);
            }
        }
        
        public static string ReportType {
            get {
                return ResourceManager.GetString("ReportType", resourceCulture);
            }
        }
        
        public static string ReportUpdated {
            get {
                return ResourceManager.GetString("ReportUpdated", resourceCulture);
            }
        }
        
        public static string ReportViewIsRequired {
            get {
                return ResourceManager.GetString("ReportViewIsRequired", resourceCulture);
            }
        }
        
        public static string Request {
            get {
                return ResourceManager.GetString("Request", resourceCulture);
            }
        }
        
        public static string RequestNumber {
            get {
                return ResourceManager.GetString("RequestNumber", resourceCulture);
            }
        }
        
        public static string Required {
            get {
                return ResourceManager.GetString("Required", resourceCulture);
            }
        }
        
        public static string Reset {
            get {
                return ResourceManager.GetString("Reset", resourceCulture);
            }
        }
        
        public static string Resetthecolumnsetting {
            get {
                return ResourceManager.GetString("Resetthecolumnsetting", resourceCulture);
            }
        }
        
        public static string Restart {
            get {
                return ResourceManager.GetString("Restart", resourceCulture);
            }
        }
        
        public static string RetentionTimeMinuteofincorrectLogins {
            get {
                return ResourceManager.GetString("RetentionTimeMinuteofincorrectLogins", resourceCulture);
            }
        }
        
        public static string Returned {
            get {
                return ResourceManager.GetString("Returned", resourceCulture);
            }
        }
        
        public static string ReturnFilter {
            get {
                return ResourceManager.GetString("ReturnFilter", resourceCulture);
            }
        }
        
        public static string ReturnParameter {
            get {
                return ResourceManager.GetString("ReturnParameter", resourceCulture);
            }
        }
        
        public static string Returnstoreportwizard {
            get {
                return ResourceManager.GetString("Returnstoreportwizard", resourceCulture);
            }
        }
        
        public static string Retype {
            get {
                return ResourceManager.GetString("Retype", resourceCulture);
            }
        }
        
        public static string Revenue {
            get {
                return ResourceManager.GetString("Revenue", resourceCulture);
            }
        }
        
        public static string ReverseRecordtoLedger {
            get {
                return ResourceManager.GetString("ReverseRecordtoLedger", resourceCulture);
            }
        }
        
        public static string RevokeDeletePermissionToAll {
            get {
                return ResourceManager.GetString("RevokeDeletePermissionToAll", resourceCulture);
            }
        }
        
        public static string RevokeinsertPermissionToAll {
            get {
                return ResourceManager.GetString("RevokeinsertPermissionToAll", resourceCulture);
            }
        }
        
        public static string RevokePermissionFromColumn {
            get {
                return ResourceManager.GetString("RevokePermissionFromColumn", resourceCulture);
            }
        }
        
        public static string RevokeSelectPermissionToAll {
            get {
                return ResourceManager.GetString("RevokeSelectPermissionToAll", resourceCulture);
            }
        }
        
        public static string RevokeUpdatePermissionToAll {
            get {
                return ResourceManager.GetString("RevokeUpdatePermissionToAll", resourceCulture);
            }
        }
        
        public static string Ribbon {
            get {
                return ResourceManager.GetString("Ribbon", resourceCulture);
            }
        }
        
        public static string RightClick {
            get {
                return ResourceManager.GetString("RightClick", resourceCulture);
            }
        }
        
        public static string Rights {
            get {
                return ResourceManager.GetString("Rights", resourceCulture);
            }
        }
        
        public static string RightSelection {
            get {
                return ResourceManager.GetString("RightSelection", resourceCulture);
            }
        }
        
        public static string Rightvalue {
            get {
                return ResourceManager.GetString("Rightvalue", resourceCulture);
            }
        }
        
        public static string RomanianLeu {
            get {
                return ResourceManager.GetString("RomanianLeu", resourceCulture);
            }
        }
        
        public static string RootDirectory {
            get {
                return ResourceManager.GetString("RootDirectory", resourceCulture);
            }
        }
        
        public static string Round {
            get {
                return ResourceManager.GetString("Round", resourceCulture);
            }
        }
        
        public static string RoundingBase {
            get {
                return ResourceManager.GetString("RoundingBase", resourceCulture);
            }
        }
        
        public static string RoundType {
            get {
                return ResourceManager.GetString("RoundType", resourceCulture);
            }
        }
        
        public static string RouteCode {
            get {
                return ResourceManager.GetString("RouteCode", resourceCulture);
            }
        }
        
        public static string RouteExplanation {
            get {
                return ResourceManager.GetString("RouteExplanation", resourceCulture);
            }
        }
        
        public static string Row {
            get {
                return ResourceManager.GetString("Row", resourceCulture);
            }
        }
        
        public static string RowBaseSecurity {
            get {
                return ResourceManager.GetString("RowBaseSecurity", resourceCulture);
            }
        }
        
        public static string RowBaseSecurityArrangement {
            get {
                return ResourceManager.GetString("RowBaseSecurityArrangement", resourceCulture);
            }
        }
        
        public static string RowBaseSecurityReport {
            get {
                return ResourceManager.GetString("RowBaseSecurityReport", resourceCulture);
            }
        }
        
        public static string RowdSAVED {
            get {
                return ResourceManager.GetString("RowdSAVED", resourceCulture);
            }
        }
        
        public static string RowdUPDATED {
            get {
                return ResourceManager.GetString("RowdUPDATED", resourceCulture);
            }
        }
        
        public static string RowHeight {
            get {
                return ResourceManager.GetString("RowHeight", resourceCulture);
            }
        }
        
        public static string Rowinfo {
            get {
                return ResourceManager.GetString("Rowinfo", resourceCulture);
            }
        }
        
        public static string RowNumbers {
            get {
                return ResourceManager.GetString("RowNumbers", resourceCulture);
            }
        }
        
        public static string Rowsavailabletouse {
            get {
                return ResourceManager.GetString("Rowsavailabletouse", resourceCulture);
            }
        }
        
        public static string RowSeparator {
            get {
                return ResourceManager.GetString("RowSeparator", resourceCulture);
            }
        }
        
        public static string RowSpace {
            get {
                return ResourceManager.GetString("RowSpace", resourceCulture);
            }
        }
        
        public static string RTF {
            get {
                return ResourceManager.GetString("RTF", resourceCulture);
            }
        }
        
        public static string RuleWindow {
            get {
                return ResourceManager.GetString("RuleWindow", resourceCulture);
            }
        }
        
        public static string RunDays {
            get {
                return ResourceManager.GetString("RunDays", resourceCulture);
            }
        }
        
        public static string RunMonths {
            get {
                return ResourceManager.GetString("RunMonths", resourceCulture);
            }
        }
        
        public static string Running {
            get {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }
        
        public static string RunningPleasewait {
            get {
                return ResourceManager.GetString("RunningPleasewait", resourceCulture);
            }
        }
        
        public static string RunPackage {
            get {
                return ResourceManager.GetString("RunPackage", resourceCulture);
            }
        }
        
        public static string Russia {
            get {
                return ResourceManager.GetString("Russia", resourceCulture);
            }
        }
        
        public static string Russian {
            get {
                return ResourceManager.GetString("Russian", resourceCulture);
            }
        }
        
        public static string RussianRuble {
            get {
                return ResourceManager.GetString("RussianRuble", resourceCulture);
            }
        }
        
        public static string SabitKartAcmethodcannotbefound {
            get {
                return ResourceManager.GetString("SabitKartAcmethodcannotbefound", resourceCulture);
            }
        }
        
        public static string ŞablonKopyalama {
            get {
                return ResourceManager.GetString("ŞablonKopyalama", resourceCulture);
            }
        }
        
        public static string SadeceAktifişyerleriniGster {
            get {
                return ResourceManager.GetString("SadeceAktifişyerleriniGster", resourceCulture);
            }
        }
        
        public static string SakladiinizsonnsorgulamadeerleriekranageriyUklendi {
            get {
                return ResourceManager.GetString("SakladiinizsonnsorgulamadeerleriekranageriyUklendi", resourceCulture);
            }
        }
        
        public static string SakladiinizsonnsorgulamadeerleriekranageriyUklenecektirDevametmekistiyormusunuz {
            get {
                return ResourceManager.GetString("SakladiinizsonnsorgulamadeerleriekranageriyUklenecektirDevametmekistiyormusunuz", resourceCulture);
            }
        }
        
        public static string Salesman {
            get {
                return ResourceManager.GetString("Salesman", resourceCulture);
            }
        }
        
        public static string SalesRepCode {
            get {
                return ResourceManager.GetString("SalesRepCode", resourceCulture);
            }
        }
        
        public static string Sample {
            get {
                return ResourceManager.GetString("Sample", resourceCulture);
            }
        }
        
        public static string SampleReport {
            get {
                return ResourceManager.GetString("SampleReport", resourceCulture);
            }
        }
        
        public static string SatişKoşulu {
            get {
                return ResourceManager.GetString("SatişKoşulu", resourceCulture);
            }
        }
        
        public static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        public static string SaudiRiyal {
            get {
                return ResourceManager.GetString("SaudiRiyal", resourceCulture);
            }
        }
        
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        public static string SaveAndPrint {
            get {
                return ResourceManager.GetString("SaveAndPrint", resourceCulture);
            }
        }
        
        public static string SaveAs {
            get {
                return ResourceManager.GetString("SaveAs", resourceCulture);
            }
        }
        
        public static string SaveAsDifName {
            get {
                return ResourceManager.GetString("SaveAsDifName", resourceCulture);
            }
        }
        
        public static string Savechanges {
            get {
                return ResourceManager.GetString("Savechanges", resourceCulture);
            }
        }
        
        public static string SaveConfigandGoBack {
            get {
                return ResourceManager.GetString("SaveConfigandGoBack", resourceCulture);
            }
        }
        
        public static string SaveContent {
            get {
                return ResourceManager.GetString("SaveContent", resourceCulture);
            }
        }
        
        public static string Saved {
            get {
                return ResourceManager.GetString("Saved", resourceCulture);
            }
        }
        
        public static string SaveDesign {
            get {
                return ResourceManager.GetString("SaveDesign", resourceCulture);
            }
        }
        
        public static string SaveDoc {
            get {
                return ResourceManager.GetString("SaveDoc", resourceCulture);
            }
        }
        
        public static string Savedondate0byuser {
            get {
                return ResourceManager.GetString("Savedondate0byuser", resourceCulture);
            }
        }
        
        public static string Savefile {
            get {
                return ResourceManager.GetString("Savefile", resourceCulture);
            }
        }
        
        public static string SaveinitialQuery {
            get {
                return ResourceManager.GetString("SaveinitialQuery", resourceCulture);
            }
        }
        
        public static string SaveLoadTemplate {
            get {
                return ResourceManager.GetString("SaveLoadTemplate", resourceCulture);
            }
        }
        
        public static string SaveParameters {
            get {
                return ResourceManager.GetString("SaveParameters", resourceCulture);
            }
        }
        
        public static string Saveschanges {
            get {
                return ResourceManager.GetString("Saveschanges", resourceCulture);
            }
        }
        
        public static string Savescreensettings {
            get {
                return ResourceManager.GetString("Savescreensettings", resourceCulture);
            }
        }
        
        public static string Savethecolumnsetting {
            get {
                return ResourceManager.GetString("Savethecolumnsetting", resourceCulture);
            }
        }
        
        public static string SaveUpdates {
            get {
                return ResourceManager.GetString("SaveUpdates", resourceCulture);
            }
        }
        
        public static string SaveUserSettings {
            get {
                return ResourceManager.GetString("SaveUserSettings", resourceCulture);
            }
        }
        
        public static string Savingfailed {
            get {
                return ResourceManager.GetString("Savingfailed", resourceCulture);
            }
        }
        
        public static string SavingMacro {
            get {
                return ResourceManager.GetString("SavingMacro", resourceCulture);
            }
        }
        
        public static string Savingtodatabase {
            get {
                return ResourceManager.GetString("Savingtodatabase", resourceCulture);
            }
        }
        
        public static string SayfagrUnUmUnUdeiştir {
            get {
                return ResourceManager.GetString("SayfagrUnUmUnUdeiştir", resourceCulture);
            }
        }
        
        public static string SBOM {
            get {
                return ResourceManager.GetString("SBOM", resourceCulture);
            }
        }
        
        public static string Scale {
            get {
                return ResourceManager.GetString("Scale", resourceCulture);
            }
        }
        
        public static string Scaling {
            get {
                return ResourceManager.GetString("Scaling", resourceCulture);
            }
        }
        
        public static string ScreenPrinter {
            get {
                return ResourceManager.GetString("ScreenPrinter", resourceCulture);
            }
        }
        
        public static string ScreenRefrechFrequencyseconds {
            get {
                return ResourceManager.GetString("ScreenRefrechFrequencyseconds", resourceCulture);
            }
        }
        
        public static string Screensettings {
            get {
                return ResourceManager.GetString("Screensettings", resourceCulture);
            }
        }
        
        public static string Script {
            get {
                return ResourceManager.GetString("Script", resourceCulture);
            }
        }
        
        public static string Scriptdefinition {
            get {
                return ResourceManager.GetString("Scriptdefinition", resourceCulture);
            }
        }
        
        public static string ScrollUp {
            get {
                return ResourceManager.GetString("ScrollUp", resourceCulture);
            }
        }
        
        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        public static string Searchcompleted {
            get {
                return ResourceManager.GetString("Searchcompleted", resourceCulture);
            }
        }
        
        public static string Searchfromstructuringinformation {
            get {
                return ResourceManager.GetString("Searchfromstructuringinformation", resourceCulture);
            }
        }
        
        public static string Searchresults {
            get {
                return ResourceManager.GetString("Searchresults", resourceCulture);
            }
        }
        
        public static string SearchSpecifications {
            get {
                return ResourceManager.GetString("SearchSpecifications", resourceCulture);
            }
        }
        
        public static string SearchType {
            get {
                return ResourceManager.GetString("SearchType", resourceCulture);
            }
        }
        
        public static string SearchWindow {
            get {
                return ResourceManager.GetString("SearchWindow", resourceCulture);
            }
        }
        
        public static string SearchWithCodeOrName {
            get {
                return ResourceManager.GetString("SearchWithCodeOrName", resourceCulture);
            }
        }
        
        public static string SecondWeek {
            get {
                return ResourceManager.GetString("SecondWeek", resourceCulture);
            }
        }
        
        public static string SecureLogout {
            get {
                return ResourceManager.GetString("SecureLogout", resourceCulture);
            }
        }
        
        public static string SecureLogoutPageForRedcode {
            get {
                return ResourceManager.GetString("SecureLogoutPageForRedcode", resourceCulture);
            }
        }
        
        public static string SecurityDefinitions {
            get {
                return ResourceManager.GetString("SecurityDefinitions", resourceCulture);
            }
        }
        
        public static string SeilenşablonkodudahancekullanilmişLUtfenbaşkabirşablonkoduseiniz {
            get {
                return ResourceManager.GetString("SeilenşablonkodudahancekullanilmişLUtfenbaşkabirşablonkoduseiniz", resourceCulture);
            }
        }
        
        public static string SeiliTaslaiSil {
            get {
                return ResourceManager.GetString("SeiliTaslaiSil", resourceCulture);
            }
        }
        
        public static string SekmeGrUnUm {
            get {
                return ResourceManager.GetString("SekmeGrUnUm", resourceCulture);
            }
        }
        
        public static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        public static string Selectabranchsitefrombranchsitelist {
            get {
                return ResourceManager.GetString("Selectabranchsitefrombranchsitelist", resourceCulture);
            }
        }
        
        public static string Selectacompanynamefromcompanylist {
            get {
                return ResourceManager.GetString("Selectacompanynamefromcompanylist", resourceCulture);
            }
        }
        
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        public static string Selectallcolumns {
            get {
                return ResourceManager.GetString("Selectallcolumns", resourceCulture);
            }
        }
        
        public static string Selectallobjectsfromlist {
            get {
                return ResourceManager.GetString("Selectallobjectsfromlist", resourceCulture);
            }
        }
        
        public static string Selectanentityfromentitylist {
            get {
                return ResourceManager.GetString("Selectanentityfromentitylist", resourceCulture);
            }
        }
        
        public static string Selectatleastonefield {
            get {
                return ResourceManager.GetString("Selectatleastonefield", resourceCulture);
            }
        }
        
        public static string Selectauserfromuserlist {
            get {
                return ResourceManager.GetString("Selectauserfromuserlist", resourceCulture);
            }
        }
        
        public static string Selectbegindate {
            get {
                return ResourceManager.GetString("Selectbegindate", resourceCulture);
            }
        }
        
        public static string Selectcharttype {
            get {
                return ResourceManager.GetString("Selectcharttype", resourceCulture);
            }
        }
        
        public static string Selectcompanytodetailto {
            get {
                return ResourceManager.GetString("Selectcompanytodetailto", resourceCulture);
            }
        }
        
        public static string Selectdefineduser {
            get {
                return ResourceManager.GetString("Selectdefineduser", resourceCulture);
            }
        }
        
        public static string Selected {
            get {
                return ResourceManager.GetString("Selected", resourceCulture);
            }
        }
        
        public static string Selectedcompanynotdefinedcorrectly {
            get {
                return ResourceManager.GetString("Selectedcompanynotdefinedcorrectly", resourceCulture);
            }
        }
        
        public static string SelectedDayGroupForMontly {
            get {
                return ResourceManager.GetString("SelectedDayGroupForMontly", resourceCulture);
            }
        }
        
        public static string SelectedDaysofWeek {
            get {
                return ResourceManager.GetString("SelectedDaysofWeek", resourceCulture);
            }
        }
        
        public static string Selectedentitynotdefinedcorrectly {
            get {
                return ResourceManager.GetString("Selectedentitynotdefinedcorrectly", resourceCulture);
            }
        }
        
        public static string SelectedFields {
            get {
                return ResourceManager.GetString("SelectedFields", resourceCulture);
            }
        }
        
        public static string SelectedMonths {
            get {
                return ResourceManager.GetString("SelectedMonths", resourceCulture);
            }
        }
        
        public static string SelectedWeekGroupForMontly {
            get {
                return ResourceManager.GetString("SelectedWeekGroupForMontly", resourceCulture);
            }
        }
        
        public static string Selectenddate {
            get {
                return ResourceManager.GetString("Selectenddate", resourceCulture);
            }
        }
        
        public static string Selective {
            get {
                return ResourceManager.GetString("Selective", resourceCulture);
            }
        }
        
        public static string Selectmessagelistupdateoption {
            get {
                return ResourceManager.GetString("Selectmessagelistupdateoption", resourceCulture);
            }
        }
        
        public static string Selectmessagetodisplayfromthelist {
            get {
                return ResourceManager.GetString("Selectmessagetodisplayfromthelist", resourceCulture);
            }
        }
        
        public static string Selectpicturefromfile {
            get {
                return ResourceManager.GetString("Selectpicturefromfile", resourceCulture);
            }
        }
        
        public static string Selectrecordtodelete {
            get {
                return ResourceManager.GetString("Selectrecordtodelete", resourceCulture);
            }
        }
        
        public static string Selectrecordyouwanttoupdate {
            get {
                return ResourceManager.GetString("Selectrecordyouwanttoupdate", resourceCulture);
            }
        }
        
        public static string SelectSQLstatementcanbeenteredhere {
            get {
                return ResourceManager.GetString("SelectSQLstatementcanbeenteredhere", resourceCulture);
            }
        }
        
        public static string Selectthereportsyouwanttogetfromthelistbelow {
            get {
                return ResourceManager.GetString("Selectthereportsyouwanttogetfromthelistbelow", resourceCulture);
            }
        }
        
        public static string Selecttimeintervaltoautomaticallyupdatemessagelist {
            get {
                return ResourceManager.GetString("Selecttimeintervaltoautomaticallyupdatemessagelist", resourceCulture);
            }
        }
        
        public static string Selectusersgroupsoreveryonetosharethereportwith {
            get {
                return ResourceManager.GetString("Selectusersgroupsoreveryonetosharethereportwith", resourceCulture);
            }
        }
        
        public static string Sell {
            get {
                return ResourceManager.GetString("Sell", resourceCulture);
            }
        }
        
        public static string SendDate {
            get {
                return ResourceManager.GetString("SendDate", resourceCulture);
            }
        }
        
        public static string SendEMail {
            get {
                return ResourceManager.GetString("SendEMail", resourceCulture);
            }
        }
        
        public static string SenderAddress {
            get {
                return ResourceManager.GetString("SenderAddress", resourceCulture);
            }
        }
        
        public static string SenderName {
            get {
                return ResourceManager.GetString("SenderName", resourceCulture);
            }
        }
        
        public static string SendingDate {
            get {
                return ResourceManager.GetString("SendingDate", resourceCulture);
            }
        }
        
        public static string SendingEMail {
            get {
                return ResourceManager.GetString("SendingEMail", resourceCulture);
            }
        }
        
        public static string SendingEMailfailed {
            get {
                return ResourceManager.GetString("SendingEMailfailed", resourceCulture);
            }
        }
        
        public static string SendingEMailsinqueue {
            get {
                return ResourceManager.GetString("SendingEMailsinqueue", resourceCulture);
            }
        }
        
        public static string SendingMultiEMail {
            get {
                return ResourceManager.GetString("SendingMultiEMail", resourceCulture);
            }
        }
        
        public static string SendingMultiSMS {
            get {
                return ResourceManager.GetString("SendingMultiSMS", resourceCulture);
            }
        }
        
        public static string Sendit {
            get {
                return ResourceManager.GetString("Sendit", resourceCulture);
            }
        }
        
        public static string SendMail {
            get {
                return ResourceManager.GetString("SendMail", resourceCulture);
            }
        }
        
        public static string SendMessages {
            get {
                return ResourceManager.GetString("SendMessages", resourceCulture);
            }
        }
        
        public static string SendtoBack {
            get {
                return ResourceManager.GetString("SendtoBack", resourceCulture);
            }
        }
        
        public static string Sent {
            get {
                return ResourceManager.GetString("Sent", resourceCulture);
            }
        }
        
        public static string SenttoDorlevel {
            get {
                return ResourceManager.GetString("SenttoDorlevel", resourceCulture);
            }
        }
        
        public static string Separator {
            get {
                return ResourceManager.GetString("Separator", resourceCulture);
            }
        }
        
        public static string September {
            get {
                return ResourceManager.GetString("September", resourceCulture);
            }
        }
        
        public static string Seq {
            get {
                return ResourceManager.GetString("Seq", resourceCulture);
            }
        }
        
        public static string SeqNo {
            get {
                return ResourceManager.GetString("SeqNo", resourceCulture);
            }
        }
        
        public static string SequenceNo {
            get {
                return ResourceManager.GetString("SequenceNo", resourceCulture);
            }
        }
        
        public static string SerialCode {
            get {
                return ResourceManager.GetString("SerialCode", resourceCulture);
            }
        }
        
        public static string SerialEntry {
            get {
                return ResourceManager.GetString("SerialEntry", resourceCulture);
            }
        }
        
        public static string SerialModification {
            get {
                return ResourceManager.GetString("SerialModification", resourceCulture);
            }
        }
        
        public static string SerialNo {
            get {
                return ResourceManager.GetString("SerialNo", resourceCulture);
            }
        }
        
        public static string SerialNo2 {
            get {
                return ResourceManager.GetString("SerialNo2", resourceCulture);
            }
        }
        
        public static string SerialRecords {
            get {
                return ResourceManager.GetString("SerialRecords", resourceCulture);
            }
        }
        
        public static string SerialTrackingLookup {
            get {
                return ResourceManager.GetString("SerialTrackingLookup", resourceCulture);
            }
        }
        
        public static string Series {
            get {
                return ResourceManager.GetString("Series", resourceCulture);
            }
        }
        
        public static string SeriesFollowup {
            get {
                return ResourceManager.GetString("SeriesFollowup", resourceCulture);
            }
        }
        
        public static string Seriesnotenteredbefore {
            get {
                return ResourceManager.GetString("Seriesnotenteredbefore", resourceCulture);
            }
        }
        
        public static string SeriesNumber {
            get {
                return ResourceManager.GetString("SeriesNumber", resourceCulture);
            }
        }
        
        public static string SeriesQty {
            get {
                return ResourceManager.GetString("SeriesQty", resourceCulture);
            }
        }
        
        public static string ServerName {
            get {
                return ResourceManager.GetString("ServerName", resourceCulture);
            }
        }
        
        public static string Serviceinfo {
            get {
                return ResourceManager.GetString("Serviceinfo", resourceCulture);
            }
        }
        
        public static string ServiceName {
            get {
                return ResourceManager.GetString("ServiceName", resourceCulture);
            }
        }
        
        public static string Services {
            get {
                return ResourceManager.GetString("Services", resourceCulture);
            }
        }
        
        public static string ServiceStopped {
            get {
                return ResourceManager.GetString("ServiceStopped", resourceCulture);
            }
        }
        
        public static string Session {
            get {
                return ResourceManager.GetString("Session", resourceCulture);
            }
        }
        
        public static string Sessioninfo {
            get {
                return ResourceManager.GetString("Sessioninfo", resourceCulture);
            }
        }
        
        public static string SessionName {
            get {
                return ResourceManager.GetString("SessionName", resourceCulture);
            }
        }
        
        public static string SessionNo {
            get {
                return ResourceManager.GetString("SessionNo", resourceCulture);
            }
        }
        
        public static string SetDefaultShortcutSettings {
            get {
                return ResourceManager.GetString("SetDefaultShortcutSettings", resourceCulture);
            }
        }
        
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        public static string Settingtitlecolumns {
            get {
                return ResourceManager.GetString("Settingtitlecolumns", resourceCulture);
            }
        }
        
        public static string Share {
            get {
                return ResourceManager.GetString("Share", resourceCulture);
            }
        }
        
        public static string SharedDirectory {
            get {
                return ResourceManager.GetString("SharedDirectory", resourceCulture);
            }
        }
        
        public static string ShareReport {
            get {
                return ResourceManager.GetString("ShareReport", resourceCulture);
            }
        }
        
        public static string SharingDate {
            get {
                return ResourceManager.GetString("SharingDate", resourceCulture);
            }
        }
        
        public static string ShiftDown {
            get {
                return ResourceManager.GetString("ShiftDown", resourceCulture);
            }
        }
        
        public static string shint {
            get {
                return ResourceManager.GetString("shint", resourceCulture);
            }
        }
        
        public static string ShortcutName {
            get {
                return ResourceManager.GetString("ShortcutName", resourceCulture);
            }
        }
        
        public static string Shortcuts {
            get {
                return ResourceManager.GetString("Shortcuts", resourceCulture);
            }
        }
        
        public static string ShortcutSettings {
            get {
                return ResourceManager.GetString("ShortcutSettings", resourceCulture);
            }
        }
    }
}
