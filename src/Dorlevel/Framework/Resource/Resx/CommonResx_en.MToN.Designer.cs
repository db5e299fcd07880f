namespace Dorlevel.Framework.Resource.Resx {
    public partial class CommonResx_en {
        
        public static string MeasurementUnit {
            get {
                return ResourceManager.GetString("MeasurementUnit", resourceCulture);
            }
        }
        
        public static string MediumLevelSecurity {
            get {
                return ResourceManager.GetString("MediumLevelSecurity", resourceCulture);
            }
        }
        
        public static string MediumThickLine {
            get {
                return ResourceManager.GetString("MediumThickLine", resourceCulture);
            }
        }
        
        public static string MenuContent {
            get {
                return ResourceManager.GetString("MenuContent", resourceCulture);
            }
        }
        
        public static string MenuCustomize {
            get {
                return ResourceManager.GetString("MenuCustomize", resourceCulture);
            }
        }
        
        public static string MenuCustomizeforReports {
            get {
                return ResourceManager.GetString("MenuCustomizeforReports", resourceCulture);
            }
        }
        
        public static string MenuDescription {
            get {
                return ResourceManager.GetString("MenuDescription", resourceCulture);
            }
        }
        
        public static string Menuitem {
            get {
                return ResourceManager.GetString("Menuitem", resourceCulture);
            }
        }
        
        public static string MenuSettings {
            get {
                return ResourceManager.GetString("MenuSettings", resourceCulture);
            }
        }
        
        public static string MenuTest {
            get {
                return ResourceManager.GetString("MenuTest", resourceCulture);
            }
        }
        
        public static string Message {
            get {
                return ResourceManager.GetString("Message", resourceCulture);
            }
        }
        
        public static string MessageBox {
            get {
                return ResourceManager.GetString("MessageBox", resourceCulture);
            }
        }
        
        public static string MessageCategories {
            get {
                return ResourceManager.GetString("MessageCategories", resourceCulture);
            }
        }
        
        public static string MessageCategory {
            get {
                return ResourceManager.GetString("MessageCategory", resourceCulture);
            }
        }
        
        public static string MessageCount {
            get {
                return ResourceManager.GetString("MessageCount", resourceCulture);
            }
        }
        
        public static string Messagelistgetsautomaticallyupdatedwithin0minutes {
            get {
                return ResourceManager.GetString("Messagelistgetsautomaticallyupdatedwithin0minutes", resourceCulture);
            }
        }
        
        public static string Messagelistgetsautomaticallyupdatedwithin30minutes {
            get {
                return ResourceManager.GetString("Messagelistgetsautomaticallyupdatedwithin30minutes", resourceCulture);
            }
        }
        
        public static string Messagelistgetsautomaticallyupdatedwithin5minutes {
            get {
                return ResourceManager.GetString("Messagelistgetsautomaticallyupdatedwithin5minutes", resourceCulture);
            }
        }
        
        public static string Messagelistgetsautomaticallyupdatedwithin60minutes {
            get {
                return ResourceManager.GetString("Messagelistgetsautomaticallyupdatedwithin60minutes", resourceCulture);
            }
        }
        
        public static string Messagelistgetsautomaticallyupdatedwithinminute {
            get {
                return ResourceManager.GetString("Messagelistgetsautomaticallyupdatedwithinminute", resourceCulture);
            }
        }
        
        public static string MessagessenttoDorlevel {
            get {
                return ResourceManager.GetString("MessagessenttoDorlevel", resourceCulture);
            }
        }
        
        public static string MessageStatus {
            get {
                return ResourceManager.GetString("MessageStatus", resourceCulture);
            }
        }
        
        public static string Messagestobeasked {
            get {
                return ResourceManager.GetString("Messagestobeasked", resourceCulture);
            }
        }
        
        public static string MessagesToSend {
            get {
                return ResourceManager.GetString("MessagesToSend", resourceCulture);
            }
        }
        
        public static string MessageText {
            get {
                return ResourceManager.GetString("MessageText", resourceCulture);
            }
        }
        
        public static string MessageType {
            get {
                return ResourceManager.GetString("MessageType", resourceCulture);
            }
        }
        
        public static string MillenniumOpen {
            get {
                return ResourceManager.GetString("MillenniumOpen", resourceCulture);
            }
        }
        
        public static string Minimumpasswordlengthis {
            get {
                return ResourceManager.GetString("Minimumpasswordlengthis", resourceCulture);
            }
        }
        
        public static string Minimumusernamelengthis {
            get {
                return ResourceManager.GetString("Minimumusernamelengthis", resourceCulture);
            }
        }
        
        public static string MinPasswordLength {
            get {
                return ResourceManager.GetString("MinPasswordLength", resourceCulture);
            }
        }
        
        public static string MinUserNameLength {
            get {
                return ResourceManager.GetString("MinUserNameLength", resourceCulture);
            }
        }
        
        public static string minute {
            get {
                return ResourceManager.GetString("minute", resourceCulture);
            }
        }
        
        public static string minutes {
            get {
                return ResourceManager.GetString("minutes", resourceCulture);
            }
        }
        
        public static string Missingorextradefinedprivilegesofdefineduserswillbearranged {
            get {
                return ResourceManager.GetString("Missingorextradefinedprivilegesofdefineduserswillbearranged", resourceCulture);
            }
        }
        
        public static string MobilePhone {
            get {
                return ResourceManager.GetString("MobilePhone", resourceCulture);
            }
        }
        
        public static string MobilePhoneLookup {
            get {
                return ResourceManager.GetString("MobilePhoneLookup", resourceCulture);
            }
        }
        
        public static string ModC {
            get {
                return ResourceManager.GetString("ModC", resourceCulture);
            }
        }
        
        public static string Modifiesintegrationdate {
            get {
                return ResourceManager.GetString("Modifiesintegrationdate", resourceCulture);
            }
        }
        
        public static string ModifyFields {
            get {
                return ResourceManager.GetString("ModifyFields", resourceCulture);
            }
        }
        
        public static string ModifyintegrationDate {
            get {
                return ResourceManager.GetString("ModifyintegrationDate", resourceCulture);
            }
        }
        
        public static string Module {
            get {
                return ResourceManager.GetString("Module", resourceCulture);
            }
        }
        
        public static string Moduleandprogramprivilegesnotdefinedforuser {
            get {
                return ResourceManager.GetString("Moduleandprogramprivilegesnotdefinedforuser", resourceCulture);
            }
        }
        
        public static string ModuleAuthorizationFailed {
            get {
                return ResourceManager.GetString("ModuleAuthorizationFailed", resourceCulture);
            }
        }
        
        public static string ModuleAuthorizationFailed2 {
            get {
                return ResourceManager.GetString("ModuleAuthorizationFailed2", resourceCulture);
            }
        }
        
        public static string ModuleCodesLookup {
            get {
                return ResourceManager.GetString("ModuleCodesLookup", resourceCulture);
            }
        }
        
        public static string ModuleGroups {
            get {
                return ResourceManager.GetString("ModuleGroups", resourceCulture);
            }
        }
        
        public static string ModuleName {
            get {
                return ResourceManager.GetString("ModuleName", resourceCulture);
            }
        }
        
        public static string ModuleNo {
            get {
                return ResourceManager.GetString("ModuleNo", resourceCulture);
            }
        }
        
        public static string Modulenotfound {
            get {
                return ResourceManager.GetString("Modulenotfound", resourceCulture);
            }
        }
        
        public static string ModuleNumber {
            get {
                return ResourceManager.GetString("ModuleNumber", resourceCulture);
            }
        }
        
        public static string ModuleNumberAndName {
            get {
                return ResourceManager.GetString("ModuleNumberAndName", resourceCulture);
            }
        }
        
        public static string ModulePrivilegeswillbelisted {
            get {
                return ResourceManager.GetString("ModulePrivilegeswillbelisted", resourceCulture);
            }
        }
        
        public static string Modules {
            get {
                return ResourceManager.GetString("Modules", resourceCulture);
            }
        }
        
        public static string Monday {
            get {
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        public static string MonitorableComponents {
            get {
                return ResourceManager.GetString("MonitorableComponents", resourceCulture);
            }
        }
        
        public static string MonitorAcknowledgmentMessages {
            get {
                return ResourceManager.GetString("MonitorAcknowledgmentMessages", resourceCulture);
            }
        }
        
        public static string MonitoredComponent {
            get {
                return ResourceManager.GetString("MonitoredComponent", resourceCulture);
            }
        }
        
        public static string MonitoredComponentinfo {
            get {
                return ResourceManager.GetString("MonitoredComponentinfo", resourceCulture);
            }
        }
        
        public static string MonitoringDescription {
            get {
                return ResourceManager.GetString("MonitoringDescription", resourceCulture);
            }
        }
        
        public static string MonitoringDetailDisplaySettings {
            get {
                return ResourceManager.GetString("MonitoringDetailDisplaySettings", resourceCulture);
            }
        }
        
        public static string MonitoringDetailsDisplayControl {
            get {
                return ResourceManager.GetString("MonitoringDetailsDisplayControl", resourceCulture);
            }
        }
        
        public static string MonitoringFinishTime {
            get {
                return ResourceManager.GetString("MonitoringFinishTime", resourceCulture);
            }
        }
        
        public static string MonitoringStartDescriptioninfo {
            get {
                return ResourceManager.GetString("MonitoringStartDescriptioninfo", resourceCulture);
            }
        }
        
        public static string MonitoringStartPersonNameSurname {
            get {
                return ResourceManager.GetString("MonitoringStartPersonNameSurname", resourceCulture);
            }
        }
        
        public static string MonitoringStartTime {
            get {
                return ResourceManager.GetString("MonitoringStartTime", resourceCulture);
            }
        }
        
        public static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        public static string Monthcodemustbebetween2 {
            get {
                return ResourceManager.GetString("Monthcodemustbebetween2", resourceCulture);
            }
        }
        
        public static string Monthinterval {
            get {
                return ResourceManager.GetString("Monthinterval", resourceCulture);
            }
        }
        
        public static string Months {
            get {
                return ResourceManager.GetString("Months", resourceCulture);
            }
        }
        
        public static string more {
            get {
                return ResourceManager.GetString("more", resourceCulture);
            }
        }
        
        public static string much {
            get {
                return ResourceManager.GetString("much", resourceCulture);
            }
        }
        
        public static string Multi {
            get {
                return ResourceManager.GetString("Multi", resourceCulture);
            }
        }
        
        public static string MUnit {
            get {
                return ResourceManager.GetString("MUnit", resourceCulture);
            }
        }
        
        public static string MyShortcuts {
            get {
                return ResourceManager.GetString("MyShortcuts", resourceCulture);
            }
        }
        
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        public static string NameSur {
            get {
                return ResourceManager.GetString("NameSur", resourceCulture);
            }
        }
        
        public static string NativeError {
            get {
                return ResourceManager.GetString("NativeError", resourceCulture);
            }
        }
        
        public static string NativeErrorMessage {
            get {
                return ResourceManager.GetString("NativeErrorMessage", resourceCulture);
            }
        }
        
        public static string NavigationalShortcuts {
            get {
                return ResourceManager.GetString("NavigationalShortcuts", resourceCulture);
            }
        }
        
        public static string ndGroup {
            get {
                return ResourceManager.GetString("ndGroup", resourceCulture);
            }
        }
        
        public static string NDi {
            get {
                return ResourceManager.GetString("NDi", resourceCulture);
            }
        }
        
        public static string NDiPackageintegration {
            get {
                return ResourceManager.GetString("NDiPackageintegration", resourceCulture);
            }
        }
        
        public static string NDSModuleNo {
            get {
                return ResourceManager.GetString("NDSModuleNo", resourceCulture);
            }
        }
        
        public static string NDSProgramNo {
            get {
                return ResourceManager.GetString("NDSProgramNo", resourceCulture);
            }
        }
        
        public static string NDSType {
            get {
                return ResourceManager.GetString("NDSType", resourceCulture);
            }
        }
        
        public static string ndWeek {
            get {
                return ResourceManager.GetString("ndWeek", resourceCulture);
            }
        }
        
        public static string NetLite {
            get {
                return ResourceManager.GetString("NetLite", resourceCulture);
            }
        }
        
        public static string NetliteParameters {
            get {
                return ResourceManager.GetString("NetliteParameters", resourceCulture);
            }
        }
        
        public static string DorlevelAdvancedSecurity {
            get {
                return ResourceManager.GetString("DorlevelAdvancedSecurity", resourceCulture);
            }
        }
        
        public static string DorlevelCheckPNote {
            get {
                return ResourceManager.GetString("DorlevelCheckPNote", resourceCulture);
            }
        }
        
        public static string DorlevelDatabaseChiperKey {
            get {
                return ResourceManager.GetString("DorlevelDatabaseChiperKey", resourceCulture);
            }
        }
        
        public static string DorlevelDatabaseError {
            get {
                return ResourceManager.GetString("DorlevelDatabaseError", resourceCulture);
            }
        }
        
        public static string DorlevelDynamicCodingDesign {
            get {
                return ResourceManager.GetString("DorlevelDynamicCodingDesign", resourceCulture);
            }
        }
        
        public static string DorlevelDynamicCodingRTM {
            get {
                return ResourceManager.GetString("DorlevelDynamicCodingRTM", resourceCulture);
            }
        }
        
        public static string DorlevelEMail {
            get {
                return ResourceManager.GetString("DorlevelEMail", resourceCulture);
            }
        }
        
        public static string DorlevelESignature {
            get {
                return ResourceManager.GetString("DorlevelESignature", resourceCulture);
            }
        }
        
        public static string DorlevelESignatureoperations {
            get {
                return ResourceManager.GetString("DorlevelESignatureoperations", resourceCulture);
            }
        }
        
        public static string DorlevelExtendConnection {
            get {
                return ResourceManager.GetString("DorlevelExtendConnection", resourceCulture);
            }
        }
        
        public static string DorlevelForeignExchange {
            get {
                return ResourceManager.GetString("DorlevelForeignExchange", resourceCulture);
            }
        }
        
        public static string DorlevelGeneral {
            get {
                return ResourceManager.GetString("DorlevelGeneral", resourceCulture);
            }
        }
        
        public static string DorlevelGeneralLookup {
            get {
                return ResourceManager.GetString("DorlevelGeneralLookup", resourceCulture);
            }
        }
        
        public static string NetsisindexNumber {
            get {
                return ResourceManager.GetString("NetsisindexNumber", resourceCulture);
            }
        }
        
        public static string Netsisindexnumberalreadyused {
            get {
                return ResourceManager.GetString("Netsisindexnumberalreadyused", resourceCulture);
            }
        }
        
        public static string NetsisinternetConnection {
            get {
                return ResourceManager.GetString("NetsisinternetConnection", resourceCulture);
            }
        }
        
        public static string NetsisitemCurrentAccountAnalysis {
            get {
                return ResourceManager.GetString("NetsisitemCurrentAccountAnalysis", resourceCulture);
            }
        }
        
        public static string DorlevelJscriptSampleCode {
            get {
                return ResourceManager.GetString("DorlevelJscriptSampleCode", resourceCulture);
            }
        }
        
        public static string DorlevelLanguageOrganizer {
            get {
                return ResourceManager.GetString("DorlevelLanguageOrganizer", resourceCulture);
            }
        }
        
        public static string DorlevelLog {
            get {
                return ResourceManager.GetString("DorlevelLog", resourceCulture);
            }
        }
        
        public static string DorlevelLogBackup {
            get {
                return ResourceManager.GetString("DorlevelLogBackup", resourceCulture);
            }
        }
        
        public static string DorlevelLogReportPage {
            get {
                return ResourceManager.GetString("DorlevelLogReportPage", resourceCulture);
            }
        }
        
        public static string DorlevelMacrorecording {
            get {
                return ResourceManager.GetString("DorlevelMacrorecording", resourceCulture);
            }
        }
        
        public static string DorlevelModule {
            get {
                return ResourceManager.GetString("DorlevelModule", resourceCulture);
            }
        }
        
        public static string DorlevelOnlineWebServices {
            get {
                return ResourceManager.GetString("DorlevelOnlineWebServices", resourceCulture);
            }
        }
        
        public static string DorlevelOrder {
            get {
                return ResourceManager.GetString("DorlevelOrder", resourceCulture);
            }
        }
        
        public static string DorlevelParameters {
            get {
                return ResourceManager.GetString("DorlevelParameters", resourceCulture);
            }
        }
        
        public static string DorlevelPositionalTechnologies {
            get {
                return ResourceManager.GetString("DorlevelPositionalTechnologies", resourceCulture);
            }
        }
        
        public static string DorlevelPrograms {
            get {
                return ResourceManager.GetString("DorlevelPrograms", resourceCulture);
            }
        }
        
        public static string DorlevelReportFile {
            get {
                return ResourceManager.GetString("DorlevelReportFile", resourceCulture);
            }
        }
        
        public static string DorlevelReportWizard {
            get {
                return ResourceManager.GetString("DorlevelReportWizard", resourceCulture);
            }
        }
        
        public static string Netsisscriptcodeimprovementmedium {
            get {
                return ResourceManager.GetString("Netsisscriptcodeimprovementmedium", resourceCulture);
            }
        }
        
        public static string DorlevelScriptCodingApplication {
            get {
                return ResourceManager.GetString("DorlevelScriptCodingApplication", resourceCulture);
            }
        }
        
        public static string DorlevelSecurityError {
            get {
                return ResourceManager.GetString("DorlevelSecurityError", resourceCulture);
            }
        }
        
        public static string Netsissignatureversion {
            get {
                return ResourceManager.GetString("Netsissignatureversion", resourceCulture);
            }
        }
        
        public static string Netsissmartcardapplication {
            get {
                return ResourceManager.GetString("Netsissmartcardapplication", resourceCulture);
            }
        }
        
        public static string DorlevelSMSPassword {
            get {
                return ResourceManager.GetString("DorlevelSMSPassword", resourceCulture);
            }
        }
        
        public static string DorlevelSMSService {
            get {
                return ResourceManager.GetString("DorlevelSMSService", resourceCulture);
            }
        }
        
        public static string DorlevelUser {
            get {
                return ResourceManager.GetString("DorlevelUser", resourceCulture);
            }
        }
        
        public static string Netsisusercannotbedeleted {
            get {
                return ResourceManager.GetString("Netsisusercannotbedeleted", resourceCulture);
            }
        }
        
        public static string DorlevelUserControl {
            get {
                return ResourceManager.GetString("DorlevelUserControl", resourceCulture);
            }
        }
        
        public static string DorlevelUserName {
            get {
                return ResourceManager.GetString("DorlevelUserName", resourceCulture);
            }
        }
        
        public static string DorlevelUserNo {
            get {
                return ResourceManager.GetString("DorlevelUserNo", resourceCulture);
            }
        }
        
        public static string DorlevelVBScriptSampleCode {
            get {
                return ResourceManager.GetString("DorlevelVBScriptSampleCode", resourceCulture);
            }
        }
        
        public static string DorlevelVisaSecurity {
            get {
                return ResourceManager.GetString("DorlevelVisaSecurity", resourceCulture);
            }
        }
        
        public static string NetUsrCServiceNumber {
            get {
                return ResourceManager.GetString("NetUsrCServiceNumber", resourceCulture);
            }
        }
        
        public static string NetWeight {
            get {
                return ResourceManager.GetString("NetWeight", resourceCulture);
            }
        }
        
        public static string Network {
            get {
                return ResourceManager.GetString("Network", resourceCulture);
            }
        }
        
        public static string NetYapifilewillbedeletedandrecreated {
            get {
                return ResourceManager.GetString("NetYapifilewillbedeletedandrecreated", resourceCulture);
            }
        }
        
        public static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        public static string NewAddressEntry {
            get {
                return ResourceManager.GetString("NewAddressEntry", resourceCulture);
            }
        }
        
        public static string NewCompany {
            get {
                return ResourceManager.GetString("NewCompany", resourceCulture);
            }
        }
        
        public static string NewCompanyDetail {
            get {
                return ResourceManager.GetString("NewCompanyDetail", resourceCulture);
            }
        }
        
        public static string NewConfigCode {
            get {
                return ResourceManager.GetString("NewConfigCode", resourceCulture);
            }
        }
        
        public static string NewFooter {
            get {
                return ResourceManager.GetString("NewFooter", resourceCulture);
            }
        }
        
        public static string NewHeader {
            get {
                return ResourceManager.GetString("NewHeader", resourceCulture);
            }
        }
        
        public static string NewLine {
            get {
                return ResourceManager.GetString("NewLine", resourceCulture);
            }
        }
        
        public static string NewMonitoring {
            get {
                return ResourceManager.GetString("NewMonitoring", resourceCulture);
            }
        }
        
        public static string NewPage {
            get {
                return ResourceManager.GetString("NewPage", resourceCulture);
            }
        }
        
        public static string NewPageCharacter {
            get {
                return ResourceManager.GetString("NewPageCharacter", resourceCulture);
            }
        }
        
        public static string NewPword {
            get {
                return ResourceManager.GetString("NewPword", resourceCulture);
            }
        }
        
        public static string NewRecord {
            get {
                return ResourceManager.GetString("NewRecord", resourceCulture);
            }
        }
        
        public static string NewRecordinfo {
            get {
                return ResourceManager.GetString("NewRecordinfo", resourceCulture);
            }
        }
        
        public static string NewStatementTemplate {
            get {
                return ResourceManager.GetString("NewStatementTemplate", resourceCulture);
            }
        }
        
        public static string NewTabBack {
            get {
                return ResourceManager.GetString("NewTabBack", resourceCulture);
            }
        }
        
        public static string NewTabForward {
            get {
                return ResourceManager.GetString("NewTabForward", resourceCulture);
            }
        }
        
        public static string NewTemplateinformation {
            get {
                return ResourceManager.GetString("NewTemplateinformation", resourceCulture);
            }
        }
        
        public static string NewUserName {
            get {
                return ResourceManager.GetString("NewUserName", resourceCulture);
            }
        }
        
        public static string NewUserNo {
            get {
                return ResourceManager.GetString("NewUserNo", resourceCulture);
            }
        }
        
        public static string NewVal {
            get {
                return ResourceManager.GetString("NewVal", resourceCulture);
            }
        }
        
        public static string NewValue {
            get {
                return ResourceManager.GetString("NewValue", resourceCulture);
            }
        }
        
        public static string NewVoucherRecordTemplate {
            get {
                return ResourceManager.GetString("NewVoucherRecordTemplate", resourceCulture);
            }
        }
        
        public static string Newyearrecordsorupdatescanbedoneincompany {
            get {
                return ResourceManager.GetString("Newyearrecordsorupdatescanbedoneincompany", resourceCulture);
            }
        }
        
        public static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        public static string NextDataPart {
            get {
                return ResourceManager.GetString("NextDataPart", resourceCulture);
            }
        }
        
        public static string NextField {
            get {
                return ResourceManager.GetString("NextField", resourceCulture);
            }
        }
        
        public static string NextMonth {
            get {
                return ResourceManager.GetString("NextMonth", resourceCulture);
            }
        }
        
        public static string NextPage {
            get {
                return ResourceManager.GetString("NextPage", resourceCulture);
            }
        }
        
        public static string NextRecord {
            get {
                return ResourceManager.GetString("NextRecord", resourceCulture);
            }
        }
        
        public static string Nextsearch {
            get {
                return ResourceManager.GetString("Nextsearch", resourceCulture);
            }
        }
        
        public static string NextWeek {
            get {
                return ResourceManager.GetString("NextWeek", resourceCulture);
            }
        }
        
        public static string NextYear {
            get {
                return ResourceManager.GetString("NextYear", resourceCulture);
            }
        }
        
        public static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        public static string No3consecutivecharactersofusernameallowedinpassword {
            get {
                return ResourceManager.GetString("No3consecutivecharactersofusernameallowedinpassword", resourceCulture);
            }
        }
        
        public static string Noblanksallowedinpassword {
            get {
                return ResourceManager.GetString("Noblanksallowedinpassword", resourceCulture);
            }
        }
        
        public static string Nocolumnthathasnumericalvaluefoundattheselectedarea {
            get {
                return ResourceManager.GetString("Nocolumnthathasnumericalvaluefoundattheselectedarea", resourceCulture);
            }
        }
        
        public static string Nodateindefinedfields {
            get {
                return ResourceManager.GetString("Nodateindefinedfields", resourceCulture);
            }
        }
        
        public static string Nodeleteprivileges {
            get {
                return ResourceManager.GetString("Nodeleteprivileges", resourceCulture);
            }
        }
        
        public static string Noentitydefinitionfoundforselectedcompany {
            get {
                return ResourceManager.GetString("Noentitydefinitionfoundforselectedcompany", resourceCulture);
            }
        }
        
        public static string Noheadquarterbranchdefinitionfoundforentity {
            get {
                return ResourceManager.GetString("Noheadquarterbranchdefinitionfoundforentity", resourceCulture);
            }
        }
        
        public static string Nohelpfilefoundforthispackage {
            get {
                return ResourceManager.GetString("Nohelpfilefoundforthispackage", resourceCulture);
            }
        }
        
        public static string NohelpinformationfoundfortheactivewindowYouwillbedirectedtothestandardpage {
            get {
                return ResourceManager.GetString("NohelpinformationfoundfortheactivewindowYouwillbedirectedtothestandardpage", resourceCulture);
            }
        }
        
        public static string Noimcompletetransactionexist {
            get {
                return ResourceManager.GetString("Noimcompletetransactionexist", resourceCulture);
            }
        }
        
        public static string NoIncompleteDocument {
            get {
                return ResourceManager.GetString("NoIncompleteDocument", resourceCulture);
            }
        }
        
        public static string NoinfoFoundForGivenReport {
            get {
                return ResourceManager.GetString("NoinfoFoundForGivenReport", resourceCulture);
            }
        }
        
        public static string Noinsertprivileges {
            get {
                return ResourceManager.GetString("Noinsertprivileges", resourceCulture);
            }
        }
        
        public static string Nominator {
            get {
                return ResourceManager.GetString("Nominator", resourceCulture);
            }
        }
        
        public static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        public static string Nonullpasswordentry {
            get {
                return ResourceManager.GetString("Nonullpasswordentry", resourceCulture);
            }
        }
        
        public static string Nonumericalvaluefoundattheselectedareatocreateachart {
            get {
                return ResourceManager.GetString("Nonumericalvaluefoundattheselectedareatocreateachart", resourceCulture);
            }
        }
        
        public static string Nooperationprivileges {
            get {
                return ResourceManager.GetString("Nooperationprivileges", resourceCulture);
            }
        }
        
        public static string NoPrintZeros {
            get {
                return ResourceManager.GetString("NoPrintZeros", resourceCulture);
            }
        }
        
        public static string NoRecordFoundWithGivenParameters {
            get {
                return ResourceManager.GetString("NoRecordFoundWithGivenParameters", resourceCulture);
            }
        }
        
        public static string NorecordinKulParamtable {
            get {
                return ResourceManager.GetString("NorecordinKulParamtable", resourceCulture);
            }
        }
        
        public static string Normalimage {
            get {
                return ResourceManager.GetString("Normalimage", resourceCulture);
            }
        }
        
        public static string Normalmapdisplaying {
            get {
                return ResourceManager.GetString("Normalmapdisplaying", resourceCulture);
            }
        }
        
        public static string NorwegianKrone {
            get {
                return ResourceManager.GetString("NorwegianKrone", resourceCulture);
            }
        }
        
        public static string NosdatabaseobjectisfoundYoushouldrunDBUpdateandlastsetdocumentsapplication {
            get {
                return ResourceManager.GetString("NosdatabaseobjectisfoundYoushouldrunDBUpdateandlastsetdocumentsapplication", resourceCulture);
            }
        }
        
        public static string Noselectprivileges {
            get {
                return ResourceManager.GetString("Noselectprivileges", resourceCulture);
            }
        }
        
        public static string Nosinglecharacterallowedtorepeat3timesinarowinpassword {
            get {
                return ResourceManager.GetString("Nosinglecharacterallowedtorepeat3timesinarowinpassword", resourceCulture);
            }
        }
        
        public static string Nosourceinformationfound {
            get {
                return ResourceManager.GetString("Nosourceinformationfound", resourceCulture);
            }
        }
        
        public static string not {
            get {
                return ResourceManager.GetString("not", resourceCulture);
            }
        }
        
        public static string Notenoughdatatoplotachart {
            get {
                return ResourceManager.GetString("Notenoughdatatoplotachart", resourceCulture);
            }
        }
        
        public static string NotEqual {
            get {
                return ResourceManager.GetString("NotEqual", resourceCulture);
            }
        }
        
        public static string NotFilterable {
            get {
                return ResourceManager.GetString("NotFilterable", resourceCulture);
            }
        }
        
        public static string NotifiedviaHTML {
            get {
                return ResourceManager.GetString("NotifiedviaHTML", resourceCulture);
            }
        }
        
        public static string NotifiedviaMail {
            get {
                return ResourceManager.GetString("NotifiedviaMail", resourceCulture);
            }
        }
        
        public static string NotifiedviaSMS {
            get {
                return ResourceManager.GetString("NotifiedviaSMS", resourceCulture);
            }
        }
        
        public static string Notlike {
            get {
                return ResourceManager.GetString("Notlike", resourceCulture);
            }
        }
        
        public static string NotReady {
            get {
                return ResourceManager.GetString("NotReady", resourceCulture);
            }
        }
        
        public static string NotSelectable {
            get {
                return ResourceManager.GetString("NotSelectable", resourceCulture);
            }
        }
        
        public static string NotSortable {
            get {
                return ResourceManager.GetString("NotSortable", resourceCulture);
            }
        }
        
        public static string NotValidAsTCIdentityNo {
            get {
                return ResourceManager.GetString("NotValidAsTCIdentityNo", resourceCulture);
            }
        }
        
        public static string Noupdateprivileges {
            get {
                return ResourceManager.GetString("Noupdateprivileges", resourceCulture);
            }
        }
        
        public static string Nouserlastnameallowedinpassword {
            get {
                return ResourceManager.GetString("Nouserlastnameallowedinpassword", resourceCulture);
            }
        }
        
        public static string Nousernameorlastnameallowedinpassword {
            get {
                return ResourceManager.GetString("Nousernameorlastnameallowedinpassword", resourceCulture);
            }
        }
        
        public static string Nousernamesallowedinpassword {
            get {
                return ResourceManager.GetString("Nousernamesallowedinpassword", resourceCulture);
            }
        }
        
        public static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }
        
        public static string nsorguAiklama {
            get {
                return ResourceManager.GetString("nsorguAiklama", resourceCulture);
            }
        }
        
        public static string nsorgulamadakullanilantUmsahalarindeerlerisaklanacaktirDevametmekistiyormusunuz {
            get {
                return ResourceManager.GetString("nsorgulamadakullanilantUmsahalarindeerlerisaklanacaktirDevametmekistiyormusunuz", resourceCulture);
            }
        }
        
        public static string nsorgulamadakullanilantUmsahalarindeerlerisaklandiOkubutonunukullanaraksaklanansondeerlerigeriyUkleyebilirsiniz {
            get {
                return ResourceManager.GetString("nsorgulamadakullanilantUmsahalarindeerlerisaklandiOkubutonunukullanaraksaklanansondeerlerigeriyUkleyebilirsiniz", resourceCulture);
            }
        }
        
        public static string nsorgutaslaiiinfarklibiraiklamabilgisigirmekistermisiniz {
            get {
                return ResourceManager.GetString("nsorgutaslaiiinfarklibiraiklamabilgisigirmekistermisiniz", resourceCulture);
            }
        }
        
        public static string nsorgutaslainaaitaiklamabilgisinideiştirebilmekiinaiklamahUcresindeifttiklamanizgerekmektedir {
            get {
                return ResourceManager.GetString("nsorgutaslainaaitaiklamabilgisinideiştirebilmekiinaiklamahUcresindeifttiklamanizgerekmektedir", resourceCulture);
            }
        }
        
        public static string nsorguTaslaklaris {
            get {
                return ResourceManager.GetString("nsorguTaslaklaris", resourceCulture);
            }
        }
        
        public static string NTUserName {
            get {
                return ResourceManager.GetString("NTUserName", resourceCulture);
            }
        }
        
        public static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }
        
        public static string NumberedList {
            get {
                return ResourceManager.GetString("NumberedList", resourceCulture);
            }
        }
        
        public static string NumberGroupSeparator {
            get {
                return ResourceManager.GetString("NumberGroupSeparator", resourceCulture);
            }
        }
        
        public static string NumberofCopies {
            get {
                return ResourceManager.GetString("NumberofCopies", resourceCulture);
            }
        }
    }
}
