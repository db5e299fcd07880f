namespace Dorlevel.Framework.Resource.Resx {
    using System;
    
    
    public partial class CommonResx_en {
        
        public static string Underline {
            get {
                return ResourceManager.GetString("Underline", resourceCulture);
            }
        }
        
        public static string Underlined {
            get {
                return ResourceManager.GetString("Underlined", resourceCulture);
            }
        }
        
        public static string Undo {
            get {
                return ResourceManager.GetString("Undo", resourceCulture);
            }
        }
        
        public static string UnfreezePanes {
            get {
                return ResourceManager.GetString("UnfreezePanes", resourceCulture);
            }
        }
        
        public static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        public static string unknown {
            get {
                return ResourceManager.GetString("unknown", resourceCulture);
            }
        }
        
        public static string UnlimitedinternetUser {
            get {
                return ResourceManager.GetString("UnlimitedinternetUser", resourceCulture);
            }
        }
        
        public static string UnlockUser {
            get {
                return ResourceManager.GetString("UnlockUser", resourceCulture);
            }
        }
        
        public static string Unread {
            get {
                return ResourceManager.GetString("Unread", resourceCulture);
            }
        }
        
        public static string Unselected {
            get {
                return ResourceManager.GetString("Unselected", resourceCulture);
            }
        }
        
        public static string Up {
            get {
                return ResourceManager.GetString("Up", resourceCulture);
            }
        }
        
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        public static string UpdateAccess {
            get {
                return ResourceManager.GetString("UpdateAccess", resourceCulture);
            }
        }
        
        public static string UpdateAllinflationRates {
            get {
                return ResourceManager.GetString("UpdateAllinflationRates", resourceCulture);
            }
        }
        
        public static string UpdateCascade {
            get {
                return ResourceManager.GetString("UpdateCascade", resourceCulture);
            }
        }
        
        public static string Updatecoordinateinformation {
            get {
                return ResourceManager.GetString("Updatecoordinateinformation", resourceCulture);
            }
        }
        
        public static string UpdateCurAccaddressinformation {
            get {
                return ResourceManager.GetString("UpdateCurAccaddressinformation", resourceCulture);
            }
        }
        
        public static string Updated {
            get {
                return ResourceManager.GetString("Updated", resourceCulture);
            }
        }
        
        public static string UpdateDate {
            get {
                return ResourceManager.GetString("UpdateDate", resourceCulture);
            }
        }
        
        public static string Updatedondate0byuser {
            get {
                return ResourceManager.GetString("Updatedondate0byuser", resourceCulture);
            }
        }
        
        public static string Updatelogondetail {
            get {
                return ResourceManager.GetString("Updatelogondetail", resourceCulture);
            }
        }
        
        public static string UpdateonstatementreferencekeyswillbedoneModuleprogramentrywillbeavailableafterupdatehasbeendone {
            get {
                return ResourceManager.GetString("UpdateonstatementreferencekeyswillbedoneModuleprogramentrywillbeavailableafterupdatehasbee" +
                        "ndone", resourceCulture);
            }
        }
        
        public static string UpdateOptions {
            get {
                return ResourceManager.GetString("UpdateOptions", resourceCulture);
            }
        }
        
        public static string UpdateswillbesavedAreyousure {
            get {
                return ResourceManager.GetString("UpdateswillbesavedAreyousure", resourceCulture);
            }
        }
        
        public static string UpdateType {
            get {
                return ResourceManager.GetString("UpdateType", resourceCulture);
            }
        }
        
        public static string Updatingsatellitepicture {
            get {
                return ResourceManager.GetString("Updatingsatellitepicture", resourceCulture);
            }
        }
        
        public static string USDollar {
            get {
                return ResourceManager.GetString("USDollar", resourceCulture);
            }
        }
        
        public static string Useanimationduringselection {
            get {
                return ResourceManager.GetString("Useanimationduringselection", resourceCulture);
            }
        }
        
        public static string UseCodeboxtodefineanewcode {
            get {
                return ResourceManager.GetString("UseCodeboxtodefineanewcode", resourceCulture);
            }
        }
        
        public static string UseF8keytofindintext {
            get {
                return ResourceManager.GetString("UseF8keytofindintext", resourceCulture);
            }
        }
        
        public static string UseinSearch {
            get {
                return ResourceManager.GetString("UseinSearch", resourceCulture);
            }
        }
        
        public static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        public static string UserAccounts {
            get {
                return ResourceManager.GetString("UserAccounts", resourceCulture);
            }
        }
        
        public static string UserAndModulePrivilegesDefinition {
            get {
                return ResourceManager.GetString("UserAndModulePrivilegesDefinition", resourceCulture);
            }
        }
        
        public static string UserAndPrivilegesDefinition {
            get {
                return ResourceManager.GetString("UserAndPrivilegesDefinition", resourceCulture);
            }
        }
        
        public static string UserBasedFilterReport {
            get {
                return ResourceManager.GetString("UserBasedFilterReport", resourceCulture);
            }
        }
        
        public static string Userbasedlocking {
            get {
                return ResourceManager.GetString("Userbasedlocking", resourceCulture);
            }
        }
        
        public static string UserCode {
            get {
                return ResourceManager.GetString("UserCode", resourceCulture);
            }
        }
        
        public static string Usercodemustbebiggerthan0 {
            get {
                return ResourceManager.GetString("Usercodemustbebiggerthan0", resourceCulture);
            }
        }
        
        public static string UserCodesLookup {
            get {
                return ResourceManager.GetString("UserCodesLookup", resourceCulture);
            }
        }
        
        public static string Usercodeundefined {
            get {
                return ResourceManager.GetString("Usercodeundefined", resourceCulture);
            }
        }
        
        public static string UserCopy {
            get {
                return ResourceManager.GetString("UserCopy", resourceCulture);
            }
        }
        
        public static string UserDefinedOperations {
            get {
                return ResourceManager.GetString("UserDefinedOperations", resourceCulture);
            }
        }
        
        public static string Userdefinedscreentitlecount {
            get {
                return ResourceManager.GetString("Userdefinedscreentitlecount", resourceCulture);
            }
        }
        
        public static string UserDefinition {
            get {
                return ResourceManager.GetString("UserDefinition", resourceCulture);
            }
        }
        
        public static string UserDefinitions {
            get {
                return ResourceManager.GetString("UserDefinitions", resourceCulture);
            }
        }
        
        public static string UserEMailDefinitions {
            get {
                return ResourceManager.GetString("UserEMailDefinitions", resourceCulture);
            }
        }
        
        public static string UserFilterDefinitionOperations {
            get {
                return ResourceManager.GetString("UserFilterDefinitionOperations", resourceCulture);
            }
        }
        
        public static string UserGroup {
            get {
                return ResourceManager.GetString("UserGroup", resourceCulture);
            }
        }
        
        public static string UserGroupLookup {
            get {
                return ResourceManager.GetString("UserGroupLookup", resourceCulture);
            }
        }
        
        public static string UserGroupRecords {
            get {
                return ResourceManager.GetString("UserGroupRecords", resourceCulture);
            }
        }
        
        public static string UseriD {
            get {
                return ResourceManager.GetString("UseriD", resourceCulture);
            }
        }
        
        public static string UseriDRange {
            get {
                return ResourceManager.GetString("UseriDRange", resourceCulture);
            }
        }
        
        public static string Userinfoforrecord {
            get {
                return ResourceManager.GetString("Userinfoforrecord", resourceCulture);
            }
        }
        
        public static string Userinformation {
            get {
                return ResourceManager.GetString("Userinformation", resourceCulture);
            }
        }
        
        public static string userisdefined {
            get {
                return ResourceManager.GetString("userisdefined", resourceCulture);
            }
        }
        
        public static string UserLockoutDate {
            get {
                return ResourceManager.GetString("UserLockoutDate", resourceCulture);
            }
        }
        
        public static string UserLockoutTime {
            get {
                return ResourceManager.GetString("UserLockoutTime", resourceCulture);
            }
        }
        
        public static string UserLookup {
            get {
                return ResourceManager.GetString("UserLookup", resourceCulture);
            }
        }
        
        public static string UserMenu {
            get {
                return ResourceManager.GetString("UserMenu", resourceCulture);
            }
        }
        
        public static string Usermodified {
            get {
                return ResourceManager.GetString("Usermodified", resourceCulture);
            }
        }
        
        public static string UserModulePermissionsDefinition {
            get {
                return ResourceManager.GetString("UserModulePermissionsDefinition", resourceCulture);
            }
        }
        
        public static string UserModulePrivilegesDefinition {
            get {
                return ResourceManager.GetString("UserModulePrivilegesDefinition", resourceCulture);
            }
        }
        
        public static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
        
        public static string Usernameexists {
            get {
                return ResourceManager.GetString("Usernameexists", resourceCulture);
            }
        }
        
        public static string Usernamenotfound {
            get {
                return ResourceManager.GetString("Usernamenotfound", resourceCulture);
            }
        }
        
        public static string UserNoandName {
            get {
                return ResourceManager.GetString("UserNoandName", resourceCulture);
            }
        }
        
        public static string Usernotdeleted {
            get {
                return ResourceManager.GetString("Usernotdeleted", resourceCulture);
            }
        }
        
        public static string Usernotfound {
            get {
                return ResourceManager.GetString("Usernotfound", resourceCulture);
            }
        }
        
        public static string Usernotopened {
            get {
                return ResourceManager.GetString("Usernotopened", resourceCulture);
            }
        }
        
        public static string UserNumber {
            get {
                return ResourceManager.GetString("UserNumber", resourceCulture);
            }
        }
        
        public static string UserNumberforPackage {
            get {
                return ResourceManager.GetString("UserNumberforPackage", resourceCulture);
            }
        }
        
        public static string Useropened {
            get {
                return ResourceManager.GetString("Useropened", resourceCulture);
            }
        }
        
        public static string UserParameters {
            get {
                return ResourceManager.GetString("UserParameters", resourceCulture);
            }
        }
        
        public static string UserPermissions {
            get {
                return ResourceManager.GetString("UserPermissions", resourceCulture);
            }
        }
        
        public static string USERPRiViLEGES {
            get {
                return ResourceManager.GetString("USERPRiViLEGES", resourceCulture);
            }
        }
        
        public static string UserPrivilegesList {
            get {
                return ResourceManager.GetString("UserPrivilegesList", resourceCulture);
            }
        }
        
        public static string UserPrivilegesModification {
            get {
                return ResourceManager.GetString("UserPrivilegesModification", resourceCulture);
            }
        }
        
        public static string UserPrivilegesnotfound {
            get {
                return ResourceManager.GetString("UserPrivilegesnotfound", resourceCulture);
            }
        }
        
        public static string UserProgramPermissionsDefinition {
            get {
                return ResourceManager.GetString("UserProgramPermissionsDefinition", resourceCulture);
            }
        }
        
        public static string UserRecords {
            get {
                return ResourceManager.GetString("UserRecords", resourceCulture);
            }
        }
        
        public static string UserReports {
            get {
                return ResourceManager.GetString("UserReports", resourceCulture);
            }
        }
        
        public static string UserrightscouldnotbeaccessedUser {
            get {
                return ResourceManager.GetString("UserrightscouldnotbeaccessedUser", resourceCulture);
            }
        }
        
        public static string Users {
            get {
                return ResourceManager.GetString("Users", resourceCulture);
            }
        }
        
        public static string UserSettings {
            get {
                return ResourceManager.GetString("UserSettings", resourceCulture);
            }
        }
        
        public static string UseSettings {
            get {
                return ResourceManager.GetString("UseSettings", resourceCulture);
            }
        }
        
        public static string Usethispagetosharereportwithpeople {
            get {
                return ResourceManager.GetString("Usethispagetosharereportwithpeople", resourceCulture);
            }
        }
        
        public static string Usinghereyoucandefinethefieldsthatyoushallusewithinthetemplate {
            get {
                return ResourceManager.GetString("Usinghereyoucandefinethefieldsthatyoushallusewithinthetemplate", resourceCulture);
            }
        }
        
        public static string UygulamaKisitlamasi {
            get {
                return ResourceManager.GetString("UygulamaKisitlamasi", resourceCulture);
            }
        }
        
        public static string UzerindedeişiklikyaptiiniznsorgutaslaikayitlidirkayitgUncellensinmi {
            get {
                return ResourceManager.GetString("UzerindedeişiklikyaptiiniznsorgutaslaikayitlidirkayitgUncellensinmi", resourceCulture);
            }
        }
        
        public static string Valid {
            get {
                return ResourceManager.GetString("Valid", resourceCulture);
            }
        }
        
        public static string ValidaccounttypesAGM {
            get {
                return ResourceManager.GetString("ValidaccounttypesAGM", resourceCulture);
            }
        }
        
        public static string ValidcharactersforCurrentAccounttypemustbeASKTMD {
            get {
                return ResourceManager.GetString("ValidcharactersforCurrentAccounttypemustbeASKTMD", resourceCulture);
            }
        }
        
        public static string ValidCurrentAccounttypesASKTMD {
            get {
                return ResourceManager.GetString("ValidCurrentAccounttypesASKTMD", resourceCulture);
            }
        }
        
        public static string Validdocumenttypes23467 {
            get {
                return ResourceManager.GetString("Validdocumenttypes23467", resourceCulture);
            }
        }
        
        public static string ValidityBeginningDate {
            get {
                return ResourceManager.GetString("ValidityBeginningDate", resourceCulture);
            }
        }
        
        public static string ValidityEndingDate {
            get {
                return ResourceManager.GetString("ValidityEndingDate", resourceCulture);
            }
        }
        
        public static string ValidityReportbyColumns {
            get {
                return ResourceManager.GetString("ValidityReportbyColumns", resourceCulture);
            }
        }
        
        public static string ValidityTime {
            get {
                return ResourceManager.GetString("ValidityTime", resourceCulture);
            }
        }
        
        public static string ValidityValuesbyColumns {
            get {
                return ResourceManager.GetString("ValidityValuesbyColumns", resourceCulture);
            }
        }
        
        public static string ValidLoginDate {
            get {
                return ResourceManager.GetString("ValidLoginDate", resourceCulture);
            }
        }
        
        public static string ValidLoginTime {
            get {
                return ResourceManager.GetString("ValidLoginTime", resourceCulture);
            }
        }
        
        public static string ValidtypeforprojectmaybeAorM {
            get {
                return ResourceManager.GetString("ValidtypeforprojectmaybeAorM", resourceCulture);
            }
        }
        
        public static string Validvisarecord {
            get {
                return ResourceManager.GetString("Validvisarecord", resourceCulture);
            }
        }
        
        public static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        public static string Value2 {
            get {
                return ResourceManager.GetString("Value2", resourceCulture);
            }
        }
        
        public static string ValueCode {
            get {
                return ResourceManager.GetString("ValueCode", resourceCulture);
            }
        }
        
        public static string ValueDesc {
            get {
                return ResourceManager.GetString("ValueDesc", resourceCulture);
            }
        }
        
        public static string ValueEntry {
            get {
                return ResourceManager.GetString("ValueEntry", resourceCulture);
            }
        }
        
        public static string ValueIsNotValidFor {
            get {
                return ResourceManager.GetString("ValueIsNotValidFor", resourceCulture);
            }
        }
        
        public static string Valuemustbebiggerthanzero {
            get {
                return ResourceManager.GetString("Valuemustbebiggerthanzero", resourceCulture);
            }
        }
        
        public static string ValueMustBeNonNegative {
            get {
                return ResourceManager.GetString("ValueMustBeNonNegative", resourceCulture);
            }
        }
        
        public static string ValueMustBeNonZero {
            get {
                return ResourceManager.GetString("ValueMustBeNonZero", resourceCulture);
            }
        }
        
        public static string ValueMustBePositive {
            get {
                return ResourceManager.GetString("ValueMustBePositive", resourceCulture);
            }
        }
        
        public static string Values {
            get {
                return ResourceManager.GetString("Values", resourceCulture);
            }
        }
        
        public static string Valuetoobig {
            get {
                return ResourceManager.GetString("Valuetoobig", resourceCulture);
            }
        }
        
        public static string Variable {
            get {
                return ResourceManager.GetString("Variable", resourceCulture);
            }
        }
        
        public static string VATamountofpurchaseinvoice {
            get {
                return ResourceManager.GetString("VATamountofpurchaseinvoice", resourceCulture);
            }
        }
        
        public static string VATperiodinwhichdiscountingrightofthedocumentisused {
            get {
                return ResourceManager.GetString("VATperiodinwhichdiscountingrightofthedocumentisused", resourceCulture);
            }
        }
        
        public static string VATrecordtobedownloadedofthisdocumentisupdated {
            get {
                return ResourceManager.GetString("VATrecordtobedownloadedofthisdocumentisupdated", resourceCulture);
            }
        }
        
        public static string VchrNo {
            get {
                return ResourceManager.GetString("VchrNo", resourceCulture);
            }
        }
        
        public static string VchrType {
            get {
                return ResourceManager.GetString("VchrType", resourceCulture);
            }
        }
        
        public static string VCLPalette {
            get {
                return ResourceManager.GetString("VCLPalette", resourceCulture);
            }
        }
        
        public static string VeriGirişiKisayollari {
            get {
                return ResourceManager.GetString("VeriGirişiKisayollari", resourceCulture);
            }
        }
        
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        public static string Versioninfo {
            get {
                return ResourceManager.GetString("Versioninfo", resourceCulture);
            }
        }
        
        public static string VersionofthefilesusedinNetsisprograms {
            get {
                return ResourceManager.GetString("VersionofthefilesusedinNetsisprograms", resourceCulture);
            }
        }
        
        public static string View {
            get {
                return ResourceManager.GetString("View", resourceCulture);
            }
        }
        
        public static string ViewBankAccountMasterRecords {
            get {
                return ResourceManager.GetString("ViewBankAccountMasterRecords", resourceCulture);
            }
        }
        
        public static string ViewBankAccountTransactions {
            get {
                return ResourceManager.GetString("ViewBankAccountTransactions", resourceCulture);
            }
        }
        
        public static string ViewComments {
            get {
                return ResourceManager.GetString("ViewComments", resourceCulture);
            }
        }
        
        public static string ViewCurAcctransactions {
            get {
                return ResourceManager.GetString("ViewCurAcctransactions", resourceCulture);
            }
        }
        
        public static string ViewData {
            get {
                return ResourceManager.GetString("ViewData", resourceCulture);
            }
        }
        
        public static string Viewdetails {
            get {
                return ResourceManager.GetString("Viewdetails", resourceCulture);
            }
        }
        
        public static string ViewManualAccSettle {
            get {
                return ResourceManager.GetString("ViewManualAccSettle", resourceCulture);
            }
        }
        
        public static string ViewName {
            get {
                return ResourceManager.GetString("ViewName", resourceCulture);
            }
        }
        
        public static string ViewNames {
            get {
                return ResourceManager.GetString("ViewNames", resourceCulture);
            }
        }
        
        public static string ViewTheNextRecord {
            get {
                return ResourceManager.GetString("ViewTheNextRecord", resourceCulture);
            }
        }
        
        public static string ViewThePriorRecord {
            get {
                return ResourceManager.GetString("ViewThePriorRecord", resourceCulture);
            }
        }
        
        public static string ViewToReport {
            get {
                return ResourceManager.GetString("ViewToReport", resourceCulture);
            }
        }
        
        public static string Vocalize {
            get {
                return ResourceManager.GetString("Vocalize", resourceCulture);
            }
        }
        
        public static string Vocalizing {
            get {
                return ResourceManager.GetString("Vocalizing", resourceCulture);
            }
        }
        
        public static string VocalizingScriptEntries {
            get {
                return ResourceManager.GetString("VocalizingScriptEntries", resourceCulture);
            }
        }
        
        public static string VoiceRecognitionRecords {
            get {
                return ResourceManager.GetString("VoiceRecognitionRecords", resourceCulture);
            }
        }
        
        public static string VoucherNo {
            get {
                return ResourceManager.GetString("VoucherNo", resourceCulture);
            }
        }
        
        public static string VoucherRecords {
            get {
                return ResourceManager.GetString("VoucherRecords", resourceCulture);
            }
        }
        
        public static string VoucherRecordsHeaderDefinitions {
            get {
                return ResourceManager.GetString("VoucherRecordsHeaderDefinitions", resourceCulture);
            }
        }
        
        public static string VoucherRecordsitemDefinitions {
            get {
                return ResourceManager.GetString("VoucherRecordsitemDefinitions", resourceCulture);
            }
        }
        
        public static string VoucherRecordsTemplateDefinitions {
            get {
                return ResourceManager.GetString("VoucherRecordsTemplateDefinitions", resourceCulture);
            }
        }
        
        public static string VoucherRecordsTemplateList {
            get {
                return ResourceManager.GetString("VoucherRecordsTemplateList", resourceCulture);
            }
        }
        
        public static string VoucherRecordsTemplateValueEntry {
            get {
                return ResourceManager.GetString("VoucherRecordsTemplateValueEntry", resourceCulture);
            }
        }
        
        public static string VoucherRecordsTemplateValueEntryFields {
            get {
                return ResourceManager.GetString("VoucherRecordsTemplateValueEntryFields", resourceCulture);
            }
        }
        
        public static string VoucherRecordTemplates {
            get {
                return ResourceManager.GetString("VoucherRecordTemplates", resourceCulture);
            }
        }
        
        public static string VTSFormat {
            get {
                return ResourceManager.GetString("VTSFormat", resourceCulture);
            }
        }
        
        public static string WageCalculationCode {
            get {
                return ResourceManager.GetString("WageCalculationCode", resourceCulture);
            }
        }
        
        public static string WaitforForwarding {
            get {
                return ResourceManager.GetString("WaitforForwarding", resourceCulture);
            }
        }
        
        public static string WaitTimewhenStopped {
            get {
                return ResourceManager.GetString("WaitTimewhenStopped", resourceCulture);
            }
        }
        
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        public static string WebArchive {
            get {
                return ResourceManager.GetString("WebArchive", resourceCulture);
            }
        }
        
        public static string WebService {
            get {
                return ResourceManager.GetString("WebService", resourceCulture);
            }
        }
        
        public static string webserviceerrorduringrun {
            get {
                return ResourceManager.GetString("webserviceerrorduringrun", resourceCulture);
            }
        }
        
        public static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        public static string Week {
            get {
                return ResourceManager.GetString("Week", resourceCulture);
            }
        }
        
        public static string Weekinterval {
            get {
                return ResourceManager.GetString("Weekinterval", resourceCulture);
            }
        }
        
        public static string Weeks {
            get {
                return ResourceManager.GetString("Weeks", resourceCulture);
            }
        }
        
        public static string WelcometoPersonalPageDesignYoucanstartpagedesignbyselectingyourtemplate {
            get {
                return ResourceManager.GetString("WelcometoPersonalPageDesignYoucanstartpagedesignbyselectingyourtemplate", resourceCulture);
            }
        }
        
        public static string WelcometothePersonalPageDesign {
            get {
                return ResourceManager.GetString("WelcometothePersonalPageDesign", resourceCulture);
            }
        }
        
        public static string WgtTotBaseDate {
            get {
                return ResourceManager.GetString("WgtTotBaseDate", resourceCulture);
            }
        }
        
        public static string WhenyouclicktheSafeLogoutbuttonbelowyouwilllogoutoftheDorlevelVisaSecurityapplicationandyourwebsessioninformationwillbeclearedWhenyouwanttoaccessRedCodeyouwillberedirectedtotheloginpagewhereyoucanlogbackin {
            get {
                return ResourceManager.GetString("WhenyouclicktheSafeLogoutbuttonbelowyouwilllogoutoftheDorlevelVisaSecurityapplicationandyourwebsessioninformatio" +
                        "nwillbeclearedWhenyouwanttoaccessRedCodeyouwillberedirectedtotheloginpagewhereyouc" +
                        "anlogbackin", resourceCulture);
            }
        }
        
        public static string Width {
            get {
                return ResourceManager.GetString("Width", resourceCulture);
            }
        }
        
        public static string willbedeleted {
            get {
                return ResourceManager.GetString("willbedeleted", resourceCulture);
            }
        }
        
        public static string Window {
            get {
                return ResourceManager.GetString("Window", resourceCulture);
            }
        }
        
        public static string Windows {
            get {
                return ResourceManager.GetString("Windows", resourceCulture);
            }
        }
        
        public static string WindowsCommunicationFoundationWCF {
            get {
                return ResourceManager.GetString("WindowsCommunicationFoundationWCF", resourceCulture);
            }
        }
        
        public static string WindowsWorkflowWF {
            get {
                return ResourceManager.GetString("WindowsWorkflowWF", resourceCulture);
            }
        }
        
        public static string WizardDisplay {
            get {
                return ResourceManager.GetString("WizardDisplay", resourceCulture);
            }
        }
        
        public static string WordCount {
            get {
                return ResourceManager.GetString("WordCount", resourceCulture);
            }
        }
        
        public static string Wordinparenthesis {
            get {
                return ResourceManager.GetString("Wordinparenthesis", resourceCulture);
            }
        }
        
        public static string WordML {
            get {
                return ResourceManager.GetString("WordML", resourceCulture);
            }
        }
        
        public static string Wordwrap {
            get {
                return ResourceManager.GetString("Wordwrap", resourceCulture);
            }
        }
        
        public static string WorkbookName {
            get {
                return ResourceManager.GetString("WorkbookName", resourceCulture);
            }
        }
        
        public static string WorkCode {
            get {
                return ResourceManager.GetString("WorkCode", resourceCulture);
            }
        }
        
        public static string WorkOrderFilters {
            get {
                return ResourceManager.GetString("WorkOrderFilters", resourceCulture);
            }
        }
        
        public static string WorkOrderinterval {
            get {
                return ResourceManager.GetString("WorkOrderinterval", resourceCulture);
            }
        }
        
        public static string WorkSheetName {
            get {
                return ResourceManager.GetString("WorkSheetName", resourceCulture);
            }
        }
        
        public static string Wraptext {
            get {
                return ResourceManager.GetString("Wraptext", resourceCulture);
            }
        }
        
        public static string Writableversion {
            get {
                return ResourceManager.GetString("Writableversion", resourceCulture);
            }
        }
        
        public static string WriteReportstoLog {
            get {
                return ResourceManager.GetString("WriteReportstoLog", resourceCulture);
            }
        }
        
        public static string WriteScript {
            get {
                return ResourceManager.GetString("WriteScript", resourceCulture);
            }
        }
        
        public static string WriteSQL {
            get {
                return ResourceManager.GetString("WriteSQL", resourceCulture);
            }
        }
        
        public static string Writeuserfilterstothereportprintout {
            get {
                return ResourceManager.GetString("Writeuserfilterstothereportprintout", resourceCulture);
            }
        }
        
        public static string XAxisTitle {
            get {
                return ResourceManager.GetString("XAxisTitle", resourceCulture);
            }
        }
        
        public static string XColumnPreferences {
            get {
                return ResourceManager.GetString("XColumnPreferences", resourceCulture);
            }
        }
        
        public static string XLS {
            get {
                return ResourceManager.GetString("XLS", resourceCulture);
            }
        }
        
        public static string XLSX {
            get {
                return ResourceManager.GetString("XLSX", resourceCulture);
            }
        }
        
        public static string XMLFile {
            get {
                return ResourceManager.GetString("XMLFile", resourceCulture);
            }
        }
        
        public static string XPS {
            get {
                return ResourceManager.GetString("XPS", resourceCulture);
            }
        }
        
        public static string XValue {
            get {
                return ResourceManager.GetString("XValue", resourceCulture);
            }
        }
        
        public static string YAxisTitle {
            get {
                return ResourceManager.GetString("YAxisTitle", resourceCulture);
            }
        }
        
        public static string YColumnPreferences {
            get {
                return ResourceManager.GetString("YColumnPreferences", resourceCulture);
            }
        }
        
        public static string Year {
            get {
                return ResourceManager.GetString("Year", resourceCulture);
            }
        }
        
        public static string YearvaluemaybeinvalidUpdate {
            get {
                return ResourceManager.GetString("YearvaluemaybeinvalidUpdate", resourceCulture);
            }
        }
        
        public static string Yellow {
            get {
                return ResourceManager.GetString("Yellow", resourceCulture);
            }
        }
        
        public static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        public static string Yesterday {
            get {
                return ResourceManager.GetString("Yesterday", resourceCulture);
            }
        }
        
        public static string YesToAll {
            get {
                return ResourceManager.GetString("YesToAll", resourceCulture);
            }
        }
        
        public static string Youareabouttoexitcompleteddocument {
            get {
                return ResourceManager.GetString("Youareabouttoexitcompleteddocument", resourceCulture);
            }
        }
        
        public static string Youarenotabletousethisoptionasanexactsolutionforyourissuewasfound {
            get {
                return ResourceManager.GetString("Youarenotabletousethisoptionasanexactsolutionforyourissuewasfound", resourceCulture);
            }
        }
        
        public static string Youarenotconnectedtocompanys {
            get {
                return ResourceManager.GetString("Youarenotconnectedtocompanys", resourceCulture);
            }
        }
        
        public static string Youcanadjustdisplaysettingsusingthemenu {
            get {
                return ResourceManager.GetString("Youcanadjustdisplaysettingsusingthemenu", resourceCulture);
            }
        }
        
        public static string Youcanchangeyourcurrentpasswordinactiveoperationunit {
            get {
                return ResourceManager.GetString("Youcanchangeyourcurrentpasswordinactiveoperationunit", resourceCulture);
            }
        }
        
        public static string Youcanclickthepagelinksandopentheclickedpageinnewwindowsoyoucanseeifthepageistheoneyouwanttoselectashomepage {
            get {
                return ResourceManager.GetString("Youcanclickthepagelinksandopentheclickedpageinnewwindowsoyoucanseeifthepageistheon" +
                        "eyouwanttoselectashomepage", resourceCulture);
            }
        }
        
        public static string Youcandefinenewstructuringcodesfromhere {
            get {
                return ResourceManager.GetString("Youcandefinenewstructuringcodesfromhere", resourceCulture);
            }
        }
        
        public static string Youcandeleterecordsforyourcurrentbranch {
            get {
                return ResourceManager.GetString("Youcandeleterecordsforyourcurrentbranch", resourceCulture);
            }
        }
        
        public static string Youcanenteryourscriptcodehere {
            get {
                return ResourceManager.GetString("Youcanenteryourscriptcodehere", resourceCulture);
            }
        }
        
        public static string Youcanmonitorstructuringcodecontentfromhere {
            get {
                return ResourceManager.GetString("Youcanmonitorstructuringcodecontentfromhere", resourceCulture);
            }
        }
        
        public static string Youcannotdeletethiscompanyastherearecompanydetailsforit {
            get {
                return ResourceManager.GetString("Youcannotdeletethiscompanyastherearecompanydetailsforit", resourceCulture);
            }
        }
        
        public static string Youcannotdeletethiscompanydetailasthereislogininformationforit {
            get {
                return ResourceManager.GetString("Youcannotdeletethiscompanydetailasthereislogininformationforit", resourceCulture);
            }
        }
        
        public static string Youcannotselectthisasyourhomepageasyoudonothaverightstodisplaythispage {
            get {
                return ResourceManager.GetString("Youcannotselectthisasyourhomepageasyoudonothaverightstodisplaythispage", resourceCulture);
            }
        }
        
        public static string YouCanopenthestructuringwizardfromhere {
            get {
                return ResourceManager.GetString("YouCanopenthestructuringwizardfromhere", resourceCulture);
            }
        }
        
        public static string Youcanpushthesavebuttonnexttothepagelinkifyouaresuretoselectandsavethepageasyourhomepage {
            get {
                return ResourceManager.GetString("Youcanpushthesavebuttonnexttothepagelinkifyouaresuretoselectandsavethepageas" +
                        "yourhomepage", resourceCulture);
            }
        }
        
        public static string Youcanselectstructuringcodesfromthislookup {
            get {
                return ResourceManager.GetString("Youcanselectstructuringcodesfromthislookup", resourceCulture);
            }
        }
        
        public static string Youcanselectyourhomepageamongthepageslistedbelowandchangeyourpreviousselection {
            get {
                return ResourceManager.GetString("Youcanselectyourhomepageamongthepageslistedbelowandchangeyourpreviousselection", resourceCulture);
            }
        }
    }
}
