namespace Dorlevel.Framework.Resource.Resx {
    using System;
    
    
    public partial class CommonResx {

        public static string shouldbe {
            get {
                return ResourceManager.GetString("shouldbe", resourceCulture);
            }
        }
        
        public static string Show {
            get {
                return ResourceManager.GetString("Show", resourceCulture);
            }
        }
        
        public static string Showallmessages {
            get {
                return ResourceManager.GetString("Showallmessages", resourceCulture);
            }
        }
        
        public static string Showauxiliaryline {
            get {
                return ResourceManager.GetString("Showauxiliaryline", resourceCulture);
            }
        }
        
        public static string Showdefaultvalue {
            get {
                return ResourceManager.GetString("Showdefaultvalue", resourceCulture);
            }
        }
        
        public static string ShowHideBorders {
            get {
                return ResourceManager.GetString("ShowHideBorders", resourceCulture);
            }
        }
        
        public static string ShowHideLayout {
            get {
                return ResourceManager.GetString("ShowHideLayout", resourceCulture);
            }
        }
        
        public static string ShowingNRecordsOfTotal {
            get {
                return ResourceManager.GetString("ShowingNRecordsOfTotal", resourceCulture);
            }
        }
        
        public static string Showinreport {
            get {
                return ResourceManager.GetString("Showinreport", resourceCulture);
            }
        }
        
        public static string ShowMap {
            get {
                return ResourceManager.GetString("ShowMap", resourceCulture);
            }
        }
        
        public static string Showmapfromsatellite {
            get {
                return ResourceManager.GetString("Showmapfromsatellite", resourceCulture);
            }
        }
        
        public static string ShowPicturefromMap {
            get {
                return ResourceManager.GetString("ShowPicturefromMap", resourceCulture);
            }
        }
        
        public static string ShowPicturefromsatellite {
            get {
                return ResourceManager.GetString("ShowPicturefromsatellite", resourceCulture);
            }
        }
        
        public static string Showreadmessages {
            get {
                return ResourceManager.GetString("Showreadmessages", resourceCulture);
            }
        }
        
        public static string ShowSumAtReportEnd {
            get {
                return ResourceManager.GetString("ShowSumAtReportEnd", resourceCulture);
            }
        }
        
        public static string ShowthedescriptionpartsoftheDGroupcomponentsinallpages {
            get {
                return ResourceManager.GetString("ShowthedescriptionpartsoftheDGroupcomponentsinallpages", resourceCulture);
            }
        }
        
        public static string ShowthethemeheaderpartthepartwithRedcodelogoontopofallpages {
            get {
                return ResourceManager.GetString("ShowthethemeheaderpartthepartwithRedcodelogoontopofallpages", resourceCulture);
            }
        }
        
        public static string Showtitle {
            get {
                return ResourceManager.GetString("Showtitle", resourceCulture);
            }
        }
        
        public static string Showunreadmessages {
            get {
                return ResourceManager.GetString("Showunreadmessages", resourceCulture);
            }
        }
        
        public static string Shrink {
            get {
                return ResourceManager.GetString("Shrink", resourceCulture);
            }
        }
        
        public static string SicilNo {
            get {
                return ResourceManager.GetString("SicilNo", resourceCulture);
            }
        }
        
        public static string Signature {
            get {
                return ResourceManager.GetString("Signature", resourceCulture);
            }
        }
        
        public static string Signedfilename {
            get {
                return ResourceManager.GetString("Signedfilename", resourceCulture);
            }
        }
        
        public static string Signedfilenametobesaved {
            get {
                return ResourceManager.GetString("Signedfilenametobesaved", resourceCulture);
            }
        }
        
        public static string Signerinfo {
            get {
                return ResourceManager.GetString("Signerinfo", resourceCulture);
            }
        }
        
        public static string SignFile {
            get {
                return ResourceManager.GetString("SignFile", resourceCulture);
            }
        }
        
        public static string SihirbazGrUnUm {
            get {
                return ResourceManager.GetString("SihirbazGrUnUm", resourceCulture);
            }
        }
        
        public static string Single {
            get {
                return ResourceManager.GetString("Single", resourceCulture);
            }
        }
        
        public static string Singlealphanumericcharacterscannotbeusedasshortcuts {
            get {
                return ResourceManager.GetString("Singlealphanumericcharacterscannotbeusedasshortcuts", resourceCulture);
            }
        }
        
        public static string Singlefieldmustbeselectedalphanumericresultmustbereturnedinyourstatement {
            get {
                return ResourceManager.GetString("Singlefieldmustbeselectedalphanumericresultmustbereturnedinyourstatement", resourceCulture);
            }
        }
        
        public static string Singlefieldmustbeselectednumericresultmustbereturnedinyourstatement {
            get {
                return ResourceManager.GetString("Singlefieldmustbeselectednumericresultmustbereturnedinyourstatement", resourceCulture);
            }
        }
        
        public static string Singlenumericcharacterscannotbeusedasshortcuts {
            get {
                return ResourceManager.GetString("Singlenumericcharacterscannotbeusedasshortcuts", resourceCulture);
            }
        }
        
        public static string SiteCode {
            get {
                return ResourceManager.GetString("SiteCode", resourceCulture);
            }
        }
        
        public static string SiteFilterDefinitions {
            get {
                return ResourceManager.GetString("SiteFilterDefinitions", resourceCulture);
            }
        }
        
        public static string SizeByte {
            get {
                return ResourceManager.GetString("SizeByte", resourceCulture);
            }
        }
        
        public static string SkipAndLog {
            get {
                return ResourceManager.GetString("SkipAndLog", resourceCulture);
            }
        }
        
        public static string Smaller {
            get {
                return ResourceManager.GetString("Smaller", resourceCulture);
            }
        }
        
        public static string SmartSearch {
            get {
                return ResourceManager.GetString("SmartSearch", resourceCulture);
            }
        }
        
        public static string SMS {
            get {
                return ResourceManager.GetString("SMS", resourceCulture);
            }
        }
        
        public static string SMSApplicationExists {
            get {
                return ResourceManager.GetString("SMSApplicationExists", resourceCulture);
            }
        }
        
        public static string SMSParameters {
            get {
                return ResourceManager.GetString("SMSParameters", resourceCulture);
            }
        }
        
        public static string Solution {
            get {
                return ResourceManager.GetString("Solution", resourceCulture);
            }
        }
        
        public static string somerecordsofthissliparenotinportfolioortheirlaststatusarenotpending {
            get {
                return ResourceManager.GetString("somerecordsofthissliparenotinportfolioortheirlaststatusarenotpending", resourceCulture);
            }
        }
        
        public static string SON {
            get {
                return ResourceManager.GetString("SON", resourceCulture);
            }
        }
        
        public static string Sort {
            get {
                return ResourceManager.GetString("Sort", resourceCulture);
            }
        }
        
        public static string SortBy {
            get {
                return ResourceManager.GetString("SortBy", resourceCulture);
            }
        }
        
        public static string SortbyDate {
            get {
                return ResourceManager.GetString("SortbyDate", resourceCulture);
            }
        }
        
        public static string SortChangeTitleField {
            get {
                return ResourceManager.GetString("SortChangeTitleField", resourceCulture);
            }
        }
        
        public static string SortFields {
            get {
                return ResourceManager.GetString("SortFields", resourceCulture);
            }
        }
        
        public static string Sortfirsttolast {
            get {
                return ResourceManager.GetString("Sortfirsttolast", resourceCulture);
            }
        }
        
        public static string Sortlasttofirst {
            get {
                return ResourceManager.GetString("Sortlasttofirst", resourceCulture);
            }
        }
        
        public static string Sortoptions {
            get {
                return ResourceManager.GetString("Sortoptions", resourceCulture);
            }
        }
        
        public static string SourceDate {
            get {
                return ResourceManager.GetString("SourceDate", resourceCulture);
            }
        }
        
        public static string SourceFileName {
            get {
                return ResourceManager.GetString("SourceFileName", resourceCulture);
            }
        }
        
        public static string Sourceinformation {
            get {
                return ResourceManager.GetString("Sourceinformation", resourceCulture);
            }
        }
        
        public static string SourceLanguage {
            get {
                return ResourceManager.GetString("SourceLanguage", resourceCulture);
            }
        }
        
        public static string Sourcereadingerror {
            get {
                return ResourceManager.GetString("Sourcereadingerror", resourceCulture);
            }
        }
        
        public static string Space {
            get {
                return ResourceManager.GetString("Space", resourceCulture);
            }
        }
        
        public static string SpaceBetweenLabelRows {
            get {
                return ResourceManager.GetString("SpaceBetweenLabelRows", resourceCulture);
            }
        }
        
        public static string Spacebetweenrows {
            get {
                return ResourceManager.GetString("Spacebetweenrows", resourceCulture);
            }
        }
        
        public static string Spacecharacter {
            get {
                return ResourceManager.GetString("Spacecharacter", resourceCulture);
            }
        }
        
        public static string SpanishPeseta {
            get {
                return ResourceManager.GetString("SpanishPeseta", resourceCulture);
            }
        }
        
        public static string SpecialCharacter {
            get {
                return ResourceManager.GetString("SpecialCharacter", resourceCulture);
            }
        }
        
        public static string SpecialDays {
            get {
                return ResourceManager.GetString("SpecialDays", resourceCulture);
            }
        }
        
        public static string SpecialParameterDefinitions {
            get {
                return ResourceManager.GetString("SpecialParameterDefinitions", resourceCulture);
            }
        }
        
        public static string Specific {
            get {
                return ResourceManager.GetString("Specific", resourceCulture);
            }
        }
        
        public static string SpecificationDefinitionScreen {
            get {
                return ResourceManager.GetString("SpecificationDefinitionScreen", resourceCulture);
            }
        }
        
        public static string SpecificDaysofMontly {
            get {
                return ResourceManager.GetString("SpecificDaysofMontly", resourceCulture);
            }
        }
        
        public static string SpecificWeeksofMontly {
            get {
                return ResourceManager.GetString("SpecificWeeksofMontly", resourceCulture);
            }
        }
        
        public static string Specifymessagecategory {
            get {
                return ResourceManager.GetString("Specifymessagecategory", resourceCulture);
            }
        }
        
        public static string Specifymessagestatus {
            get {
                return ResourceManager.GetString("Specifymessagestatus", resourceCulture);
            }
        }
        
        public static string Specifymessagetype {
            get {
                return ResourceManager.GetString("Specifymessagetype", resourceCulture);
            }
        }
        
        public static string Specifyreadtime {
            get {
                return ResourceManager.GetString("Specifyreadtime", resourceCulture);
            }
        }
        
        public static string Specifysendtime {
            get {
                return ResourceManager.GetString("Specifysendtime", resourceCulture);
            }
        }
        
        public static string SpecifySortbyDateoption {
            get {
                return ResourceManager.GetString("SpecifySortbyDateoption", resourceCulture);
            }
        }
        
        public static string Specifythenumberofmessagetobedisplayedonthescreen {
            get {
                return ResourceManager.GetString("Specifythenumberofmessagetobedisplayedonthescreen", resourceCulture);
            }
        }
        
        public static string Specifytimeintervaltoupdatemessagelist {
            get {
                return ResourceManager.GetString("Specifytimeintervaltoupdatemessagelist", resourceCulture);
            }
        }
        
        public static string SpellCheck {
            get {
                return ResourceManager.GetString("SpellCheck", resourceCulture);
            }
        }
        
        public static string SpreadSheetML {
            get {
                return ResourceManager.GetString("SpreadSheetML", resourceCulture);
            }
        }
        
        public static string SQL {
            get {
                return ResourceManager.GetString("SQL", resourceCulture);
            }
        }
        
        public static string SQLScript {
            get {
                return ResourceManager.GetString("SQLScript", resourceCulture);
            }
        }
        
        public static string SQLstatementgivenmustbeforquerypurposes {
            get {
                return ResourceManager.GetString("SQLstatementgivenmustbeforquerypurposes", resourceCulture);
            }
        }
        
        public static string SQLstatementnotfound {
            get {
                return ResourceManager.GetString("SQLstatementnotfound", resourceCulture);
            }
        }
        
        public static string SSDFAmt {
            get {
                return ResourceManager.GetString("SSDFAmt", resourceCulture);
            }
        }
        
        public static string SSDFCode {
            get {
                return ResourceManager.GetString("SSDFCode", resourceCulture);
            }
        }
        
        public static string SSFDRate {
            get {
                return ResourceManager.GetString("SSFDRate", resourceCulture);
            }
        }
        
        public static string StandartKisitlar {
            get {
                return ResourceManager.GetString("StandartKisitlar", resourceCulture);
            }
        }
        
        public static string StandartKisitlar2 {
            get {
                return ResourceManager.GetString("StandartKisitlar2", resourceCulture);
            }
        }
        
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        public static string StartContinueProcess {
            get {
                return ResourceManager.GetString("StartContinueProcess", resourceCulture);
            }
        }
        
        public static string StartDate {
            get {
                return ResourceManager.GetString("StartDate", resourceCulture);
            }
        }
        
        public static string Started {
            get {
                return ResourceManager.GetString("Started", resourceCulture);
            }
        }
        
        public static string Startfrombeginning {
            get {
                return ResourceManager.GetString("Startfrombeginning", resourceCulture);
            }
        }
        
        public static string StartingUserName {
            get {
                return ResourceManager.GetString("StartingUserName", resourceCulture);
            }
        }
        
        public static string StartingWith {
            get {
                return ResourceManager.GetString("StartingWith", resourceCulture);
            }
        }
        
        public static string Startmacro {
            get {
                return ResourceManager.GetString("Startmacro", resourceCulture);
            }
        }
        
        public static string StartMonitoring {
            get {
                return ResourceManager.GetString("StartMonitoring", resourceCulture);
            }
        }
        
        public static string StartNewMonitoringJob {
            get {
                return ResourceManager.GetString("StartNewMonitoringJob", resourceCulture);
            }
        }
        
        public static string StartPrivilegesArrangement {
            get {
                return ResourceManager.GetString("StartPrivilegesArrangement", resourceCulture);
            }
        }
        
        public static string StartRCProfilerNewMonitoringJob {
            get {
                return ResourceManager.GetString("StartRCProfilerNewMonitoringJob", resourceCulture);
            }
        }
        
        public static string Startsoperations {
            get {
                return ResourceManager.GetString("Startsoperations", resourceCulture);
            }
        }
        
        public static string Startswith {
            get {
                return ResourceManager.GetString("Startswith", resourceCulture);
            }
        }
        
        public static string Startswithandafter {
            get {
                return ResourceManager.GetString("Startswithandafter", resourceCulture);
            }
        }
        
        public static string StartTime {
            get {
                return ResourceManager.GetString("StartTime", resourceCulture);
            }
        }
        
        public static string StartValue {
            get {
                return ResourceManager.GetString("StartValue", resourceCulture);
            }
        }
        
        public static string State {
            get {
                return ResourceManager.GetString("State", resourceCulture);
            }
        }
        
        public static string Statement {
            get {
                return ResourceManager.GetString("Statement", resourceCulture);
            }
        }
        
        public static string StatementDefinition {
            get {
                return ResourceManager.GetString("StatementDefinition", resourceCulture);
            }
        }
        
        public static string StatementHeaderDefinitions {
            get {
                return ResourceManager.GetString("StatementHeaderDefinitions", resourceCulture);
            }
        }
        
        public static string StatementitemDefinitions {
            get {
                return ResourceManager.GetString("StatementitemDefinitions", resourceCulture);
            }
        }
        
        public static string StatementRecordTemplateValueEntriesFields {
            get {
                return ResourceManager.GetString("StatementRecordTemplateValueEntriesFields", resourceCulture);
            }
        }
        
        public static string StatementTemplate {
            get {
                return ResourceManager.GetString("StatementTemplate", resourceCulture);
            }
        }
        
        public static string StatementTemplateValueEntry {
            get {
                return ResourceManager.GetString("StatementTemplateValueEntry", resourceCulture);
            }
        }
        
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        public static string StatusOptions {
            get {
                return ResourceManager.GetString("StatusOptions", resourceCulture);
            }
        }
        
        public static string stColumnTitle {
            get {
                return ResourceManager.GetString("stColumnTitle", resourceCulture);
            }
        }
        
        public static string Step2EnterFileName {
            get {
                return ResourceManager.GetString("Step2EnterFileName", resourceCulture);
            }
        }
        
        public static string Step3EnterPageHeader {
            get {
                return ResourceManager.GetString("Step3EnterPageHeader", resourceCulture);
            }
        }
        
        public static string StepSelectTemplate {
            get {
                return ResourceManager.GetString("StepSelectTemplate", resourceCulture);
            }
        }
        
        public static string stGroup {
            get {
                return ResourceManager.GetString("stGroup", resourceCulture);
            }
        }
        
        public static string stock {
            get {
                return ResourceManager.GetString("stock", resourceCulture);
            }
        }
        
        public static string stockCodedoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("stockCodedoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        public static string stockCodeexistsTransfer {
            get {
                return ResourceManager.GetString("stockCodeexistsTransfer", resourceCulture);
            }
        }
        
        public static string Stokkilitliolduuiinişlemyapamazsiniz {
            get {
                return ResourceManager.GetString("Stokkilitliolduuiinişlemyapamazsiniz", resourceCulture);
            }
        }
        
        public static string StokKoduBasilacak {
            get {
                return ResourceManager.GetString("StokKoduBasilacak", resourceCulture);
            }
        }
        
        public static string StokKodukilitliyadatanimsizişlemyapamazsiniz {
            get {
                return ResourceManager.GetString("StokKodukilitliyadatanimsizişlemyapamazsiniz", resourceCulture);
            }
        }
        
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        public static string StoppageAmount {
            get {
                return ResourceManager.GetString("StoppageAmount", resourceCulture);
            }
        }
        
        public static string StoppageCode {
            get {
                return ResourceManager.GetString("StoppageCode", resourceCulture);
            }
        }
        
        public static string StoppageEntrance {
            get {
                return ResourceManager.GetString("StoppageEntrance", resourceCulture);
            }
        }
        
        public static string StoppageRate {
            get {
                return ResourceManager.GetString("StoppageRate", resourceCulture);
            }
        }
        
        public static string Stopprocess {
            get {
                return ResourceManager.GetString("Stopprocess", resourceCulture);
            }
        }
        
        public static string StoreandOpenanewfile {
            get {
                return ResourceManager.GetString("StoreandOpenanewfile", resourceCulture);
            }
        }
        
        public static string StoredFunction {
            get {
                return ResourceManager.GetString("StoredFunction", resourceCulture);
            }
        }
        
        public static string StoredFunctionName {
            get {
                return ResourceManager.GetString("StoredFunctionName", resourceCulture);
            }
        }
        
        public static string StoredProcedure {
            get {
                return ResourceManager.GetString("StoredProcedure", resourceCulture);
            }
        }
        
        public static string StoredProcedureName {
            get {
                return ResourceManager.GetString("StoredProcedureName", resourceCulture);
            }
        }
        
        public static string Storedprocedurenamemustbeset {
            get {
                return ResourceManager.GetString("Storedprocedurenamemustbeset", resourceCulture);
            }
        }
        
        public static string Storethedocument {
            get {
                return ResourceManager.GetString("Storethedocument", resourceCulture);
            }
        }
        
        public static string Strikethrough {
            get {
                return ResourceManager.GetString("Strikethrough", resourceCulture);
            }
        }
        
        public static string stRowTitle {
            get {
                return ResourceManager.GetString("stRowTitle", resourceCulture);
            }
        }
        
        public static string StructCodeExplanation {
            get {
                return ResourceManager.GetString("StructCodeExplanation", resourceCulture);
            }
        }
        
        public static string StructDesc {
            get {
                return ResourceManager.GetString("StructDesc", resourceCulture);
            }
        }
        
        public static string StructExpDatabase {
            get {
                return ResourceManager.GetString("StructExpDatabase", resourceCulture);
            }
        }
        
        public static string StructstockCode {
            get {
                return ResourceManager.GetString("StructstockCode", resourceCulture);
            }
        }
        
        public static string StructuringCode {
            get {
                return ResourceManager.GetString("StructuringCode", resourceCulture);
            }
        }
        
        public static string StructuringCodeFilter {
            get {
                return ResourceManager.GetString("StructuringCodeFilter", resourceCulture);
            }
        }
        
        public static string StructuringCodeLookup {
            get {
                return ResourceManager.GetString("StructuringCodeLookup", resourceCulture);
            }
        }
        
        public static string Structuringcodeslookup {
            get {
                return ResourceManager.GetString("Structuringcodeslookup", resourceCulture);
            }
        }
        
        public static string Structuringcodewizard {
            get {
                return ResourceManager.GetString("Structuringcodewizard", resourceCulture);
            }
        }
        
        public static string stWeek {
            get {
                return ResourceManager.GetString("stWeek", resourceCulture);
            }
        }
        
        public static string ŞubelerHari {
            get {
                return ResourceManager.GetString("ŞubelerHari", resourceCulture);
            }
        }
        
        public static string ŞubeSeimi {
            get {
                return ResourceManager.GetString("ŞubeSeimi", resourceCulture);
            }
        }
        
        public static string Subject {
            get {
                return ResourceManager.GetString("Subject", resourceCulture);
            }
        }
        
        public static string SubmenuReagentMenuStyle {
            get {
                return ResourceManager.GetString("SubmenuReagentMenuStyle", resourceCulture);
            }
        }
        
        public static string Subscript {
            get {
                return ResourceManager.GetString("Subscript", resourceCulture);
            }
        }
        
        public static string Subtitle {
            get {
                return ResourceManager.GetString("Subtitle", resourceCulture);
            }
        }
        
        public static string SubTotal {
            get {
                return ResourceManager.GetString("SubTotal", resourceCulture);
            }
        }
        
        public static string Suggestion {
            get {
                return ResourceManager.GetString("Suggestion", resourceCulture);
            }
        }
        
        public static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        public static string Superscript {
            get {
                return ResourceManager.GetString("Superscript", resourceCulture);
            }
        }
        
        public static string SupplierNameSurnameTitle {
            get {
                return ResourceManager.GetString("SupplierNameSurnameTitle", resourceCulture);
            }
        }
        
        public static string Surname {
            get {
                return ResourceManager.GetString("Surname", resourceCulture);
            }
        }
        
        public static string SwedishKrona {
            get {
                return ResourceManager.GetString("SwedishKrona", resourceCulture);
            }
        }
        
        public static string SwissFranc {
            get {
                return ResourceManager.GetString("SwissFranc", resourceCulture);
            }
        }
        
        public static string SyrianPound {
            get {
                return ResourceManager.GetString("SyrianPound", resourceCulture);
            }
        }
        
        public static string System {
            get {
                return ResourceManager.GetString("System", resourceCulture);
            }
        }
        
        public static string SystemObject {
            get {
                return ResourceManager.GetString("SystemObject", resourceCulture);
            }
        }
        
        public static string TabDisplay {
            get {
                return ResourceManager.GetString("TabDisplay", resourceCulture);
            }
        }
        
        public static string Table {
            get {
                return ResourceManager.GetString("Table", resourceCulture);
            }
        }
        
        public static string TableName {
            get {
                return ResourceManager.GetString("TableName", resourceCulture);
            }
        }
        
        public static string Tablenamemustbeset {
            get {
                return ResourceManager.GetString("Tablenamemustbeset", resourceCulture);
            }
        }
        
        public static string TableNotOpened {
            get {
                return ResourceManager.GetString("TableNotOpened", resourceCulture);
            }
        }
        
        public static string TableParameters {
            get {
                return ResourceManager.GetString("TableParameters", resourceCulture);
            }
        }
        
        public static string TableProperties {
            get {
                return ResourceManager.GetString("TableProperties", resourceCulture);
            }
        }
        
        public static string TableRelations {
            get {
                return ResourceManager.GetString("TableRelations", resourceCulture);
            }
        }
        
        public static string Tables {
            get {
                return ResourceManager.GetString("Tables", resourceCulture);
            }
        }
        
        public static string TablesToLog {
            get {
                return ResourceManager.GetString("TablesToLog", resourceCulture);
            }
        }
        
        public static string TableType {
            get {
                return ResourceManager.GetString("TableType", resourceCulture);
            }
        }
        
        public static string TableWindow {
            get {
                return ResourceManager.GetString("TableWindow", resourceCulture);
            }
        }
        
        public static string TahsisMiktari {
            get {
                return ResourceManager.GetString("TahsisMiktari", resourceCulture);
            }
        }
        
        public static string Take2DigitBarcodeinfo {
            get {
                return ResourceManager.GetString("Take2DigitBarcodeinfo", resourceCulture);
            }
        }
        
        public static string TargetDate {
            get {
                return ResourceManager.GetString("TargetDate", resourceCulture);
            }
        }
        
        public static string TargetFileName {
            get {
                return ResourceManager.GetString("TargetFileName", resourceCulture);
            }
        }
        
        public static string TargetLang {
            get {
                return ResourceManager.GetString("TargetLang", resourceCulture);
            }
        }
        
        public static string TaskDuration {
            get {
                return ResourceManager.GetString("TaskDuration", resourceCulture);
            }
        }
        
        public static string TaskType {
            get {
                return ResourceManager.GetString("TaskType", resourceCulture);
            }
        }
        
        public static string Taxpayeridentificationnumberofthesupplieridentitynumber {
            get {
                return ResourceManager.GetString("Taxpayeridentificationnumberofthesupplieridentitynumber", resourceCulture);
            }
        }
        
        public static string TelNo {
            get {
                return ResourceManager.GetString("TelNo", resourceCulture);
            }
        }
        
        public static string TemelSet {
            get {
                return ResourceManager.GetString("TemelSet", resourceCulture);
            }
        }
        
        public static string TemplateCode {
            get {
                return ResourceManager.GetString("TemplateCode", resourceCulture);
            }
        }
        
        public static string TemplateFieldDefinitions {
            get {
                return ResourceManager.GetString("TemplateFieldDefinitions", resourceCulture);
            }
        }
        
        public static string TemplateMasterRecord {
            get {
                return ResourceManager.GetString("TemplateMasterRecord", resourceCulture);
            }
        }
        
        public static string TemplateName {
            get {
                return ResourceManager.GetString("TemplateName", resourceCulture);
            }
        }
        
        public static string Templates {
            get {
                return ResourceManager.GetString("Templates", resourceCulture);
            }
        }
        
        public static string TemplateValueMatch {
            get {
                return ResourceManager.GetString("TemplateValueMatch", resourceCulture);
            }
        }
        
        public static string TestLookup {
            get {
                return ResourceManager.GetString("TestLookup", resourceCulture);
            }
        }
        
        public static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
            }
        }
        
        public static string TextBox {
            get {
                return ResourceManager.GetString("TextBox", resourceCulture);
            }
        }
        
        public static string TextCharacterType {
            get {
                return ResourceManager.GetString("TextCharacterType", resourceCulture);
            }
        }
        
        public static string TextField {
            get {
                return ResourceManager.GetString("TextField", resourceCulture);
            }
        }
        
        public static string TextFile {
            get {
                return ResourceManager.GetString("TextFile", resourceCulture);
            }
        }
        
        public static string TextFileName {
            get {
                return ResourceManager.GetString("TextFileName", resourceCulture);
            }
        }
        
        public static string TexttoSpeechFunctions {
            get {
                return ResourceManager.GetString("TexttoSpeechFunctions", resourceCulture);
            }
        }
        
        public static string ThatContains {
            get {
                return ResourceManager.GetString("ThatContains", resourceCulture);
            }
        }
        
        public static string TheapplicationshouldnotbeendeduntiloperationhasbeendoneEntrytomoduleprogramisnotpossibleiftheoperationisnotdoneUpdatenow {
            get {
                return ResourceManager.GetString("TheapplicationshouldnotbeendeduntiloperationhasbeendoneEntrytomoduleprogramisnotpossibleiftheoperationisnotdoneUpdatenow", resourceCulture);
            }
        }
        
        public static string Thecharacterpressed {
            get {
                return ResourceManager.GetString("Thecharacterpressed", resourceCulture);
            }
        }
        
        public static string Thegreatest {
            get {
                return ResourceManager.GetString("Thegreatest", resourceCulture);
            }
        }
        
        public static string Thekeycodeforthekeycombinationpressed {
            get {
                return ResourceManager.GetString("Thekeycodeforthekeycombinationpressed", resourceCulture);
            }
        }
        
        public static string Theme {
            get {
                return ResourceManager.GetString("Theme", resourceCulture);
            }
        }
        
        public static string ThemeOptions {
            get {
                return ResourceManager.GetString("ThemeOptions", resourceCulture);
            }
        }
        
        public static string ThemeParameters {
            get {
                return ResourceManager.GetString("ThemeParameters", resourceCulture);
            }
        }
        
        public static string Theoperationwillmodifytheactiveversioninfo {
            get {
                return ResourceManager.GetString("Theoperationwillmodifytheactiveversioninfo", resourceCulture);
            }
        }
        
        public static string ThereisalreadyafilewiththisnamePleaseenteradifferentfilename {
            get {
                return ResourceManager.GetString("ThereisalreadyafilewiththisnamePleaseenteradifferentfilename", resourceCulture);
            }
        }
        
        public static string Thereisnoactiontoperforminoperationunit {
            get {
                return ResourceManager.GetString("Thereisnoactiontoperforminoperationunit", resourceCulture);
            }
        }
        
        public static string Thereisnodatatodisplay {
            get {
                return ResourceManager.GetString("Thereisnodatatodisplay", resourceCulture);
            }
        }
        
        public static string Thereisnoflowinformationforoperationunit {
            get {
                return ResourceManager.GetString("Thereisnoflowinformationforoperationunit", resourceCulture);
            }
        }
        
        public static string ThereisnoneedtodefinePermissionsforadministratoruser {
            get {
                return ResourceManager.GetString("ThereisnoneedtodefinePermissionsforadministratoruser", resourceCulture);
            }
        }
        
        public static string Thereisnonumericalcolumningrid {
            get {
                return ResourceManager.GetString("Thereisnonumericalcolumningrid", resourceCulture);
            }
        }
        
        public static string Thereisntenoughrowinclipboard {
            get {
                return ResourceManager.GetString("Thereisntenoughrowinclipboard", resourceCulture);
            }
        }
        
        public static string Theshortcutkeyyoutrytosetcannotbeusedasanactiveshortcut {
            get {
                return ResourceManager.GetString("Theshortcutkeyyoutrytosetcannotbeusedasanactiveshortcut", resourceCulture);
            }
        }
        
        public static string TheshortcutkeyyoutrytosetisalreadyusedasshortcutforanotheroperationTryanotherkeycombination {
            get {
                return ResourceManager.GetString("TheshortcutkeyyoutrytosetisalreadyusedasshortcutforanotheroperationTryanotherkeycombination", resourceCulture);
            }
        }
        
        public static string Theshortcutkeyyoutrytosetissameascurrentshortcutkey {
            get {
                return ResourceManager.GetString("Theshortcutkeyyoutrytosetissameascurrentshortcutkey", resourceCulture);
            }
        }
        
        public static string TheshortcutyouselectedisaninvalidshortcutthatisreservedbyWebbrowsers {
            get {
                return ResourceManager.GetString("TheshortcutyouselectedisaninvalidshortcutthatisreservedbyWebbrowsers", resourceCulture);
            }
        }
        
        public static string Theshortcutyouselectedisinvalid {
            get {
                return ResourceManager.GetString("Theshortcutyouselectedisinvalid", resourceCulture);
            }
        }
        
        public static string Theshortcutyouselectedisvalid {
            get {
                return ResourceManager.GetString("Theshortcutyouselectedisvalid", resourceCulture);
            }
        }
        
        public static string Thesmallest {
            get {
                return ResourceManager.GetString("Thesmallest", resourceCulture);
            }
        }
        
        public static string Thetotalcountofthevisibleoperationunitsincurrentpage {
            get {
                return ResourceManager.GetString("Thetotalcountofthevisibleoperationunitsincurrentpage", resourceCulture);
            }
        }
        
        public static string Thick {
            get {
                return ResourceManager.GetString("Thick", resourceCulture);
            }
        }
        
        public static string ThickLine {
            get {
                return ResourceManager.GetString("ThickLine", resourceCulture);
            }
        }
        
        public static string ThinLine {
            get {
                return ResourceManager.GetString("ThinLine", resourceCulture);
            }
        }
        
        public static string ThirdWeek {
            get {
                return ResourceManager.GetString("ThirdWeek", resourceCulture);
            }
        }
    }
}
