namespace Dorlevel.Framework.Resource.Resx {
    internal partial class CommonResx_az {
        
        internal static string LoginUserName {
            get {
                return ResourceManager.GetString("LoginUserName", resourceCulture);
            }
        }
        
        internal static string LogLookup {
            get {
                return ResourceManager.GetString("LogLookup", resourceCulture);
            }
        }
        
        internal static string LogName {
            get {
                return ResourceManager.GetString("LogName", resourceCulture);
            }
        }
        
        internal static string Logondetailoperations {
            get {
                return ResourceManager.GetString("Logondetailoperations", resourceCulture);
            }
        }
        
        internal static string Logondetailslist {
            get {
                return ResourceManager.GetString("Logondetailslist", resourceCulture);
            }
        }
        
        internal static string LogrecordsfirstlywillbeconvertedtoHTMLfilesandthendeletedDoyouwanttocontinue {
            get {
                return ResourceManager.GetString("LogrecordsfirstlywillbeconvertedtoHTMLfilesandthendeletedDoyouwanttocontinue", resourceCulture);
            }
        }
        
        internal static string LogtriggerslinkedtotableswillbecreatedagainDoyouwanttocontinue {
            get {
                return ResourceManager.GetString("LogtriggerslinkedtotableswillbecreatedagainDoyouwanttocontinue", resourceCulture);
            }
        }
        
        internal static string Lookfromthebeginningofthecursor {
            get {
                return ResourceManager.GetString("Lookfromthebeginningofthecursor", resourceCulture);
            }
        }
        
        internal static string Lookup {
            get {
                return ResourceManager.GetString("Lookup", resourceCulture);
            }
        }
        
        internal static string Lookup0 {
            get {
                return ResourceManager.GetString("Lookup0", resourceCulture);
            }
        }
        
        internal static string Lookup2 {
            get {
                return ResourceManager.GetString("Lookup2", resourceCulture);
            }
        }
        
        internal static string Lookup3 {
            get {
                return ResourceManager.GetString("Lookup3", resourceCulture);
            }
        }
        
        internal static string Lookup4 {
            get {
                return ResourceManager.GetString("Lookup4", resourceCulture);
            }
        }
        
        internal static string Lookup5 {
            get {
                return ResourceManager.GetString("Lookup5", resourceCulture);
            }
        }
        
        internal static string Lookup6 {
            get {
                return ResourceManager.GetString("Lookup6", resourceCulture);
            }
        }
        
        internal static string Lookup7 {
            get {
                return ResourceManager.GetString("Lookup7", resourceCulture);
            }
        }
        
        internal static string Lookup8 {
            get {
                return ResourceManager.GetString("Lookup8", resourceCulture);
            }
        }
        
        internal static string Lookup9 {
            get {
                return ResourceManager.GetString("Lookup9", resourceCulture);
            }
        }
        
        internal static string LookupTitle {
            get {
                return ResourceManager.GetString("LookupTitle", resourceCulture);
            }
        }
        
        internal static string LOther {
            get {
                return ResourceManager.GetString("LOther", resourceCulture);
            }
        }
        
        internal static string LowLevelSecurity {
            get {
                return ResourceManager.GetString("LowLevelSecurity", resourceCulture);
            }
        }
        
        internal static string LUtfenkontrolediptekrardeneyiniz {
            get {
                return ResourceManager.GetString("LUtfenkontrolediptekrardeneyiniz", resourceCulture);
            }
        }
        
        internal static string LuxembourgishFranc {
            get {
                return ResourceManager.GetString("LuxembourgishFranc", resourceCulture);
            }
        }
        
        internal static string MachineName {
            get {
                return ResourceManager.GetString("MachineName", resourceCulture);
            }
        }
        
        internal static string Machines {
            get {
                return ResourceManager.GetString("Machines", resourceCulture);
            }
        }
        
        internal static string Macro {
            get {
                return ResourceManager.GetString("Macro", resourceCulture);
            }
        }
        
        internal static string Macro0 {
            get {
                return ResourceManager.GetString("Macro0", resourceCulture);
            }
        }
        
        internal static string Macro2 {
            get {
                return ResourceManager.GetString("Macro2", resourceCulture);
            }
        }
        
        internal static string Macro3 {
            get {
                return ResourceManager.GetString("Macro3", resourceCulture);
            }
        }
        
        internal static string Macro4 {
            get {
                return ResourceManager.GetString("Macro4", resourceCulture);
            }
        }
        
        internal static string Macro5 {
            get {
                return ResourceManager.GetString("Macro5", resourceCulture);
            }
        }
        
        internal static string Macro6 {
            get {
                return ResourceManager.GetString("Macro6", resourceCulture);
            }
        }
        
        internal static string Macro7 {
            get {
                return ResourceManager.GetString("Macro7", resourceCulture);
            }
        }
        
        internal static string Macro8 {
            get {
                return ResourceManager.GetString("Macro8", resourceCulture);
            }
        }
        
        internal static string Macro9 {
            get {
                return ResourceManager.GetString("Macro9", resourceCulture);
            }
        }
        
        internal static string Macroalreadyused {
            get {
                return ResourceManager.GetString("Macroalreadyused", resourceCulture);
            }
        }
        
        internal static string Macroinformationnotextracted {
            get {
                return ResourceManager.GetString("Macroinformationnotextracted", resourceCulture);
            }
        }
        
        internal static string Macroinformationnotfound {
            get {
                return ResourceManager.GetString("Macroinformationnotfound", resourceCulture);
            }
        }
        
        internal static string MacroKey {
            get {
                return ResourceManager.GetString("MacroKey", resourceCulture);
            }
        }
        
        internal static string MacroName {
            get {
                return ResourceManager.GetString("MacroName", resourceCulture);
            }
        }
        
        internal static string Macronotcompressed {
            get {
                return ResourceManager.GetString("Macronotcompressed", resourceCulture);
            }
        }
        
        internal static string Macros {
            get {
                return ResourceManager.GetString("Macros", resourceCulture);
            }
        }
        
        internal static string Mail {
            get {
                return ResourceManager.GetString("Mail", resourceCulture);
            }
        }
        
        internal static string MainAmount {
            get {
                return ResourceManager.GetString("MainAmount", resourceCulture);
            }
        }
        
        internal static string MainMenu {
            get {
                return ResourceManager.GetString("MainMenu", resourceCulture);
            }
        }
        
        internal static string MainSecurityParameters {
            get {
                return ResourceManager.GetString("MainSecurityParameters", resourceCulture);
            }
        }
        
        internal static string MakeNewPage {
            get {
                return ResourceManager.GetString("MakeNewPage", resourceCulture);
            }
        }
        
        internal static string Manual {
            get {
                return ResourceManager.GetString("Manual", resourceCulture);
            }
        }
        
        internal static string Map {
            get {
                return ResourceManager.GetString("Map", resourceCulture);
            }
        }
        
        internal static string Maparrangement {
            get {
                return ResourceManager.GetString("Maparrangement", resourceCulture);
            }
        }
        
        internal static string MapPictureUpdate {
            get {
                return ResourceManager.GetString("MapPictureUpdate", resourceCulture);
            }
        }
        
        internal static string March {
            get {
                return ResourceManager.GetString("March", resourceCulture);
            }
        }
        
        internal static string Margins {
            get {
                return ResourceManager.GetString("Margins", resourceCulture);
            }
        }
        
        internal static string Markmessageasread {
            get {
                return ResourceManager.GetString("Markmessageasread", resourceCulture);
            }
        }
        
        internal static string Markmessageasunread {
            get {
                return ResourceManager.GetString("Markmessageasunread", resourceCulture);
            }
        }
        
        internal static string Marktheadjacentboxtoselectallusers {
            get {
                return ResourceManager.GetString("Marktheadjacentboxtoselectallusers", resourceCulture);
            }
        }
        
        internal static string MarkXaxis {
            get {
                return ResourceManager.GetString("MarkXaxis", resourceCulture);
            }
        }
        
        internal static string MarkYaxis {
            get {
                return ResourceManager.GetString("MarkYaxis", resourceCulture);
            }
        }
        
        internal static string MasterCards {
            get {
                return ResourceManager.GetString("MasterCards", resourceCulture);
            }
        }
        
        internal static string Mastercardwindowcannotbeopened {
            get {
                return ResourceManager.GetString("Mastercardwindowcannotbeopened", resourceCulture);
            }
        }
        
        internal static string Masterfieldcountexceeded {
            get {
                return ResourceManager.GetString("Masterfieldcountexceeded", resourceCulture);
            }
        }
        
        internal static string Masterfieldofsupplementaltablemustbeset {
            get {
                return ResourceManager.GetString("Masterfieldofsupplementaltablemustbeset", resourceCulture);
            }
        }
        
        internal static string MatchSmartCodes {
            get {
                return ResourceManager.GetString("MatchSmartCodes", resourceCulture);
            }
        }
        
        internal static string MaxConcurrSessions {
            get {
                return ResourceManager.GetString("MaxConcurrSessions", resourceCulture);
            }
        }
        
        internal static string maxnoofdayswithoutloginbeforedeletinguser {
            get {
                return ResourceManager.GetString("maxnoofdayswithoutloginbeforedeletinguser", resourceCulture);
            }
        }
        
        internal static string MaxUserCount {
            get {
                return ResourceManager.GetString("MaxUserCount", resourceCulture);
            }
        }
        
        internal static string May {
            get {
                return ResourceManager.GetString("May", resourceCulture);
            }
        }
        
        internal static string MeasurementUnit {
            get {
                return ResourceManager.GetString("MeasurementUnit", resourceCulture);
            }
        }
        
        internal static string MediumLevelSecurity {
            get {
                return ResourceManager.GetString("MediumLevelSecurity", resourceCulture);
            }
        }
        
        internal static string MediumThickLine {
            get {
                return ResourceManager.GetString("MediumThickLine", resourceCulture);
            }
        }
        
        internal static string MenuContent {
            get {
                return ResourceManager.GetString("MenuContent", resourceCulture);
            }
        }
        
        internal static string MenuCustomize {
            get {
                return ResourceManager.GetString("MenuCustomize", resourceCulture);
            }
        }
        
        internal static string MenuCustomizeforReports {
            get {
                return ResourceManager.GetString("MenuCustomizeforReports", resourceCulture);
            }
        }
        
        internal static string MenuDescription {
            get {
                return ResourceManager.GetString("MenuDescription", resourceCulture);
            }
        }
        
        internal static string Menuitem {
            get {
                return ResourceManager.GetString("Menuitem", resourceCulture);
            }
        }
        
        internal static string MenuSettings {
            get {
                return ResourceManager.GetString("MenuSettings", resourceCulture);
            }
        }
        
        internal static string MenuTest {
            get {
                return ResourceManager.GetString("MenuTest", resourceCulture);
            }
        }
        
        internal static string Message {
            get {
                return ResourceManager.GetString("Message", resourceCulture);
            }
        }
        
        internal static string MessageBox {
            get {
                return ResourceManager.GetString("MessageBox", resourceCulture);
            }
        }
        
        internal static string MessageCategories {
            get {
                return ResourceManager.GetString("MessageCategories", resourceCulture);
            }
        }
        
        internal static string MessageCategory {
            get {
                return ResourceManager.GetString("MessageCategory", resourceCulture);
            }
        }
        
        internal static string MessageCount {
            get {
                return ResourceManager.GetString("MessageCount", resourceCulture);
            }
        }
        
        internal static string Messagelistgetsautomaticallyupdatedwithin0minutes {
            get {
                return ResourceManager.GetString("Messagelistgetsautomaticallyupdatedwithin0minutes", resourceCulture);
            }
        }
        
        internal static string Messagelistgetsautomaticallyupdatedwithin30minutes {
            get {
                return ResourceManager.GetString("Messagelistgetsautomaticallyupdatedwithin30minutes", resourceCulture);
            }
        }
        
        internal static string Messagelistgetsautomaticallyupdatedwithin5minutes {
            get {
                return ResourceManager.GetString("Messagelistgetsautomaticallyupdatedwithin5minutes", resourceCulture);
            }
        }
        
        internal static string Messagelistgetsautomaticallyupdatedwithin60minutes {
            get {
                return ResourceManager.GetString("Messagelistgetsautomaticallyupdatedwithin60minutes", resourceCulture);
            }
        }
        
        internal static string Messagelistgetsautomaticallyupdatedwithinminute {
            get {
                return ResourceManager.GetString("Messagelistgetsautomaticallyupdatedwithinminute", resourceCulture);
            }
        }
        
        internal static string MessagessenttoDorlevel {
            get {
                return ResourceManager.GetString("MessagessenttoDorlevel", resourceCulture);
            }
        }
        
        internal static string MessageStatus {
            get {
                return ResourceManager.GetString("MessageStatus", resourceCulture);
            }
        }
        
        internal static string Messagestobeasked {
            get {
                return ResourceManager.GetString("Messagestobeasked", resourceCulture);
            }
        }
        
        internal static string MessagesToSend {
            get {
                return ResourceManager.GetString("MessagesToSend", resourceCulture);
            }
        }
        
        internal static string MessageText {
            get {
                return ResourceManager.GetString("MessageText", resourceCulture);
            }
        }
        
        internal static string MessageType {
            get {
                return ResourceManager.GetString("MessageType", resourceCulture);
            }
        }
        
        internal static string MillenniumOpen {
            get {
                return ResourceManager.GetString("MillenniumOpen", resourceCulture);
            }
        }
        
        internal static string Minimumpasswordlengthis {
            get {
                return ResourceManager.GetString("Minimumpasswordlengthis", resourceCulture);
            }
        }
        
        internal static string Minimumusernamelengthis {
            get {
                return ResourceManager.GetString("Minimumusernamelengthis", resourceCulture);
            }
        }
        
        internal static string MinPasswordLength {
            get {
                return ResourceManager.GetString("MinPasswordLength", resourceCulture);
            }
        }
        
        internal static string MinUserNameLength {
            get {
                return ResourceManager.GetString("MinUserNameLength", resourceCulture);
            }
        }
        
        internal static string minute {
            get {
                return ResourceManager.GetString("minute", resourceCulture);
            }
        }
        
        internal static string minutes {
            get {
                return ResourceManager.GetString("minutes", resourceCulture);
            }
        }
        
        internal static string Misfire {
            get {
                return ResourceManager.GetString("Misfire", resourceCulture);
            }
        }
        
        internal static string Missingorextradefinedprivilegesofdefineduserswillbearranged {
            get {
                return ResourceManager.GetString("Missingorextradefinedprivilegesofdefineduserswillbearranged", resourceCulture);
            }
        }
        
        internal static string MobilePhone {
            get {
                return ResourceManager.GetString("MobilePhone", resourceCulture);
            }
        }
        
        internal static string MobilePhoneLookup {
            get {
                return ResourceManager.GetString("MobilePhoneLookup", resourceCulture);
            }
        }
        
        internal static string ModC {
            get {
                return ResourceManager.GetString("ModC", resourceCulture);
            }
        }
        
        internal static string Modifiesintegrationdate {
            get {
                return ResourceManager.GetString("Modifiesintegrationdate", resourceCulture);
            }
        }
        
        internal static string ModifyFields {
            get {
                return ResourceManager.GetString("ModifyFields", resourceCulture);
            }
        }
        
        internal static string ModifyintegrationDate {
            get {
                return ResourceManager.GetString("ModifyintegrationDate", resourceCulture);
            }
        }
        
        internal static string Module {
            get {
                return ResourceManager.GetString("Module", resourceCulture);
            }
        }
        
        internal static string Moduleandprogramprivilegesnotdefinedforuser {
            get {
                return ResourceManager.GetString("Moduleandprogramprivilegesnotdefinedforuser", resourceCulture);
            }
        }
        
        internal static string ModuleAuthorizationFailed {
            get {
                return ResourceManager.GetString("ModuleAuthorizationFailed", resourceCulture);
            }
        }
        
        internal static string ModuleAuthorizationFailed2 {
            get {
                return ResourceManager.GetString("ModuleAuthorizationFailed2", resourceCulture);
            }
        }
        
        internal static string ModuleCodesLookup {
            get {
                return ResourceManager.GetString("ModuleCodesLookup", resourceCulture);
            }
        }
        
        internal static string ModuleGroups {
            get {
                return ResourceManager.GetString("ModuleGroups", resourceCulture);
            }
        }
        
        internal static string ModuleName {
            get {
                return ResourceManager.GetString("ModuleName", resourceCulture);
            }
        }
        
        internal static string ModuleNo {
            get {
                return ResourceManager.GetString("ModuleNo", resourceCulture);
            }
        }
        
        internal static string Modulenotfound {
            get {
                return ResourceManager.GetString("Modulenotfound", resourceCulture);
            }
        }
        
        internal static string ModuleNumber {
            get {
                return ResourceManager.GetString("ModuleNumber", resourceCulture);
            }
        }
        
        internal static string ModuleNumberAndName {
            get {
                return ResourceManager.GetString("ModuleNumberAndName", resourceCulture);
            }
        }
        
        internal static string ModulePrivilegeswillbelisted {
            get {
                return ResourceManager.GetString("ModulePrivilegeswillbelisted", resourceCulture);
            }
        }
        
        internal static string Modules {
            get {
                return ResourceManager.GetString("Modules", resourceCulture);
            }
        }
        
        internal static string Monday {
            get {
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        internal static string MonitorableComponents {
            get {
                return ResourceManager.GetString("MonitorableComponents", resourceCulture);
            }
        }
        
        internal static string MonitorAcknowledgmentMessages {
            get {
                return ResourceManager.GetString("MonitorAcknowledgmentMessages", resourceCulture);
            }
        }
        
        internal static string MonitoredComponent {
            get {
                return ResourceManager.GetString("MonitoredComponent", resourceCulture);
            }
        }
        
        internal static string MonitoredComponentinfo {
            get {
                return ResourceManager.GetString("MonitoredComponentinfo", resourceCulture);
            }
        }
        
        internal static string MonitoringDescription {
            get {
                return ResourceManager.GetString("MonitoringDescription", resourceCulture);
            }
        }
        
        internal static string MonitoringDetailDisplaySettings {
            get {
                return ResourceManager.GetString("MonitoringDetailDisplaySettings", resourceCulture);
            }
        }
        
        internal static string MonitoringDetailsDisplayControl {
            get {
                return ResourceManager.GetString("MonitoringDetailsDisplayControl", resourceCulture);
            }
        }
        
        internal static string MonitoringFinishTime {
            get {
                return ResourceManager.GetString("MonitoringFinishTime", resourceCulture);
            }
        }
        
        internal static string MonitoringStartDescriptioninfo {
            get {
                return ResourceManager.GetString("MonitoringStartDescriptioninfo", resourceCulture);
            }
        }
        
        internal static string MonitoringStartPersonNameSurname {
            get {
                return ResourceManager.GetString("MonitoringStartPersonNameSurname", resourceCulture);
            }
        }
        
        internal static string MonitoringStartTime {
            get {
                return ResourceManager.GetString("MonitoringStartTime", resourceCulture);
            }
        }
        
        internal static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        internal static string Monthcodemustbebetween2 {
            get {
                return ResourceManager.GetString("Monthcodemustbebetween2", resourceCulture);
            }
        }
        
        internal static string Monthinterval {
            get {
                return ResourceManager.GetString("Monthinterval", resourceCulture);
            }
        }
        
        internal static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }
        
        internal static string Months {
            get {
                return ResourceManager.GetString("Months", resourceCulture);
            }
        }
        
        internal static string MontlyDateType {
            get {
                return ResourceManager.GetString("MontlyDateType", resourceCulture);
            }
        }
        
        internal static string more {
            get {
                return ResourceManager.GetString("more", resourceCulture);
            }
        }
        
        internal static string much {
            get {
                return ResourceManager.GetString("much", resourceCulture);
            }
        }
        
        internal static string Multi {
            get {
                return ResourceManager.GetString("Multi", resourceCulture);
            }
        }
        
        internal static string MUnit {
            get {
                return ResourceManager.GetString("MUnit", resourceCulture);
            }
        }
        
        internal static string MyShortcuts {
            get {
                return ResourceManager.GetString("MyShortcuts", resourceCulture);
            }
        }
        
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        internal static string NameOf {
            get {
                return ResourceManager.GetString("NameOf", resourceCulture);
            }
        }
        
        internal static string NameSur {
            get {
                return ResourceManager.GetString("NameSur", resourceCulture);
            }
        }
        
        internal static string NativeError {
            get {
                return ResourceManager.GetString("NativeError", resourceCulture);
            }
        }
        
        internal static string NativeErrorMessage {
            get {
                return ResourceManager.GetString("NativeErrorMessage", resourceCulture);
            }
        }
        
        internal static string NavigationalShortcuts {
            get {
                return ResourceManager.GetString("NavigationalShortcuts", resourceCulture);
            }
        }
        
        internal static string ndGroup {
            get {
                return ResourceManager.GetString("ndGroup", resourceCulture);
            }
        }
        
        internal static string NDi {
            get {
                return ResourceManager.GetString("NDi", resourceCulture);
            }
        }
        
        internal static string NDiPackageintegration {
            get {
                return ResourceManager.GetString("NDiPackageintegration", resourceCulture);
            }
        }
        
        internal static string NDSModuleNo {
            get {
                return ResourceManager.GetString("NDSModuleNo", resourceCulture);
            }
        }
        
        internal static string NDSProgramNo {
            get {
                return ResourceManager.GetString("NDSProgramNo", resourceCulture);
            }
        }
        
        internal static string NDSType {
            get {
                return ResourceManager.GetString("NDSType", resourceCulture);
            }
        }
        
        internal static string ndWeek {
            get {
                return ResourceManager.GetString("ndWeek", resourceCulture);
            }
        }
        
        internal static string NetLite {
            get {
                return ResourceManager.GetString("NetLite", resourceCulture);
            }
        }
        
        internal static string NetliteParameters {
            get {
                return ResourceManager.GetString("NetliteParameters", resourceCulture);
            }
        }
        
        internal static string DorlevelAdvancedSecurity {
            get {
                return ResourceManager.GetString("DorlevelAdvancedSecurity", resourceCulture);
            }
        }
        
        internal static string DorlevelCheckPNote {
            get {
                return ResourceManager.GetString("DorlevelCheckPNote", resourceCulture);
            }
        }
        
        internal static string DorlevelDatabaseChiperKey {
            get {
                return ResourceManager.GetString("DorlevelDatabaseChiperKey", resourceCulture);
            }
        }
        
        internal static string DorlevelDatabaseError {
            get {
                return ResourceManager.GetString("DorlevelDatabaseError", resourceCulture);
            }
        }
        
        internal static string DorlevelDynamicCodingDesign {
            get {
                return ResourceManager.GetString("DorlevelDynamicCodingDesign", resourceCulture);
            }
        }
        
        internal static string DorlevelDynamicCodingRTM {
            get {
                return ResourceManager.GetString("DorlevelDynamicCodingRTM", resourceCulture);
            }
        }
        
        internal static string DorlevelEMail {
            get {
                return ResourceManager.GetString("DorlevelEMail", resourceCulture);
            }
        }
        
        internal static string DorlevelESignature {
            get {
                return ResourceManager.GetString("DorlevelESignature", resourceCulture);
            }
        }
        
        internal static string DorlevelESignatureoperations {
            get {
                return ResourceManager.GetString("DorlevelESignatureoperations", resourceCulture);
            }
        }
        
        internal static string DorlevelExtendConnection {
            get {
                return ResourceManager.GetString("DorlevelExtendConnection", resourceCulture);
            }
        }
        
        internal static string DorlevelForeignExchange {
            get {
                return ResourceManager.GetString("DorlevelForeignExchange", resourceCulture);
            }
        }
        
        internal static string DorlevelGeneral {
            get {
                return ResourceManager.GetString("DorlevelGeneral", resourceCulture);
            }
        }
        
        internal static string DorlevelGeneralLookup {
            get {
                return ResourceManager.GetString("DorlevelGeneralLookup", resourceCulture);
            }
        }
        
        internal static string NetsisindexNumber {
            get {
                return ResourceManager.GetString("NetsisindexNumber", resourceCulture);
            }
        }
        
        internal static string Netsisindexnumberalreadyused {
            get {
                return ResourceManager.GetString("Netsisindexnumberalreadyused", resourceCulture);
            }
        }
        
        internal static string NetsisinternetConnection {
            get {
                return ResourceManager.GetString("NetsisinternetConnection", resourceCulture);
            }
        }
        
        internal static string NetsisitemCurrentAccountAnalysis {
            get {
                return ResourceManager.GetString("NetsisitemCurrentAccountAnalysis", resourceCulture);
            }
        }
        
        internal static string DorlevelJscriptSampleCode {
            get {
                return ResourceManager.GetString("DorlevelJscriptSampleCode", resourceCulture);
            }
        }
        
        internal static string DorlevelLanguageOrganizer {
            get {
                return ResourceManager.GetString("DorlevelLanguageOrganizer", resourceCulture);
            }
        }
        
        internal static string DorlevelLog {
            get {
                return ResourceManager.GetString("DorlevelLog", resourceCulture);
            }
        }
        
        internal static string DorlevelLogBackup {
            get {
                return ResourceManager.GetString("DorlevelLogBackup", resourceCulture);
            }
        }
        
        internal static string DorlevelLogReportPage {
            get {
                return ResourceManager.GetString("DorlevelLogReportPage", resourceCulture);
            }
        }
        
        internal static string DorlevelMacrorecording {
            get {
                return ResourceManager.GetString("DorlevelMacrorecording", resourceCulture);
            }
        }
        
        internal static string DorlevelModule {
            get {
                return ResourceManager.GetString("DorlevelModule", resourceCulture);
            }
        }
        
        internal static string DorlevelOnlineWebServices {
            get {
                return ResourceManager.GetString("DorlevelOnlineWebServices", resourceCulture);
            }
        }
        
        internal static string DorlevelOrder {
            get {
                return ResourceManager.GetString("DorlevelOrder", resourceCulture);
            }
        }
        
        internal static string DorlevelParameters {
            get {
                return ResourceManager.GetString("DorlevelParameters", resourceCulture);
            }
        }
        
        internal static string DorlevelPositionalTechnologies {
            get {
                return ResourceManager.GetString("DorlevelPositionalTechnologies", resourceCulture);
            }
        }
        
        internal static string DorlevelPrograms {
            get {
                return ResourceManager.GetString("DorlevelPrograms", resourceCulture);
            }
        }
        
        internal static string DorlevelReportFile {
            get {
                return ResourceManager.GetString("DorlevelReportFile", resourceCulture);
            }
        }
        
        internal static string DorlevelReportWizard {
            get {
                return ResourceManager.GetString("DorlevelReportWizard", resourceCulture);
            }
        }
        
        internal static string Netsisscriptcodeimprovementmedium {
            get {
                return ResourceManager.GetString("Netsisscriptcodeimprovementmedium", resourceCulture);
            }
        }
        
        internal static string DorlevelScriptCodingApplication {
            get {
                return ResourceManager.GetString("DorlevelScriptCodingApplication", resourceCulture);
            }
        }
        
        internal static string DorlevelSecurityError {
            get {
                return ResourceManager.GetString("DorlevelSecurityError", resourceCulture);
            }
        }
        
        internal static string Netsissignatureversion {
            get {
                return ResourceManager.GetString("Netsissignatureversion", resourceCulture);
            }
        }
        
        internal static string Netsissmartcardapplication {
            get {
                return ResourceManager.GetString("Netsissmartcardapplication", resourceCulture);
            }
        }
        
        internal static string DorlevelSMSPassword {
            get {
                return ResourceManager.GetString("DorlevelSMSPassword", resourceCulture);
            }
        }
        
        internal static string DorlevelSMSService {
            get {
                return ResourceManager.GetString("DorlevelSMSService", resourceCulture);
            }
        }
        
        internal static string DorlevelUser {
            get {
                return ResourceManager.GetString("DorlevelUser", resourceCulture);
            }
        }
        
        internal static string Netsisusercannotbedeleted {
            get {
                return ResourceManager.GetString("Netsisusercannotbedeleted", resourceCulture);
            }
        }
        
        internal static string DorlevelUserControl {
            get {
                return ResourceManager.GetString("DorlevelUserControl", resourceCulture);
            }
        }
        
        internal static string DorlevelUserName {
            get {
                return ResourceManager.GetString("DorlevelUserName", resourceCulture);
            }
        }
        
        internal static string DorlevelUserNo {
            get {
                return ResourceManager.GetString("DorlevelUserNo", resourceCulture);
            }
        }
        
        internal static string DorlevelVBScriptSampleCode {
            get {
                return ResourceManager.GetString("DorlevelVBScriptSampleCode", resourceCulture);
            }
        }
        
        internal static string DorlevelVisaSecurity {
            get {
                return ResourceManager.GetString("DorlevelVisaSecurity", resourceCulture);
            }
        }
        
        internal static string NetUsrCServiceNumber {
            get {
                return ResourceManager.GetString("NetUsrCServiceNumber", resourceCulture);
            }
        }
        
        internal static string NetWeight {
            get {
                return ResourceManager.GetString("NetWeight", resourceCulture);
            }
        }
        
        internal static string Network {
            get {
                return ResourceManager.GetString("Network", resourceCulture);
            }
        }
        
        internal static string NetYapifilewillbedeletedandrecreated {
            get {
                return ResourceManager.GetString("NetYapifilewillbedeletedandrecreated", resourceCulture);
            }
        }
        
        internal static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        internal static string NewAddressEntry {
            get {
                return ResourceManager.GetString("NewAddressEntry", resourceCulture);
            }
        }
        
        internal static string NewCompany {
            get {
                return ResourceManager.GetString("NewCompany", resourceCulture);
            }
        }
        
        internal static string NewCompanyDetail {
            get {
                return ResourceManager.GetString("NewCompanyDetail", resourceCulture);
            }
        }
        
        internal static string NewConfigCode {
            get {
                return ResourceManager.GetString("NewConfigCode", resourceCulture);
            }
        }
        
        internal static string NewFooter {
            get {
                return ResourceManager.GetString("NewFooter", resourceCulture);
            }
        }
        
        internal static string NewHeader {
            get {
                return ResourceManager.GetString("NewHeader", resourceCulture);
            }
        }
        
        internal static string NewLine {
            get {
                return ResourceManager.GetString("NewLine", resourceCulture);
            }
        }
        
        internal static string NewMonitoring {
            get {
                return ResourceManager.GetString("NewMonitoring", resourceCulture);
            }
        }
        
        internal static string NewOf {
            get {
                return ResourceManager.GetString("NewOf", resourceCulture);
            }
        }
        
        internal static string NewPage {
            get {
                return ResourceManager.GetString("NewPage", resourceCulture);
            }
        }
        
        internal static string NewPageCharacter {
            get {
                return ResourceManager.GetString("NewPageCharacter", resourceCulture);
            }
        }
        
        internal static string NewPword {
            get {
                return ResourceManager.GetString("NewPword", resourceCulture);
            }
        }
        
        internal static string NewRecord {
            get {
                return ResourceManager.GetString("NewRecord", resourceCulture);
            }
        }
        
        internal static string NewRecordinfo {
            get {
                return ResourceManager.GetString("NewRecordinfo", resourceCulture);
            }
        }
        
        internal static string NewStatementTemplate {
            get {
                return ResourceManager.GetString("NewStatementTemplate", resourceCulture);
            }
        }
        
        internal static string NewTabBack {
            get {
                return ResourceManager.GetString("NewTabBack", resourceCulture);
            }
        }
        
        internal static string NewTabForward {
            get {
                return ResourceManager.GetString("NewTabForward", resourceCulture);
            }
        }
        
        internal static string NewTemplateinformation {
            get {
                return ResourceManager.GetString("NewTemplateinformation", resourceCulture);
            }
        }
        
        internal static string NewUserName {
            get {
                return ResourceManager.GetString("NewUserName", resourceCulture);
            }
        }
        
        internal static string NewUserNo {
            get {
                return ResourceManager.GetString("NewUserNo", resourceCulture);
            }
        }
        
        internal static string NewVal {
            get {
                return ResourceManager.GetString("NewVal", resourceCulture);
            }
        }
        
        internal static string NewValue {
            get {
                return ResourceManager.GetString("NewValue", resourceCulture);
            }
        }
        
        internal static string NewVoucherRecordTemplate {
            get {
                return ResourceManager.GetString("NewVoucherRecordTemplate", resourceCulture);
            }
        }
        
        internal static string Newyearrecordsorupdatescanbedoneincompany {
            get {
                return ResourceManager.GetString("Newyearrecordsorupdatescanbedoneincompany", resourceCulture);
            }
        }
        
        internal static string Next {
            get {
                return ResourceManager.GetString("Next", resourceCulture);
            }
        }
        
        internal static string NextDataPart {
            get {
                return ResourceManager.GetString("NextDataPart", resourceCulture);
            }
        }
    }
}
