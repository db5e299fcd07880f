namespace Dorlevel.Framework.Resource.Resx {
    using System;
    
    
    public partial class CommonResx_en {
        
        /// <summary>
        ///   Looks up a localized string similar to Space.
        /// </summary>
        public static string Space {
            get {
                return ResourceManager.GetString("Space", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Space between label rows.
        /// </summary>
        public static string SpaceBetweenLabelRows {
            get {
                return ResourceManager.GetString("SpaceBetweenLabelRows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Space between rows:.
        /// </summary>
        public static string Spacebetweenrows {
            get {
                return ResourceManager.GetString("Spacebetweenrows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ^ Space character.
        /// </summary>
        public static string Spacecharacter {
            get {
                return ResourceManager.GetString("Spacecharacter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spanish Peseta.
        /// </summary>
        public static string SpanishPeseta {
            get {
                return ResourceManager.GetString("SpanishPeseta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special&lt;BR&gt;Character:.
        /// </summary>
        public static string SpecialCharacter {
            get {
                return ResourceManager.GetString("SpecialCharacter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special days.
        /// </summary>
        public static string SpecialDays {
            get {
                return ResourceManager.GetString("SpecialDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Special Parameter Definitions.
        /// </summary>
        public static string SpecialParameterDefinitions {
            get {
                return ResourceManager.GetString("SpecialParameterDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specific.
        /// </summary>
        public static string Specific {
            get {
                return ResourceManager.GetString("Specific", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specification Definition Screen.
        /// </summary>
        public static string SpecificationDefinitionScreen {
            get {
                return ResourceManager.GetString("SpecificationDefinitionScreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify message category:.
        /// </summary>
        public static string Specifymessagecategory {
            get {
                return ResourceManager.GetString("Specifymessagecategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify message status:.
        /// </summary>
        public static string Specifymessagestatus {
            get {
                return ResourceManager.GetString("Specifymessagestatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify message type:.
        /// </summary>
        public static string Specifymessagetype {
            get {
                return ResourceManager.GetString("Specifymessagetype", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify read time interval:.
        /// </summary>
        public static string Specifyreadtime {
            get {
                return ResourceManager.GetString("Specifyreadtime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify sent time interval:.
        /// </summary>
        public static string Specifysendtime {
            get {
                return ResourceManager.GetString("Specifysendtime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify sort by date option:.
        /// </summary>
        public static string SpecifySortbyDateoption {
            get {
                return ResourceManager.GetString("SpecifySortbyDateoption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify the number of message to be displayed on the screen:.
        /// </summary>
        public static string Specifythenumberofmessagetobedisplayedonthescreen {
            get {
                return ResourceManager.GetString("Specifythenumberofmessagetobedisplayedonthescreen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Specify time interval to update message list:.
        /// </summary>
        public static string Specifytimeintervaltoupdatemessagelist {
            get {
                return ResourceManager.GetString("Specifytimeintervaltoupdatemessagelist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Spell Check.
        /// </summary>
        public static string SpellCheck {
            get {
                return ResourceManager.GetString("SpellCheck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SpreadSheetML.
        /// </summary>
        public static string SpreadSheetML {
            get {
                return ResourceManager.GetString("SpreadSheetML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL.
        /// </summary>
        public static string SQL {
            get {
                return ResourceManager.GetString("SQL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL Script.
        /// </summary>
        public static string SQLScript {
            get {
                return ResourceManager.GetString("SQLScript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL statement given must be for query purposes.
        /// </summary>
        public static string SQLstatementgivenmustbeforquerypurposes {
            get {
                return ResourceManager.GetString("SQLstatementgivenmustbeforquerypurposes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SQL statement not found.
        /// </summary>
        public static string SQLstatementnotfound {
            get {
                return ResourceManager.GetString("SQLstatementnotfound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stoppage Amount.
        /// </summary>
        public static string SSDFAmt {
            get {
                return ResourceManager.GetString("SSDFAmt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stoppage Code.
        /// </summary>
        public static string SSDFCode {
            get {
                return ResourceManager.GetString("SSDFCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stoppage Rate.
        /// </summary>
        public static string SSFDRate {
            get {
                return ResourceManager.GetString("SSFDRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standart Kısıtlar.
        /// </summary>
        public static string StandartKisitlar {
            get {
                return ResourceManager.GetString("StandartKisitlar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Standart Kısıtlar 2.
        /// </summary>
        public static string StandartKisitlar2 {
            get {
                return ResourceManager.GetString("StandartKisitlar2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start.
        /// </summary>
        public static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start/Continue process.
        /// </summary>
        public static string StartContinueProcess {
            get {
                return ResourceManager.GetString("StartContinueProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start date.
        /// </summary>
        public static string StartDate {
            get {
                return ResourceManager.GetString("StartDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start from beginning.
        /// </summary>
        public static string Startfrombeginning {
            get {
                return ResourceManager.GetString("Startfrombeginning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starting username.
        /// </summary>
        public static string StartingUserName {
            get {
                return ResourceManager.GetString("StartingUserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starting with.
        /// </summary>
        public static string StartingWith {
            get {
                return ResourceManager.GetString("StartingWith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start macro.
        /// </summary>
        public static string Startmacro {
            get {
                return ResourceManager.GetString("Startmacro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start monitoring.
        /// </summary>
        public static string StartMonitoring {
            get {
                return ResourceManager.GetString("StartMonitoring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start New Monitoring Job.
        /// </summary>
        public static string StartNewMonitoringJob {
            get {
                return ResourceManager.GetString("StartNewMonitoringJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start privileges arrangement.
        /// </summary>
        public static string StartPrivilegesArrangement {
            get {
                return ResourceManager.GetString("StartPrivilegesArrangement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start New Monitoring Job.
        /// </summary>
        public static string StartRCProfilerNewMonitoringJob {
            get {
                return ResourceManager.GetString("StartRCProfilerNewMonitoringJob", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starts operation?.
        /// </summary>
        public static string Startsoperations {
            get {
                return ResourceManager.GetString("Startsoperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starts with.
        /// </summary>
        public static string Startswith {
            get {
                return ResourceManager.GetString("Startswith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Starts with and after.
        /// </summary>
        public static string Startswithandafter {
            get {
                return ResourceManager.GetString("Startswithandafter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start time.
        /// </summary>
        public static string StartTime {
            get {
                return ResourceManager.GetString("StartTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Start value.
        /// </summary>
        public static string StartValue {
            get {
                return ResourceManager.GetString("StartValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to State.
        /// </summary>
        public static string State {
            get {
                return ResourceManager.GetString("State", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement.
        /// </summary>
        public static string Statement {
            get {
                return ResourceManager.GetString("Statement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement Definition.
        /// </summary>
        public static string StatementDefinition {
            get {
                return ResourceManager.GetString("StatementDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement Header Definitions.
        /// </summary>
        public static string StatementHeaderDefinitions {
            get {
                return ResourceManager.GetString("StatementHeaderDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement Item Definitions.
        /// </summary>
        public static string StatementitemDefinitions {
            get {
                return ResourceManager.GetString("StatementitemDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement Record Template Value Entries Fields.
        /// </summary>
        public static string StatementRecordTemplateValueEntriesFields {
            get {
                return ResourceManager.GetString("StatementRecordTemplateValueEntriesFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement Template.
        /// </summary>
        public static string StatementTemplate {
            get {
                return ResourceManager.GetString("StatementTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Statement Template Value Entry.
        /// </summary>
        public static string StatementTemplateValueEntry {
            get {
                return ResourceManager.GetString("StatementTemplateValueEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status.
        /// </summary>
        public static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Status options.
        /// </summary>
        public static string StatusOptions {
            get {
                return ResourceManager.GetString("StatusOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string stColumnTitle {
            get {
                return ResourceManager.GetString("stColumnTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter file name.
        /// </summary>
        public static string Step2EnterFileName {
            get {
                return ResourceManager.GetString("Step2EnterFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter page header.
        /// </summary>
        public static string Step3EnterPageHeader {
            get {
                return ResourceManager.GetString("Step3EnterPageHeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Template.
        /// </summary>
        public static string StepSelectTemplate {
            get {
                return ResourceManager.GetString("StepSelectTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Group.
        /// </summary>
        public static string stGroup {
            get {
                return ResourceManager.GetString("stGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stock.
        /// </summary>
        public static string stock {
            get {
                return ResourceManager.GetString("stock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stok kodu defined fields tablosunda bulunamadı..
        /// </summary>
        public static string stockCodedoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("stockCodedoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stok kodu değiştirme işlemi gerçekleştiremezsiniz! Stok kodu (transfer) var..
        /// </summary>
        public static string stockCodeexistsTransfer {
            get {
                return ResourceManager.GetString("stockCodeexistsTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stok kilitliolduğu için işlem yapamazsınız..
        /// </summary>
        public static string Stokkilitliolduuiinişlemyapamazsiniz {
            get {
                return ResourceManager.GetString("Stokkilitliolduuiinişlemyapamazsiniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stok kodu basılacak.
        /// </summary>
        public static string StokKoduBasilacak {
            get {
                return ResourceManager.GetString("StokKoduBasilacak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stok kilitli yada datanın durumu imza yada sync edildiği için işlem yapamazsınız..
        /// </summary>
        public static string StokKodukilitliyadatanimsizişlemyapamazsiniz {
            get {
                return ResourceManager.GetString("StokKodukilitliyadatanimsizişlemyapamazsiniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop.
        /// </summary>
        public static string Stop {
            get {
                return ResourceManager.GetString("Stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stoppage Amount.
        /// </summary>
        public static string StoppageAmount {
            get {
                return ResourceManager.GetString("StoppageAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stoppage Code.
        /// </summary>
        public static string StoppageCode {
            get {
                return ResourceManager.GetString("StoppageCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stoppage Entr..
        /// </summary>
        public static string StoppageEntrance {
            get {
                return ResourceManager.GetString("StoppageEntrance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stoppage Rate.
        /// </summary>
        public static string StoppageRate {
            get {
                return ResourceManager.GetString("StoppageRate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stop Process.
        /// </summary>
        public static string Stopprocess {
            get {
                return ResourceManager.GetString("Stopprocess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store and open a new file.
        /// </summary>
        public static string StoreandOpenanewfile {
            get {
                return ResourceManager.GetString("StoreandOpenanewfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stored function.
        /// </summary>
        public static string StoredFunction {
            get {
                return ResourceManager.GetString("StoredFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stored function name.
        /// </summary>
        public static string StoredFunctionName {
            get {
                return ResourceManager.GetString("StoredFunctionName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stored procedure.
        /// </summary>
        public static string StoredProcedure {
            get {
                return ResourceManager.GetString("StoredProcedure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stored procedure name.
        /// </summary>
        public static string StoredProcedureName {
            get {
                return ResourceManager.GetString("StoredProcedureName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stored procedure name must be set.
        /// </summary>
        public static string Storedprocedurenamemustbeset {
            get {
                return ResourceManager.GetString("Storedprocedurenamemustbeset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Store the document.
        /// </summary>
        public static string Storethedocument {
            get {
                return ResourceManager.GetString("Storethedocument", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Strikethrough.
        /// </summary>
        public static string Strikethrough {
            get {
                return ResourceManager.GetString("Strikethrough", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to String.
        /// </summary>
        public static string String {
            get {
                return ResourceManager.GetString("String", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string stRowTitle {
            get {
                return ResourceManager.GetString("stRowTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Structure Code Explanation.
        /// </summary>
        public static string StructCodeExplanation {
            get {
                return ResourceManager.GetString("StructCodeExplanation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Structure Name.
        /// </summary>
        public static string StructDesc {
            get {
                return ResourceManager.GetString("StructDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Structure-Explanation Database.
        /// </summary>
        public static string StructExpDatabase {
            get {
                return ResourceManager.GetString("StructExpDatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Structured stock code.
        /// </summary>
        public static string StructstockCode {
            get {
                return ResourceManager.GetString("StructstockCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Structuring Code.
        /// </summary>
        public static string StructuringCode {
            get {
                return ResourceManager.GetString("StructuringCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter Structuring Code.
        /// </summary>
        public static string StructuringCodeFilter {
            get {
                return ResourceManager.GetString("StructuringCodeFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Structuring Code Lookup.
        /// </summary>
        public static string StructuringCodeLookup {
            get {
                return ResourceManager.GetString("StructuringCodeLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Structuring codes lookup.
        /// </summary>
        public static string Structuringcodeslookup {
            get {
                return ResourceManager.GetString("Structuringcodeslookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Structuring Code Wizard.
        /// </summary>
        public static string Structuringcodewizard {
            get {
                return ResourceManager.GetString("Structuringcodewizard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Week.
        /// </summary>
        public static string stWeek {
            get {
                return ResourceManager.GetString("stWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Şubelerde Hari Bakiye.
        /// </summary>
        public static string ŞubelerHari {
            get {
                return ResourceManager.GetString("ŞubelerHari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Şube Seçimi.
        /// </summary>
        public static string ŞubeSeimi {
            get {
                return ResourceManager.GetString("ŞubeSeimi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subject.
        /// </summary>
        public static string Subject {
            get {
                return ResourceManager.GetString("Subject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Submenu:.
        /// </summary>
        public static string SubmenuReagentMenuStyle {
            get {
                return ResourceManager.GetString("SubmenuReagentMenuStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subscript.
        /// </summary>
        public static string Subscript {
            get {
                return ResourceManager.GetString("Subscript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subtitle.
        /// </summary>
        public static string Subtitle {
            get {
                return ResourceManager.GetString("Subtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subtotal.
        /// </summary>
        public static string SubTotal {
            get {
                return ResourceManager.GetString("SubTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suggestion&lt;BR&gt;.
        /// </summary>
        public static string Suggestion {
            get {
                return ResourceManager.GetString("Suggestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sunday.
        /// </summary>
        public static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Superscript.
        /// </summary>
        public static string Superscript {
            get {
                return ResourceManager.GetString("Superscript", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Supplier Name and Surname / Title.
        /// </summary>
        public static string SupplierNameSurnameTitle {
            get {
                return ResourceManager.GetString("SupplierNameSurnameTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Surname.
        /// </summary>
        public static string Surname {
            get {
                return ResourceManager.GetString("Surname", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swedish Krona.
        /// </summary>
        public static string SwedishKrona {
            get {
                return ResourceManager.GetString("SwedishKrona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Swiss Franc.
        /// </summary>
        public static string SwissFranc {
            get {
                return ResourceManager.GetString("SwissFranc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Syrian Pound.
        /// </summary>
        public static string SyrianPound {
            get {
                return ResourceManager.GetString("SyrianPound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System.
        /// </summary>
        public static string System {
            get {
                return ResourceManager.GetString("System", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to System Object.
        /// </summary>
        public static string SystemObject {
            get {
                return ResourceManager.GetString("SystemObject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab Display.
        /// </summary>
        public static string TabDisplay {
            get {
                return ResourceManager.GetString("TabDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table.
        /// </summary>
        public static string Table {
            get {
                return ResourceManager.GetString("Table", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Name.
        /// </summary>
        public static string TableName {
            get {
                return ResourceManager.GetString("TableName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table name must be set.
        /// </summary>
        public static string Tablenamemustbeset {
            get {
                return ResourceManager.GetString("Tablenamemustbeset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table is not opened.
        /// </summary>
        public static string TableNotOpened {
            get {
                return ResourceManager.GetString("TableNotOpened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Parameters.
        /// </summary>
        public static string TableParameters {
            get {
                return ResourceManager.GetString("TableParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Properties.
        /// </summary>
        public static string TableProperties {
            get {
                return ResourceManager.GetString("TableProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Relations.
        /// </summary>
        public static string TableRelations {
            get {
                return ResourceManager.GetString("TableRelations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tables.
        /// </summary>
        public static string Tables {
            get {
                return ResourceManager.GetString("Tables", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tables to log.
        /// </summary>
        public static string TablesToLog {
            get {
                return ResourceManager.GetString("TablesToLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Global Variables Type.
        /// </summary>
        public static string TableType {
            get {
                return ResourceManager.GetString("TableType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table Window.
        /// </summary>
        public static string TableWindow {
            get {
                return ResourceManager.GetString("TableWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allocated Quantity.
        /// </summary>
        public static string TahsisMiktari {
            get {
                return ResourceManager.GetString("TahsisMiktari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In order for the selected Barcode2 type to be updated correctly after editing, you need to write the required settings or queries from the development screen.
        /// </summary>
        public static string Take2DigitBarcodeinfo {
            get {
                return ResourceManager.GetString("Take2DigitBarcodeinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target date.
        /// </summary>
        public static string TargetDate {
            get {
                return ResourceManager.GetString("TargetDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Target file name.
        /// </summary>
        public static string TargetFileName {
            get {
                return ResourceManager.GetString("TargetFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Object Language.
        /// </summary>
        public static string TargetLang {
            get {
                return ResourceManager.GetString("TargetLang", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Task duration.
        /// </summary>
        public static string TaskDuration {
            get {
                return ResourceManager.GetString("TaskDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Taxpayer identification number of the supplier / identity number.
        /// </summary>
        public static string Taxpayeridentificationnumberofthesupplieridentitynumber {
            get {
                return ResourceManager.GetString("Taxpayeridentificationnumberofthesupplieridentitynumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tel No.
        /// </summary>
        public static string TelNo {
            get {
                return ResourceManager.GetString("TelNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template Code.
        /// </summary>
        public static string TemplateCode {
            get {
                return ResourceManager.GetString("TemplateCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template Field Definitions.
        /// </summary>
        public static string TemplateFieldDefinitions {
            get {
                return ResourceManager.GetString("TemplateFieldDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template Master Record.
        /// </summary>
        public static string TemplateMasterRecord {
            get {
                return ResourceManager.GetString("TemplateMasterRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template Name.
        /// </summary>
        public static string TemplateName {
            get {
                return ResourceManager.GetString("TemplateName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Templates.
        /// </summary>
        public static string Templates {
            get {
                return ResourceManager.GetString("Templates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Template value match.
        /// </summary>
        public static string TemplateValueMatch {
            get {
                return ResourceManager.GetString("TemplateValueMatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Test Lookup.
        /// </summary>
        public static string TestLookup {
            get {
                return ResourceManager.GetString("TestLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text box.
        /// </summary>
        public static string TextBox {
            get {
                return ResourceManager.GetString("TextBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text character type.
        /// </summary>
        public static string TextCharacterType {
            get {
                return ResourceManager.GetString("TextCharacterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text field.
        /// </summary>
        public static string TextField {
            get {
                return ResourceManager.GetString("TextField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text File.
        /// </summary>
        public static string TextFile {
            get {
                return ResourceManager.GetString("TextFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text file name.
        /// </summary>
        public static string TextFileName {
            get {
                return ResourceManager.GetString("TextFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text to Speech Functions.
        /// </summary>
        public static string TexttoSpeechFunctions {
            get {
                return ResourceManager.GetString("TexttoSpeechFunctions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to That Contains.
        /// </summary>
        public static string ThatContains {
            get {
                return ResourceManager.GetString("ThatContains", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The application should not be ended until operation has been done! Entry to module program is not possible if the operation is not done! Update now?.
        /// </summary>
        public static string TheapplicationshouldnotbeendeduntiloperationhasbeendoneEntrytomoduleprogramisnotpossibleiftheoperationisnotdoneUpdatenow {
            get {
                return ResourceManager.GetString("TheapplicationshouldnotbeendeduntiloperationhasbeendoneEntrytomoduleprogramisnotpossibleiftheoperationisnotdoneUpdatenow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The character pressed:.
        /// </summary>
        public static string Thecharacterpressed {
            get {
                return ResourceManager.GetString("Thecharacterpressed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The greatest.
        /// </summary>
        public static string Thegreatest {
            get {
                return ResourceManager.GetString("Thegreatest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The keycode for the key combination pressed using SHIFT, ALT and CTRL.
        /// </summary>
        public static string Thekeycodeforthekeycombinationpressed {
            get {
                return ResourceManager.GetString("Thekeycodeforthekeycombinationpressed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Theme.
        /// </summary>
        public static string Theme {
            get {
                return ResourceManager.GetString("Theme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table View Options.
        /// </summary>
        public static string ThemeOptions {
            get {
                return ResourceManager.GetString("ThemeOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Table View Parameters.
        /// </summary>
        public static string ThemeParameters {
            get {
                return ResourceManager.GetString("ThemeParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The operation will modify the active version info in the operation unit.
        /// </summary>
        public static string Theoperationwillmodifytheactiveversioninfo {
            get {
                return ResourceManager.GetString("Theoperationwillmodifytheactiveversioninfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is already a file with this name! Please enter a different file name..
        /// </summary>
        public static string ThereisalreadyafilewiththisnamePleaseenteradifferentfilename {
            get {
                return ResourceManager.GetString("ThereisalreadyafilewiththisnamePleaseenteradifferentfilename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no action to perform in operation unit.
        /// </summary>
        public static string Thereisnoactiontoperforminoperationunit {
            get {
                return ResourceManager.GetString("Thereisnoactiontoperforminoperationunit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no data to display.
        /// </summary>
        public static string Thereisnodatatodisplay {
            get {
                return ResourceManager.GetString("Thereisnodatatodisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no flow information for operation unit.
        /// </summary>
        public static string Thereisnoflowinformationforoperationunit {
            get {
                return ResourceManager.GetString("Thereisnoflowinformationforoperationunit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no need to define &apos;Permissions&apos; for administrator user.
        /// </summary>
        public static string ThereisnoneedtodefinePermissionsforadministratoruser {
            get {
                return ResourceManager.GetString("ThereisnoneedtodefinePermissionsforadministratoruser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There is no numerical column in grid.
        /// </summary>
        public static string Thereisnonumericalcolumningrid {
            get {
                return ResourceManager.GetString("Thereisnonumericalcolumningrid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to There isn&apos;t enough row in clipboard.
        /// </summary>
        public static string Thereisntenoughrowinclipboard {
            get {
                return ResourceManager.GetString("Thereisntenoughrowinclipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar To The shortcut key you try to set cannot be used as an active shortcut.
        /// </summary>
        public static string Theshortcutkeyyoutrytosetcannotbeusedasanactiveshortcut {
            get {
                return ResourceManager.GetString("Theshortcutkeyyoutrytosetcannotbeusedasanactiveshortcut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The shortcut key you try to set is already used as shortcut for another operation! Try another key combination..
        /// </summary>
        public static string TheshortcutkeyyoutrytosetisalreadyusedasshortcutforanotheroperationTryanotherkeycombination {
            get {
                return ResourceManager.GetString("TheshortcutkeyyoutrytosetisalreadyusedasshortcutforanotheroperationTryanotherkeycombination", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The shortcut key you try to set is same as current shortcut key..
        /// </summary>
        public static string Theshortcutkeyyoutrytosetissameascurrentshortcutkey {
            get {
                return ResourceManager.GetString("Theshortcutkeyyoutrytosetissameascurrentshortcutkey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar To The shortcut you selected is an invalid shortcut that is reserved by Web browsers.
        /// </summary>
        public static string TheshortcutyouselectedisaninvalidshortcutthatisreservedbyWebbrowsers {
            get {
                return ResourceManager.GetString("TheshortcutyouselectedisaninvalidshortcutthatisreservedbyWebbrowsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The shortcut you selected is invalid.
        /// </summary>
        public static string Theshortcutyouselectedisinvalid {
            get {
                return ResourceManager.GetString("Theshortcutyouselectedisinvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The shortcut you selected is valid.
        /// </summary>
        public static string Theshortcutyouselectedisvalid {
            get {
                return ResourceManager.GetString("Theshortcutyouselectedisvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The smallest.
        /// </summary>
        public static string Thesmallest {
            get {
                return ResourceManager.GetString("Thesmallest", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The total count of the visible operation units in current page.
        /// </summary>
        public static string Thetotalcountofthevisibleoperationunitsincurrentpage {
            get {
                return ResourceManager.GetString("Thetotalcountofthevisibleoperationunitsincurrentpage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to thick.
        /// </summary>
        public static string Thick {
            get {
                return ResourceManager.GetString("Thick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thick line.
        /// </summary>
        public static string ThickLine {
            get {
                return ResourceManager.GetString("ThickLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thin line.
        /// </summary>
        public static string ThinLine {
            get {
                return ResourceManager.GetString("ThinLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This design type requires item structure. So be sure the matching table for items on the Word design template exists..
        /// </summary>
        public static string ThisdesigntyperequiresitemstructureSobesurethematchingtableforitemsontheWorddesigntemplateexists {
            get {
                return ResourceManager.GetString("ThisdesigntyperequiresitemstructureSobesurethematchingtableforitemsontheWorddesigntemplateexists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This filename in use! Enter different filename..
        /// </summary>
        public static string ThisfileinuseEnterdifferentfilename {
            get {
                return ResourceManager.GetString("ThisfileinuseEnterdifferentfilename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This filename is not valid.
        /// </summary>
        public static string Thisfilenamenotvalid {
            get {
                return ResourceManager.GetString("Thisfilenamenotvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This property cannot be set in runtime mode.
        /// </summary>
        public static string Thispropertycannotbesetinruntimemode {
            get {
                return ResourceManager.GetString("Thispropertycannotbesetinruntimemode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar To This record is in the portfolio and it has return status! So quantity cannot be reduced!.
        /// </summary>
        public static string Thisrecordisintheportfolioandithasreturnstatus {
            get {
                return ResourceManager.GetString("Thisrecordisintheportfolioandithasreturnstatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This wizard is used for the ‘Batch configuration of products’..
        /// </summary>
        public static string Thiswizardisusedforthebatchconfigurationofproducts {
            get {
                return ResourceManager.GetString("Thiswizardisusedforthebatchconfigurationofproducts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Three.
        /// </summary>
        public static string Three {
            get {
                return ResourceManager.GetString("Three", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        public static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Week.
        /// </summary>
        public static string thWeek {
            get {
                return ResourceManager.GetString("thWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tile.
        /// </summary>
        public static string Tile {
            get {
                return ResourceManager.GetString("Tile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tile horizontally.
        /// </summary>
        public static string TileHorizontally {
            get {
                return ResourceManager.GetString("TileHorizontally", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tile vertically.
        /// </summary>
        public static string TileVertically {
            get {
                return ResourceManager.GetString("TileVertically", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time interval.
        /// </summary>
        public static string Timeinterval {
            get {
                return ResourceManager.GetString("Timeinterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        public static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To be closed.
        /// </summary>
        public static string TobeClosed {
            get {
                return ResourceManager.GetString("TobeClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Today.
        /// </summary>
        public static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type of data to search for (Filters).
        /// </summary>
        public static string tofilters {
            get {
                return ResourceManager.GetString("tofilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tomorrow.
        /// </summary>
        public static string Tomorrow {
            get {
                return ResourceManager.GetString("Tomorrow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tools.
        /// </summary>
        public static string Tools {
            get {
                return ResourceManager.GetString("Tools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Too many cells formatted. Unable to proceed with action.
        /// </summary>
        public static string Toomanycellsformatted {
            get {
                return ResourceManager.GetString("Toomanycellsformatted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top.
        /// </summary>
        public static string Top {
            get {
                return ResourceManager.GetString("Top", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top align vertically.
        /// </summary>
        public static string Topalignvertically {
            get {
                return ResourceManager.GetString("Topalignvertically", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top and Bottom Margins.
        /// </summary>
        public static string TopandBottomMargins {
            get {
                return ResourceManager.GetString("TopandBottomMargins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total.
        /// </summary>
        public static string ToplamPanel {
            get {
                return ResourceManager.GetString("ToplamPanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top of Page.
        /// </summary>
        public static string TopofPage {
            get {
                return ResourceManager.GetString("TopofPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top title.
        /// </summary>
        public static string Toptitle {
            get {
                return ResourceManager.GetString("Toptitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to to row.
        /// </summary>
        public static string torow {
            get {
                return ResourceManager.GetString("torow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Amount.
        /// </summary>
        public static string TotalAmnt {
            get {
                return ResourceManager.GetString("TotalAmnt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total comment count.
        /// </summary>
        public static string Totalcommentcount {
            get {
                return ResourceManager.GetString("Totalcommentcount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Fields.
        /// </summary>
        public static string TotalFields {
            get {
                return ResourceManager.GetString("TotalFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Operation.
        /// </summary>
        public static string TotalOperation {
            get {
                return ResourceManager.GetString("TotalOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Pages.
        /// </summary>
        public static string TotalPage {
            get {
                return ResourceManager.GetString("TotalPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Pages.
        /// </summary>
        public static string TotalPages {
            get {
                return ResourceManager.GetString("TotalPages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Quantity.
        /// </summary>
        public static string TotalQuantity {
            get {
                return ResourceManager.GetString("TotalQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Totals.
        /// </summary>
        public static string Totals {
            get {
                return ResourceManager.GetString("Totals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To Whom it May Concern.
        /// </summary>
        public static string Towhomitmayconcern {
            get {
                return ResourceManager.GetString("Towhomitmayconcern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction info.
        /// </summary>
        public static string Transactioninfo {
            get {
                return ResourceManager.GetString("Transactioninfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Type.
        /// </summary>
        public static string TransactionType {
            get {
                return ResourceManager.GetString("TransactionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer cannot be done while distribution applications running at pocketpc! Please end the pocketpc program.
        /// </summary>
        public static string TransfercannotbedonewhiledistributionapplicationsrunningatpocketpcPleaseendthepocketpcprogram {
            get {
                return ResourceManager.GetString("TransfercannotbedonewhiledistributionapplicationsrunningatpocketpcPleaseendthepocketpcprogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transferring data to target application.
        /// </summary>
        public static string Transferringdatatotargetapplication {
            get {
                return ResourceManager.GetString("Transferringdatatotargetapplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transferring detail information.
        /// </summary>
        public static string Transferringdetailinformation {
            get {
                return ResourceManager.GetString("Transferringdetailinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transparent display.
        /// </summary>
        public static string Transparentdisplay {
            get {
                return ResourceManager.GetString("Transparentdisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TRIAL.
        /// </summary>
        public static string TRiAL {
            get {
                return ResourceManager.GetString("TRiAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TR - Identity No.
        /// </summary>
        public static string TRidentityNo {
            get {
                return ResourceManager.GetString("TRidentityNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger.
        /// </summary>
        public static string Trigger {
            get {
                return ResourceManager.GetString("Trigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger Name.
        /// </summary>
        public static string TriggerName {
            get {
                return ResourceManager.GetString("TriggerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday.
        /// </summary>
        public static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tüm kayıtlarý temizle.
        /// </summary>
        public static string TUmKayitlariTemizle {
            get {
                return ResourceManager.GetString("TUmKayitlariTemizle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tüm taslaklarý sil.
        /// </summary>
        public static string TUmTaslaklariSil {
            get {
                return ResourceManager.GetString("TUmTaslaklariSil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turkey.
        /// </summary>
        public static string Turkey {
            get {
                return ResourceManager.GetString("Turkey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turkish.
        /// </summary>
        public static string Turkish {
            get {
                return ResourceManager.GetString("Turkish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turkish Character Ý.
        /// </summary>
        public static string TurkishCharacteriSi {
            get {
                return ResourceManager.GetString("TurkishCharacteriSi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turkish Character Ü.
        /// </summary>
        public static string TurkishCharacterU {
            get {
                return ResourceManager.GetString("TurkishCharacterU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turkish Lira.
        /// </summary>
        public static string TurkishLira {
            get {
                return ResourceManager.GetString("TurkishLira", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turn opposite x-axis.
        /// </summary>
        public static string TurnoppositeXaxis {
            get {
                return ResourceManager.GetString("TurnoppositeXaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turn opposite y-axis.
        /// </summary>
        public static string TurnoppositeYaxis {
            get {
                return ResourceManager.GetString("TurnoppositeYaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Two.
        /// </summary>
        public static string Two {
            get {
                return ResourceManager.GetString("Two", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Text.
        /// </summary>
        public static string TXT {
            get {
                return ResourceManager.GetString("TXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type of Purchased Product and / or Service.
        /// </summary>
        public static string TypeofPurchasedProductandorService {
            get {
                return ResourceManager.GetString("TypeofPurchasedProductandorService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Underline.
        /// </summary>
        public static string UC {
            get {
                return ResourceManager.GetString("UC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ukrainian.
        /// </summary>
        public static string Ukrainian {
            get {
                return ResourceManager.GetString("Ukrainian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undefined Database Type.
        /// </summary>
        public static string Undefineddatabasetype {
            get {
                return ResourceManager.GetString("Undefineddatabasetype", resourceCulture);
            }
        }
    }
}
