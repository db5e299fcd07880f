namespace Dorlevel.Framework.Resource.Resx {
    using System;
    
    
    internal partial class CommonResx_az {

        internal static string VchrType {
            get {
                return ResourceManager.GetString("VchrType", resourceCulture);
            }
        }
        
        internal static string VCLPalette {
            get {
                return ResourceManager.GetString("VCLPalette", resourceCulture);
            }
        }
        
        internal static string VeriGirişiKisayollari {
            get {
                return ResourceManager.GetString("VeriGirişiKisayollari", resourceCulture);
            }
        }
        
        internal static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        internal static string Versioninfo {
            get {
                return ResourceManager.GetString("Versioninfo", resourceCulture);
            }
        }
        
        internal static string VersionofthefilesusedinNetsisprograms {
            get {
                return ResourceManager.GetString("VersionofthefilesusedinNetsisprograms", resourceCulture);
            }
        }
        
        internal static string View {
            get {
                return ResourceManager.GetString("View", resourceCulture);
            }
        }
        
        internal static string ViewBankAccountMasterRecords {
            get {
                return ResourceManager.GetString("ViewBankAccountMasterRecords", resourceCulture);
            }
        }
        
        internal static string ViewBankAccountTransactions {
            get {
                return ResourceManager.GetString("ViewBankAccountTransactions", resourceCulture);
            }
        }
        
        internal static string ViewComments {
            get {
                return ResourceManager.GetString("ViewComments", resourceCulture);
            }
        }
        
        internal static string ViewCurAcctransactions {
            get {
                return ResourceManager.GetString("ViewCurAcctransactions", resourceCulture);
            }
        }
        
        internal static string ViewData {
            get {
                return ResourceManager.GetString("ViewData", resourceCulture);
            }
        }
        
        internal static string Viewdetails {
            get {
                return ResourceManager.GetString("Viewdetails", resourceCulture);
            }
        }
        
        internal static string ViewManualAccSettle {
            get {
                return ResourceManager.GetString("ViewManualAccSettle", resourceCulture);
            }
        }
        
        internal static string ViewName {
            get {
                return ResourceManager.GetString("ViewName", resourceCulture);
            }
        }
        
        internal static string ViewNames {
            get {
                return ResourceManager.GetString("ViewNames", resourceCulture);
            }
        }
        
        internal static string ViewTheNextRecord {
            get {
                return ResourceManager.GetString("ViewTheNextRecord", resourceCulture);
            }
        }
        
        internal static string ViewThePriorRecord {
            get {
                return ResourceManager.GetString("ViewThePriorRecord", resourceCulture);
            }
        }
        
        internal static string ViewToReport {
            get {
                return ResourceManager.GetString("ViewToReport", resourceCulture);
            }
        }
        
        internal static string Vocalize {
            get {
                return ResourceManager.GetString("Vocalize", resourceCulture);
            }
        }
        
        internal static string Vocalizing {
            get {
                return ResourceManager.GetString("Vocalizing", resourceCulture);
            }
        }
        
        internal static string VocalizingScriptEntries {
            get {
                return ResourceManager.GetString("VocalizingScriptEntries", resourceCulture);
            }
        }
        
        internal static string VoiceRecognitionRecords {
            get {
                return ResourceManager.GetString("VoiceRecognitionRecords", resourceCulture);
            }
        }
        
        internal static string VoucherNo {
            get {
                return ResourceManager.GetString("VoucherNo", resourceCulture);
            }
        }
        
        internal static string VoucherRecords {
            get {
                return ResourceManager.GetString("VoucherRecords", resourceCulture);
            }
        }
        
        internal static string VoucherRecordsHeaderDefinitions {
            get {
                return ResourceManager.GetString("VoucherRecordsHeaderDefinitions", resourceCulture);
            }
        }
        
        internal static string VoucherRecordsitemDefinitions {
            get {
                return ResourceManager.GetString("VoucherRecordsitemDefinitions", resourceCulture);
            }
        }
        
        internal static string VoucherRecordsTemplateDefinitions {
            get {
                return ResourceManager.GetString("VoucherRecordsTemplateDefinitions", resourceCulture);
            }
        }
        
        internal static string VoucherRecordsTemplateList {
            get {
                return ResourceManager.GetString("VoucherRecordsTemplateList", resourceCulture);
            }
        }
        
        internal static string VoucherRecordsTemplateValueEntry {
            get {
                return ResourceManager.GetString("VoucherRecordsTemplateValueEntry", resourceCulture);
            }
        }
        
        internal static string VoucherRecordsTemplateValueEntryFields {
            get {
                return ResourceManager.GetString("VoucherRecordsTemplateValueEntryFields", resourceCulture);
            }
        }
        
        internal static string VoucherRecordTemplates {
            get {
                return ResourceManager.GetString("VoucherRecordTemplates", resourceCulture);
            }
        }
        
        internal static string VTSFormat {
            get {
                return ResourceManager.GetString("VTSFormat", resourceCulture);
            }
        }
        
        internal static string WageCalculationCode {
            get {
                return ResourceManager.GetString("WageCalculationCode", resourceCulture);
            }
        }
        
        internal static string WaitforForwarding {
            get {
                return ResourceManager.GetString("WaitforForwarding", resourceCulture);
            }
        }
        
        internal static string WaitTimewhenStopped {
            get {
                return ResourceManager.GetString("WaitTimewhenStopped", resourceCulture);
            }
        }
        
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        internal static string WebArchive {
            get {
                return ResourceManager.GetString("WebArchive", resourceCulture);
            }
        }
        
        internal static string WebService {
            get {
                return ResourceManager.GetString("WebService", resourceCulture);
            }
        }
        
        internal static string webserviceerrorduringrun {
            get {
                return ResourceManager.GetString("webserviceerrorduringrun", resourceCulture);
            }
        }
        
        internal static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        internal static string Week {
            get {
                return ResourceManager.GetString("Week", resourceCulture);
            }
        }
        
        internal static string Weekinterval {
            get {
                return ResourceManager.GetString("Weekinterval", resourceCulture);
            }
        }
        
        internal static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }
        
        internal static string Weeks {
            get {
                return ResourceManager.GetString("Weeks", resourceCulture);
            }
        }
        
        internal static string WelcometoPersonalPageDesignYoucanstartpagedesignbyselectingyourtemplate {
            get {
                return ResourceManager.GetString("WelcometoPersonalPageDesignYoucanstartpagedesignbyselectingyourtemplate", resourceCulture);
            }
        }
        
        internal static string WelcometothePersonalPageDesign {
            get {
                return ResourceManager.GetString("WelcometothePersonalPageDesign", resourceCulture);
            }
        }
        
        internal static string WgtTotBaseDate {
            get {
                return ResourceManager.GetString("WgtTotBaseDate", resourceCulture);
            }
        }
        
        internal static string WhenyouclicktheSafeLogoutbuttonbelowyouwilllogoutoftheDorlevelVisaSecurityapplicationandyourwebsessioninformationwillbeclearedWhenyouwanttoaccessRedCodeyouwillberedirectedtotheloginpagewhereyoucanlogbackin {
            get {
                return ResourceManager.GetString("WhenyouclicktheSafeLogoutbuttonbelowyouwilllogoutoftheDorlevelVisaSecurityapplicationandyourwebsessioninformationwillbeclearedWhenyouwanttoaccessRedCodeyouwillberedirectedtotheloginpagewhereyoucanlogbackin", resourceCulture);
            }
        }
        
        internal static string Width {
            get {
                return ResourceManager.GetString("Width", resourceCulture);
            }
        }
        
        internal static string willbedeleted {
            get {
                return ResourceManager.GetString("willbedeleted", resourceCulture);
            }
        }
        
        internal static string Window {
            get {
                return ResourceManager.GetString("Window", resourceCulture);
            }
        }
        
        internal static string Windows {
            get {
                return ResourceManager.GetString("Windows", resourceCulture);
            }
        }
        
        internal static string WindowsCommunicationFoundationWCF {
            get {
                return ResourceManager.GetString("WindowsCommunicationFoundationWCF", resourceCulture);
            }
        }
        
        internal static string WindowsWorkflowWF {
            get {
                return ResourceManager.GetString("WindowsWorkflowWF", resourceCulture);
            }
        }
        
        internal static string WizardDisplay {
            get {
                return ResourceManager.GetString("WizardDisplay", resourceCulture);
            }
        }
        
        internal static string WordCount {
            get {
                return ResourceManager.GetString("WordCount", resourceCulture);
            }
        }
        
        internal static string Wordinparenthesis {
            get {
                return ResourceManager.GetString("Wordinparenthesis", resourceCulture);
            }
        }
        
        internal static string WordML {
            get {
                return ResourceManager.GetString("WordML", resourceCulture);
            }
        }
        
        internal static string Wordwrap {
            get {
                return ResourceManager.GetString("Wordwrap", resourceCulture);
            }
        }
        
        internal static string WorkbookName {
            get {
                return ResourceManager.GetString("WorkbookName", resourceCulture);
            }
        }
        
        internal static string WorkCode {
            get {
                return ResourceManager.GetString("WorkCode", resourceCulture);
            }
        }
        
        internal static string WorkOrderFilters {
            get {
                return ResourceManager.GetString("WorkOrderFilters", resourceCulture);
            }
        }
        
        internal static string WorkOrderinterval {
            get {
                return ResourceManager.GetString("WorkOrderinterval", resourceCulture);
            }
        }
        
        internal static string WorkSheetName {
            get {
                return ResourceManager.GetString("WorkSheetName", resourceCulture);
            }
        }
        
        internal static string Wraptext {
            get {
                return ResourceManager.GetString("Wraptext", resourceCulture);
            }
        }
        
        internal static string Writableversion {
            get {
                return ResourceManager.GetString("Writableversion", resourceCulture);
            }
        }
        
        internal static string WriteReportstoLog {
            get {
                return ResourceManager.GetString("WriteReportstoLog", resourceCulture);
            }
        }
        
        internal static string WriteScript {
            get {
                return ResourceManager.GetString("WriteScript", resourceCulture);
            }
        }
        
        internal static string WriteSQL {
            get {
                return ResourceManager.GetString("WriteSQL", resourceCulture);
            }
        }
        
        internal static string Writeuserfilterstothereportprintout {
            get {
                return ResourceManager.GetString("Writeuserfilterstothereportprintout", resourceCulture);
            }
        }
        
        internal static string XAxisTitle {
            get {
                return ResourceManager.GetString("XAxisTitle", resourceCulture);
            }
        }
        
        internal static string XColumnPreferences {
            get {
                return ResourceManager.GetString("XColumnPreferences", resourceCulture);
            }
        }
        
        internal static string XLS {
            get {
                return ResourceManager.GetString("XLS", resourceCulture);
            }
        }
        
        internal static string XLSX {
            get {
                return ResourceManager.GetString("XLSX", resourceCulture);
            }
        }
        
        internal static string XMLFile {
            get {
                return ResourceManager.GetString("XMLFile", resourceCulture);
            }
        }
        
        internal static string XPS {
            get {
                return ResourceManager.GetString("XPS", resourceCulture);
            }
        }
        
        internal static string XValue {
            get {
                return ResourceManager.GetString("XValue", resourceCulture);
            }
        }
        
        internal static string YAxisTitle {
            get {
                return ResourceManager.GetString("YAxisTitle", resourceCulture);
            }
        }
        
        internal static string YColumnPreferences {
            get {
                return ResourceManager.GetString("YColumnPreferences", resourceCulture);
            }
        }
        
        internal static string Year {
            get {
                return ResourceManager.GetString("Year", resourceCulture);
            }
        }
        
        internal static string YearvaluemaybeinvalidUpdate {
            get {
                return ResourceManager.GetString("YearvaluemaybeinvalidUpdate", resourceCulture);
            }
        }
        
        internal static string Yellow {
            get {
                return ResourceManager.GetString("Yellow", resourceCulture);
            }
        }
        
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
        
        internal static string Yesterday {
            get {
                return ResourceManager.GetString("Yesterday", resourceCulture);
            }
        }
        
        internal static string YesToAll {
            get {
                return ResourceManager.GetString("YesToAll", resourceCulture);
            }
        }
        
        internal static string Youareabouttoexitcompleteddocument {
            get {
                return ResourceManager.GetString("Youareabouttoexitcompleteddocument", resourceCulture);
            }
        }
        
        internal static string Youarenotabletousethisoptionasanexactsolutionforyourissuewasfound {
            get {
                return ResourceManager.GetString("Youarenotabletousethisoptionasanexactsolutionforyourissuewasfound", resourceCulture);
            }
        }
        
        internal static string Youarenotconnectedtocompanys {
            get {
                return ResourceManager.GetString("Youarenotconnectedtocompanys", resourceCulture);
            }
        }
        
        internal static string Youcanadjustdisplaysettingsusingthemenu {
            get {
                return ResourceManager.GetString("Youcanadjustdisplaysettingsusingthemenu", resourceCulture);
            }
        }
        
        internal static string Youcanchangeyourcurrentpasswordinactiveoperationunit {
            get {
                return ResourceManager.GetString("Youcanchangeyourcurrentpasswordinactiveoperationunit", resourceCulture);
            }
        }
        
        internal static string Youcanclickthepagelinksandopentheclickedpageinnewwindowsoyoucanseeifthepageistheoneyouwanttoselectashomepage {
            get {
                return ResourceManager.GetString("Youcanclickthepagelinksandopentheclickedpageinnewwindowsoyoucanseeifthepageistheone" +
                        "youwanttoselectashomepage", resourceCulture);
            }
        }
        
        internal static string Youcandefinenewstructuringcodesfromhere {
            get {
                return ResourceManager.GetString("Youcandefinenewstructuringcodesfromhere", resourceCulture);
            }
        }
        
        internal static string Youcandeleterecordsforyourcurrentbranch {
            get {
                return ResourceManager.GetString("Youcandeleterecordsforyourcurrentbranch", resourceCulture);
            }
        }
        
        internal static string Youcanenteryourscriptcodehere {
            get {
                return ResourceManager.GetString("Youcanenteryourscriptcodehere", resourceCulture);
            }
        }
        
        internal static string Youcanmonitorstructuringcodecontentfromhere {
            get {
                return ResourceManager.GetString("Youcanmonitorstructuringcodecontentfromhere", resourceCulture);
            }
        }
        
        internal static string Youcannotdeletethiscompanyastherearecompanydetailsforit {
            get {
                return ResourceManager.GetString("Youcannotdeletethiscompanyastherearecompanydetailsforit", resourceCulture);
            }
        }
        
        internal static string Youcannotdeletethiscompanydetailasthereislogininformationforit {
            get {
                return ResourceManager.GetString("Youcannotdeletethiscompanydetailasthereislogininformationforit", resourceCulture);
            }
        }
        
        internal static string Youcannotselectthisasyourhomepageasyoudonothaverightstodisplaythispage {
            get {
                return ResourceManager.GetString("Youcannotselectthisasyourhomepageasyoudonothaverightstodisplaythispage", resourceCulture);
            }
        }
        
        internal static string YouCanopenthestructuringwizardfromhere {
            get {
                return ResourceManager.GetString("YouCanopenthestructuringwizardfromhere", resourceCulture);
            }
        }
        
        internal static string Youcanpushthesavebuttonnexttothepagelinkifyouaresuretoselectandsavethepageasyourhomepage {
            get {
                return ResourceManager.GetString("Youcanpushthesavebuttonnexttothepagelinkifyouaresuretoselectandsavethepageasyourhome" +
                        "page", resourceCulture);
            }
        }
        
        internal static string Youcanselectstructuringcodesfromthislookup {
            get {
                return ResourceManager.GetString("Youcanselectstructuringcodesfromthislookup", resourceCulture);
            }
        }
        
        internal static string Youcanselectyourhomepageamongthepageslistedbelowandchangeyourpreviousselection {
            get {
                return ResourceManager.GetString("Youcanselectyourhomepageamongthepageslistedbelowandchangeyourpreviousselection", resourceCulture);
            }
        }
        
        internal static string Youcanusehereforadvancedfilters {
            get {
                return ResourceManager.GetString("Youcanusehereforadvancedfilters", resourceCulture);
            }
        }
        
        internal static string YoucanusevariableSONUCtoreturnavalue {
            get {
                return ResourceManager.GetString("YoucanusevariableSONUCtoreturnavalue", resourceCulture);
            }
        }
        
        internal static string Youcanviewandchangekeyboardshortcutkeysettingshere {
            get {
                return ResourceManager.GetString("Youcanviewandchangekeyboardshortcutkeysettingshere", resourceCulture);
            }
        }
        
        internal static string YoucanviewandchangesettingsaboutRedcodepagesview {
            get {
                return ResourceManager.GetString("YoucanviewandchangesettingsaboutRedcodepagesview", resourceCulture);
            }
        }
        
        internal static string Youcanviewdetailinformationaboutthekeykeycombinationyoupressedbelow {
            get {
                return ResourceManager.GetString("Youcanviewdetailinformationaboutthekeykeycombinationyoupressedbelow", resourceCulture);
            }
        }
        
        internal static string YoudidnotselectanyreportsPleaseselectatleastonereportfromthelist {
            get {
                return ResourceManager.GetString("YoudidnotselectanyreportsPleaseselectatleastonereportfromthelist", resourceCulture);
            }
        }
        
        internal static string Youdonothavefreedataaccessrightsforcompanys {
            get {
                return ResourceManager.GetString("Youdonothavefreedataaccessrightsforcompanys", resourceCulture);
            }
        }
        
        internal static string YoudonothavesufficentprivilegestooperatePleasecontactwiththesystemadministrator {
            get {
                return ResourceManager.GetString("YoudonothavesufficentprivilegestooperatePleasecontactwiththesystemadministrator", resourceCulture);
            }
        }
        
        internal static string Youdonthaveextendconnectionrightsincompanys {
            get {
                return ResourceManager.GetString("Youdonthaveextendconnectionrightsincompanys", resourceCulture);
            }
        }
        
        internal static string Youdonthavemodulepermissionsincompanys {
            get {
                return ResourceManager.GetString("Youdonthavemodulepermissionsincompanys", resourceCulture);
            }
        }
        
        internal static string Youhavechangedyourhomepageselection {
            get {
                return ResourceManager.GetString("Youhavechangedyourhomepageselection", resourceCulture);
            }
        }
        
        internal static string Youhavenohomepageselectionyet {
            get {
                return ResourceManager.GetString("Youhavenohomepageselectionyet", resourceCulture);
            }
        }
        
        internal static string Youhaveselectedyourhomepagethatyouwillberedirectedafterlogin {
            get {
                return ResourceManager.GetString("Youhaveselectedyourhomepagethatyouwillberedirectedafterlogin", resourceCulture);
            }
        }
        
        internal static string YouhavesuccessfullyperformedsecurelogoutoperationforRedCodeYoumayclosethebrowserwindowtocompletethelogoutoperationYoujustneedtologbackinusingthelinkbelowtoaccessRedCode {
            get {
                return ResourceManager.GetString("YouhavesuccessfullyperformedsecurelogoutoperationforRedCodeYoumayclosethebrowserwindo" +
                        "wtocompletethelogoutoperationYoujustneedtologbackinusingthelinkbelowtoaccessRe" +
                        "dCode", resourceCulture);
            }
        }
        
        internal static string Youjustneedtorefreshthepageinorderforthesettingstobeeffectiveonthispage {
            get {
                return ResourceManager.GetString("Youjustneedtorefreshthepageinorderforthesettingstobeeffectiveonthispage", resourceCulture);
            }
        }
        
        internal static string Youmayaccessadditionaloperationsyoumayneedinscreenpartsfromhere {
            get {
                return ResourceManager.GetString("Youmayaccessadditionaloperationsyoumayneedinscreenpartsfromhere", resourceCulture);
            }
        }
        
        internal static string YoumayaccessyourparameterscreensfromthisredirecttreeThescreenselectedfromtheredirecttreewilldisplayontheright {
            get {
                return ResourceManager.GetString("YoumayaccessyourparameterscreensfromthisredirecttreeThescreenselectedfromtheredirectt" +
                        "reewilldisplayontheright", resourceCulture);
            }
        }
        
        internal static string Youmayperformtheoperationinsidetheselectedpackageormoduleinordertofinalizetheparametersearchoperationfaster {
            get {
                return ResourceManager.GetString("Youmayperformtheoperationinsidetheselectedpackageormoduleinordertofinalizetheparametersea" +
                        "rchoperationfaster", resourceCulture);
            }
        }
        
        internal static string Youmayselectusergrouporeverybodytosharepage {
            get {
                return ResourceManager.GetString("Youmayselectusergrouporeverybodytosharepage", resourceCulture);
            }
        }
        
        internal static string Youmayusethissectiontosharepage {
            get {
                return ResourceManager.GetString("Youmayusethissectiontosharepage", resourceCulture);
            }
        }
        
        internal static string YoumustcloseManualSettlementoperation {
            get {
                return ResourceManager.GetString("YoumustcloseManualSettlementoperation", resourceCulture);
            }
        }
        
        internal static string Youmustconnecttoacompany {
            get {
                return ResourceManager.GetString("Youmustconnecttoacompany", resourceCulture);
            }
        }
        
        internal static string Youmustentercashcode {
            get {
                return ResourceManager.GetString("Youmustentercashcode", resourceCulture);
            }
        }
        
        internal static string Youmustfirstconnecttoextendcompany {
            get {
                return ResourceManager.GetString("Youmustfirstconnecttoextendcompany", resourceCulture);
            }
        }
        
        internal static string Youmustselectcompanydetailinordertodisplaysessiondetailsandperformsessiondetailoperations {
            get {
                return ResourceManager.GetString("Youmustselectcompanydetailinordertodisplaysessiondetailsandperformsessiondetailoperatio" +
                        "ns", resourceCulture);
            }
        }
        
        internal static string Youneedtochangeyourpassword {
            get {
                return ResourceManager.GetString("Youneedtochangeyourpassword", resourceCulture);
            }
        }
        
        internal static string YouroperatorinformationshouldbeupdatedbyNetsisinordertosendSMS {
            get {
                return ResourceManager.GetString("YouroperatorinformationshouldbeupdatedbyNetsisinordertosendSMS", resourceCulture);
            }
        }
        
        internal static string Yourpageappearancesettingshavebeensuccessfullysaved {
            get {
                return ResourceManager.GetString("Yourpageappearancesettingshavebeensuccessfullysaved", resourceCulture);
            }
        }
        
        internal static string Yourreportwillcontinuerunninginthebackgroundasitwasnotcompletedwithin30secondsYoumaychecktheresultofthereportfromthereportslist {
            get {
                return ResourceManager.GetString("Yourreportwillcontinuerunninginthebackgroundasitwasnotcompletedwithin30secondsYoumayc" +
                        "hecktheresultofthereportfromthereportslist", resourceCulture);
            }
        }
        
        internal static string Yoursettingsaresuccessfullysavedafteryourshortcutsarecheckedforusability {
            get {
                return ResourceManager.GetString("Yoursettingsaresuccessfullysavedafteryourshortcutsarecheckedforusability", resourceCulture);
            }
        }
        
        internal static string Yourstatementhaserrors {
            get {
                return ResourceManager.GetString("Yourstatementhaserrors", resourceCulture);
            }
        }
        
        internal static string Youshouldcontrolintegrationdatebecauseofthechangeoccurredinsystemdate {
            get {
                return ResourceManager.GetString("Youshouldcontrolintegrationdatebecauseofthechangeoccurredinsystemdate", resourceCulture);
            }
        }
        
        internal static string Youshouldenteremailaddressfromuserdefinitions {
            get {
                return ResourceManager.GetString("Youshouldenteremailaddressfromuserdefinitions", resourceCulture);
            }
        }
        
        internal static string Youshoulduse50versionsoastocarryoutonlinebankingtransactions {
            get {
                return ResourceManager.GetString("Youshoulduse50versionsoastocarryoutonlinebankingtransactions", resourceCulture);
            }
        }
        
        internal static string Youwillbedirectedtotheactivemoduleandprogramshelp {
            get {
                return ResourceManager.GetString("Youwillbedirectedtotheactivemoduleandprogramshelp", resourceCulture);
            }
        }
        
        internal static string zelbasimyap {
            get {
                return ResourceManager.GetString("zelbasimyap", resourceCulture);
            }
        }
        
        internal static string zelBasimYapilsin {
            get {
                return ResourceManager.GetString("zelBasimYapilsin", resourceCulture);
            }
        }
        
        internal static string zelKisitlar {
            get {
                return ResourceManager.GetString("zelKisitlar", resourceCulture);
            }
        }
        
        internal static string zelKisitlarSiralama {
            get {
                return ResourceManager.GetString("zelKisitlarSiralama", resourceCulture);
            }
        }
        
        internal static string Zoom {
            get {
                return ResourceManager.GetString("Zoom", resourceCulture);
            }
        }
        
        internal static string Zoomin {
            get {
                return ResourceManager.GetString("Zoomin", resourceCulture);
            }
        }
        
        internal static string Zoomin00 {
            get {
                return ResourceManager.GetString("Zoomin00", resourceCulture);
            }
        }
        
        internal static string Zoomin200 {
            get {
                return ResourceManager.GetString("Zoomin200", resourceCulture);
            }
        }
        
        internal static string Zoomin25 {
            get {
                return ResourceManager.GetString("Zoomin25", resourceCulture);
            }
        }
        
        internal static string Zoomin300 {
            get {
                return ResourceManager.GetString("Zoomin300", resourceCulture);
            }
        }
        
        internal static string Zoomin400 {
            get {
                return ResourceManager.GetString("Zoomin400", resourceCulture);
            }
        }
        
        internal static string Zoomin50 {
            get {
                return ResourceManager.GetString("Zoomin50", resourceCulture);
            }
        }
        
        internal static string Zoomin500 {
            get {
                return ResourceManager.GetString("Zoomin500", resourceCulture);
            }
        }
        
        internal static string Zoomin600 {
            get {
                return ResourceManager.GetString("Zoomin600", resourceCulture);
            }
        }
        
        internal static string Zoomin75 {
            get {
                return ResourceManager.GetString("Zoomin75", resourceCulture);
            }
        }
        
        internal static string Zoomoperations {
            get {
                return ResourceManager.GetString("Zoomoperations", resourceCulture);
            }
        }
        
        internal static string Zoomout {
            get {
                return ResourceManager.GetString("Zoomout", resourceCulture);
            }
        }
    }
}
