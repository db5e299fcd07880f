namespace Dorlevel.Framework.Resource.Resx {
    
    
    /// <summary>
    ///   Provides strongly-typed access to localized resource strings.
    /// </summary>
    public partial class CommonResx {
        
        /// <summary>
        /// Each property reads its entry again on every access and caches nothing. A change to
        /// resourceCulture therefore takes effect on the next read, but a string a caller has
        /// already stored stays in the old language.
        /// </summary>
        public static string Byusingthisdatapartyoumayspecifyconstraintsandstartanewmonitoringjob {
            get {
                // The key passed here must match the entry name in the resource file exactly, and
                // it is kept identical to the property name. If one is renamed without the other,
                // the lookup misses.
                return ResourceManager.GetString("Byusingthisdatapartyoumayspecifyconstraintsandstartanewmonitoringjob", resourceCulture);
            }
        }
        
        /// <summary>
        /// Property names here double as the keys, however long they get. A sentence-length
        /// identifier is legal C#, and it has to stay as written for the lookup to find its entry.
        /// </summary>
        public static string Byusingthisdatapartyoumayviewthedetailsanddisplaytheconstraintsofamonitoringjobandonthismonitoringjobyoumayperformstoprestartpauseresumeandupdatethepausedmonitoringflowonthemonitoringscreenoperations {
            get {
                // The key is split only to keep lines short. The "+" joins constant strings at
                // compile time, so the three pieces form exactly the property name with no
                // separators. For example, "monitor" + "ingjob" becomes "monitoringjob". Adding a
                // space or line break inside a piece would change the key.
                return ResourceManager.GetString("Byusingthisdatapartyoumayviewthedetailsanddisplaytheconstraintsofamonitor" +
                        "ingjobandonthismonitoringjobyoumayperformstoprestartpauseresumeandupdat" +
                        "ethepausedmonitoringflowonthemonitoringscreenoperations", resourceCulture);
            }
        }
        
        public static string Byusingthisfieldyoucandefineanewgeneralstatementtemplateorupdatetheselectedtemplateinformation {
            get {
                return ResourceManager.GetString("Byusingthisfieldyoucandefineanewgeneralstatementtemplateorupdatetheselecte" +
                        "dtemplateinformation", resourceCulture);
            }
        }
        
        public static string Byusingthisfieldyoucanmakeanewvoucherrecorddefinitionorupdatetheinformationontheselectedtemplate {
            get {
                return ResourceManager.GetString("Byusingthisfieldyoucanmakeanewvoucherrecorddefinitionorupdatetheinformatio" +
                        "nontheselectedtemplate", resourceCulture);
            }
        }
        
        public static string Byusingthisfieldyoucanmatchthefieldsinthetableswithvaluekeysthatyoudefinedabove {
            get {
                return ResourceManager.GetString("Byusingthisfieldyoucanmatchthefieldsinthetableswithvaluekeysthatyoudefined" +
                        "above", resourceCulture);
            }
        }
        
        public static string Byusingthisfieldyoucanmatchthetemplatefieldsdefinedintheinterfacewiththefieldsofthedocumentwhichshallbecreatedbyusingtemplates {
            get {
                return ResourceManager.GetString("Byusingthisfieldyoucanmatchthetemplatefieldsdefinedintheinterfacewiththefi" +
                        "eldsofthedocumentwhichshallbecreatedbyusingtemplates", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Byusingthisfiled" is spelled this way in both the property and the key. It is a
        /// separate entry from the "Byusingthisfield" keys above. Changing the spelling on one side
        /// only breaks the lookup.
        /// </summary>
        public static string Byusingthisfiledyoucandisplayapreviouslydefinedvoucherrecordtemplates {
            get {
                return ResourceManager.GetString("Byusingthisfiledyoucandisplayapreviouslydefinedvoucherrecordtemplates", resourceCulture);
            }
        }
        
        public static string Byusingthisfiledyoucanfilltheentryinfoyoudefinedinthechosentemplate {
            get {
                return ResourceManager.GetString("Byusingthisfiledyoucanfilltheentryinfoyoudefinedinthechosentemplate", resourceCulture);
            }
        }
        
        public static string Byusingthisfiledyoucanmakeentriesfortheinformationtobeusedintemplatedefinition {
            get {
                return ResourceManager.GetString("Byusingthisfiledyoucanmakeentriesfortheinformationtobeusedintemplatedefin" +
                        "ition", resourceCulture);
            }
        }
        
        /// <summary>
        /// Members run in alphabetical order, ignoring case: Cache, CalculateAverageTerm,
        /// Calculation. The order has no effect at runtime.
        /// </summary>
        public static string Cache {
            get {
                return ResourceManager.GetString("Cache", resourceCulture);
            }
        }
        
        public static string CalculateAverageTerm {
            get {
                return ResourceManager.GetString("CalculateAverageTerm", resourceCulture);
            }
        }
        
        public static string Calculation {
            get {
                return ResourceManager.GetString("Calculation", resourceCulture);
            }
        }
        
        public static string CalculationOptions {
            get {
                return ResourceManager.GetString("CalculationOptions", resourceCulture);
            }
        }
        
        public static string CalculationType {
            get {
                return ResourceManager.GetString("CalculationType", resourceCulture);
            }
        }
        
        public static string Calculator {
            get {
                return ResourceManager.GetString("Calculator", resourceCulture);
            }
        }
        
        public static string Calendar {
            get {
                return ResourceManager.GetString("Calendar", resourceCulture);
            }
        }
        
        public static string CanadianDollar {
            get {
                return ResourceManager.GetString("CanadianDollar", resourceCulture);
            }
        }
        
        /// <summary>
        /// Cancel, CancelProcess, CancelTheOperation and Cancelsoperations are distinct keys, each
        /// with its own entry, and each culture may translate them differently. Merging them means
        /// editing every resource file that defines them.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string CancelDefaultShortcutSettings {
            get {
                return ResourceManager.GetString("CancelDefaultShortcutSettings", resourceCulture);
            }
        }
        
        public static string Cancelled {
            get {
                return ResourceManager.GetString("Cancelled", resourceCulture);
            }
        }
        
        public static string Cancelnewheaderfooter {
            get {
                return ResourceManager.GetString("Cancelnewheaderfooter", resourceCulture);
            }
        }
        
        public static string CancelOperationifErrorOccurs {
            get {
                return ResourceManager.GetString("CancelOperationifErrorOccurs", resourceCulture);
            }
        }
        
        public static string CancelProcess {
            get {
                return ResourceManager.GetString("CancelProcess", resourceCulture);
            }
        }
        
        public static string Cancelschanges {
            get {
                return ResourceManager.GetString("Cancelschanges", resourceCulture);
            }
        }
        
        public static string Cancelselection {
            get {
                return ResourceManager.GetString("Cancelselection", resourceCulture);
            }
        }
        
        public static string CancelSharing {
            get {
                return ResourceManager.GetString("CancelSharing", resourceCulture);
            }
        }
        
        public static string Cancelsintegrationdatemodification {
            get {
                return ResourceManager.GetString("Cancelsintegrationdatemodification", resourceCulture);
            }
        }
        
        public static string Cancelslogdeletion {
            get {
                return ResourceManager.GetString("Cancelslogdeletion", resourceCulture);
            }
        }
        
        public static string Cancelsoperationandgoestothescreenwherethesessiondetailsarelisted {
            get {
                return ResourceManager.GetString("Cancelsoperationandgoestothescreenwherethesessiondetailsarelisted", resourceCulture);
            }
        }
        
        public static string Cancelsoperations {
            get {
                return ResourceManager.GetString("Cancelsoperations", resourceCulture);
            }
        }
        
        public static string CancelTheOperation {
            get {
                return ResourceManager.GetString("CancelTheOperation", resourceCulture);
            }
        }
        
        public static string CanComment {
            get {
                return ResourceManager.GetString("CanComment", resourceCulture);
            }
        }
        
        public static string CanDelete {
            get {
                return ResourceManager.GetString("CanDelete", resourceCulture);
            }
        }
        
        public static string Cannotaccessfile {
            get {
                return ResourceManager.GetString("Cannotaccessfile", resourceCulture);
            }
        }
        
        public static string Cannotbeforwardedtoreceiver {
            get {
                return ResourceManager.GetString("Cannotbeforwardedtoreceiver", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lower-case first letter is part of the key. Unless the resource manager is set to
        /// ignore case, "Cannotbeloaded" would not find this entry.
        /// </summary>
        public static string cannotbeloaded {
            get {
                return ResourceManager.GetString("cannotbeloaded", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Cannotcompleteoperations below differ only by the final "s". They are two
        /// separate entries.
        /// </summary>
        public static string Cannotcompleteoperation {
            get {
                return ResourceManager.GetString("Cannotcompleteoperation", resourceCulture);
            }
        }
        
        public static string Cannotcompleteoperations {
            get {
                return ResourceManager.GetString("Cannotcompleteoperations", resourceCulture);
            }
        }
        
        public static string Cannotdeletecurrentuser {
            get {
                return ResourceManager.GetString("Cannotdeletecurrentuser", resourceCulture);
            }
        }
        
        public static string CannotdeleteFinishedGoodsReceipt {
            get {
                return ResourceManager.GetString("CannotdeleteFinishedGoodsReceipt", resourceCulture);
            }
        }
        
        public static string Cannotdeletevalidvisarecord {
            get {
                return ResourceManager.GetString("Cannotdeletevalidvisarecord", resourceCulture);
            }
        }
        
        public static string Cannotinsertintodatabase {
            get {
                return ResourceManager.GetString("Cannotinsertintodatabase", resourceCulture);
            }
        }
        
        public static string CannotloginwithoutaPiNcode {
            get {
                return ResourceManager.GetString("CannotloginwithoutaPiNcode", resourceCulture);
            }
        }
        
        public static string CannotrunquerywithbankiBANinfoleftblank {
            get {
                return ResourceManager.GetString("CannotrunquerywithbankiBANinfoleftblank", resourceCulture);
            }
        }
        
        public static string Cannotsaverecordasarecordalreadyexistswiththesamepackagetypedatabasenameandsectionvalueinfo {
            get {
                return ResourceManager.GetString("Cannotsaverecordasarecordalreadyexistswiththesamepackagetypedatabasenameand" +
                        "sectionvalueinfo", resourceCulture);
            }
        }
        
        public static string Cannotupdatevalidvisarecordvalue {
            get {
                return ResourceManager.GetString("Cannotupdatevalidvisarecordvalue", resourceCulture);
            }
        }
        
        public static string Caption {
            get {
                return ResourceManager.GetString("Caption", resourceCulture);
            }
        }
        
        public static string Cardinfo {
            get {
                return ResourceManager.GetString("Cardinfo", resourceCulture);
            }
        }
        
        public static string CardOwner {
            get {
                return ResourceManager.GetString("CardOwner", resourceCulture);
            }
        }
        
        public static string CardOwnerinformation {
            get {
                return ResourceManager.GetString("CardOwnerinformation", resourceCulture);
            }
        }
        
        public static string CardSerialNumber {
            get {
                return ResourceManager.GetString("CardSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key contains characters outside ASCII. The source file and the resource files must
        /// keep the same characters in the same Unicode form, because keys are matched as exact
        /// character sequences. A different normalization or a lossy file encoding makes the lookup
        /// miss.
        /// </summary>
        public static string Carikilitliolduuiinişlemyapamazsiniz {
            get {
                return ResourceManager.GetString("Carikilitliolduuiinişlemyapamazsiniz", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same character rule applies here, along with the capital K inside the key.
        /// </summary>
        public static string CariKodukilitliyadatanimsizişlemyapamazsiniz {
            get {
                return ResourceManager.GetString("CariKodukilitliyadatanimsizişlemyapamazsiniz", resourceCulture);
            }
        }
        
        public static string Cascade {
            get {
                return ResourceManager.GetString("Cascade", resourceCulture);
            }
        }
        
        public static string CaseSensitive {
            get {
                return ResourceManager.GetString("CaseSensitive", resourceCulture);
            }
        }
        
        public static string Cash {
            get {
                return ResourceManager.GetString("Cash", resourceCulture);
            }
        }
        
        public static string CashBuy {
            get {
                return ResourceManager.GetString("CashBuy", resourceCulture);
            }
        }
        
        public static string Cashcodenotdefined {
            get {
                return ResourceManager.GetString("Cashcodenotdefined", resourceCulture);
            }
        }
        
        public static string CashisnotdefinedwithFX {
            get {
                return ResourceManager.GetString("CashisnotdefinedwithFX", resourceCulture);
            }
        }
        
        public static string CashSell {
            get {
                return ResourceManager.GetString("CashSell", resourceCulture);
            }
        }
        
        public static string CatalogDescription {
            get {
                return ResourceManager.GetString("CatalogDescription", resourceCulture);
            }
        }
        
        public static string CategoryOptions {
            get {
                return ResourceManager.GetString("CategoryOptions", resourceCulture);
            }
        }
        
        public static string CC {
            get {
                return ResourceManager.GetString("CC", resourceCulture);
            }
        }
        
        public static string CCMail {
            get {
                return ResourceManager.GetString("CCMail", resourceCulture);
            }
        }
        
        /// <summary>
        /// CC, CCMail and ccTotalOperationAmount differ in the case of their prefix. Each casing is
        /// part of its own key, so it must be kept.
        /// </summary>
        public static string ccTotalOperationAmount {
            get {
                return ResourceManager.GetString("ccTotalOperationAmount", resourceCulture);
            }
        }
        
        public static string CDigit {
            get {
                return ResourceManager.GetString("CDigit", resourceCulture);
            }
        }
        
        public static string CellProperties {
            get {
                return ResourceManager.GetString("CellProperties", resourceCulture);
            }
        }
        
        public static string CellularPhone {
            get {
                return ResourceManager.GetString("CellularPhone", resourceCulture);
            }
        }
        
        public static string CellWindow {
            get {
                return ResourceManager.GetString("CellWindow", resourceCulture);
            }
        }
        
        public static string Celsus {
            get {
                return ResourceManager.GetString("Celsus", resourceCulture);
            }
        }
        
        /// <summary>
        /// Center and Centre are two separate keys with separate entries. Removing either one
        /// breaks its callers' lookup.
        /// </summary>
        public static string Center {
            get {
                return ResourceManager.GetString("Center", resourceCulture);
            }
        }
        
        public static string Centerhorizontally {
            get {
                return ResourceManager.GetString("Centerhorizontally", resourceCulture);
            }
        }
        
        public static string CenterinSelection {
            get {
                return ResourceManager.GetString("CenterinSelection", resourceCulture);
            }
        }
        
        public static string CenterOnPage {
            get {
                return ResourceManager.GetString("CenterOnPage", resourceCulture);
            }
        }
        
        public static string Centervertically {
            get {
                return ResourceManager.GetString("Centervertically", resourceCulture);
            }
        }
        
        public static string Centre {
            get {
                return ResourceManager.GetString("Centre", resourceCulture);
            }
        }
        
        public static string CertainDaysoftheWeek {
            get {
                return ResourceManager.GetString("CertainDaysoftheWeek", resourceCulture);
            }
        }
        
        public static string CertifiedVersion {
            get {
                return ResourceManager.GetString("CertifiedVersion", resourceCulture);
            }
        }
        
        public static string Change {
            get {
                return ResourceManager.GetString("Change", resourceCulture);
            }
        }
        
        public static string ChangeAllWindow {
            get {
                return ResourceManager.GetString("ChangeAllWindow", resourceCulture);
            }
        }
        
        public static string ChangeAppearance {
            get {
                return ResourceManager.GetString("ChangeAppearance", resourceCulture);
            }
        }
        
        public static string ChangeBaseDate {
            get {
                return ResourceManager.GetString("ChangeBaseDate", resourceCulture);
            }
        }
        
        public static string ChangeCompany {
            get {
                return ResourceManager.GetString("ChangeCompany", resourceCulture);
            }
        }
        
        public static string ChangeDataSource {
            get {
                return ResourceManager.GetString("ChangeDataSource", resourceCulture);
            }
        }
        
        public static string ChangeDateLockingPassword {
            get {
                return ResourceManager.GetString("ChangeDateLockingPassword", resourceCulture);
            }
        }
        
        public static string ChangePassword {
            get {
                return ResourceManager.GetString("ChangePassword", resourceCulture);
            }
        }
        
        public static string ChangeText {
            get {
                return ResourceManager.GetString("ChangeText", resourceCulture);
            }
        }
        
        public static string ChangeTheme {
            get {
                return ResourceManager.GetString("ChangeTheme", resourceCulture);
            }
        }
        
        public static string ChangeWindow {
            get {
                return ResourceManager.GetString("ChangeWindow", resourceCulture);
            }
        }
        
        public static string Character {
            get {
                return ResourceManager.GetString("Character", resourceCulture);
            }
        }
        
        public static string CharacterEncoding {
            get {
                return ResourceManager.GetString("CharacterEncoding", resourceCulture);
            }
        }
        
        public static string Charactergivenfortypeendisinvalid {
            get {
                return ResourceManager.GetString("Charactergivenfortypeendisinvalid", resourceCulture);
            }
        }
        
        public static string Charactergivenfortypestartisinvalid {
            get {
                return ResourceManager.GetString("Charactergivenfortypestartisinvalid", resourceCulture);
            }
        }
        
        public static string CharacterSize {
            get {
                return ResourceManager.GetString("CharacterSize", resourceCulture);
            }
        }
        
        public static string CharacterWidth {
            get {
                return ResourceManager.GetString("CharacterWidth", resourceCulture);
            }
        }
        
        public static string CharacterWindow {
            get {
                return ResourceManager.GetString("CharacterWindow", resourceCulture);
            }
        }
        
        public static string Chartlabels {
            get {
                return ResourceManager.GetString("Chartlabels", resourceCulture);
            }
        }
        
        public static string Chartproperties {
            get {
                return ResourceManager.GetString("Chartproperties", resourceCulture);
            }
        }
        
        public static string Chartrepresentationproperties {
            get {
                return ResourceManager.GetString("Chartrepresentationproperties", resourceCulture);
            }
        }
        
        public static string Charttype {
            get {
                return ResourceManager.GetString("Charttype", resourceCulture);
            }
        }
        
        public static string Chartwizardforreports {
            get {
                return ResourceManager.GetString("Chartwizardforreports", resourceCulture);
            }
        }
        
        public static string Check {
            get {
                return ResourceManager.GetString("Check", resourceCulture);
            }
        }
        
        public static string CheckBox {
            get {
                return ResourceManager.GetString("CheckBox", resourceCulture);
            }
        }
        
        public static string CheckCollection {
            get {
                return ResourceManager.GetString("CheckCollection", resourceCulture);
            }
        }
        
        public static string Checkduplicateconfigurationsbeforesave {
            get {
                return ResourceManager.GetString("Checkduplicateconfigurationsbeforesave", resourceCulture);
            }
        }
        
        public static string Checkedby {
            get {
                return ResourceManager.GetString("Checkedby", resourceCulture);
            }
        }
        
        public static string CheckNullPasswordonOpeningProgram {
            get {
                return ResourceManager.GetString("CheckNullPasswordonOpeningProgram", resourceCulture);
            }
        }
        
        public static string CheckNulls {
            get {
                return ResourceManager.GetString("CheckNulls", resourceCulture);
            }
        }
        
        public static string CheckPayment {
            get {
                return ResourceManager.GetString("CheckPayment", resourceCulture);
            }
        }
        
        public static string Checkstheusabilityoftheshortcut {
            get {
                return ResourceManager.GetString("Checkstheusabilityoftheshortcut", resourceCulture);
            }
        }
        
        public static string Chooseborderstyleanddoubleclickonbordertochangecolor {
            get {
                return ResourceManager.GetString("Chooseborderstyleanddoubleclickonbordertochangecolor", resourceCulture);
            }
        }
        
        public static string Choosethepermissionsyouwanttheseuserstohave {
            get {
                return ResourceManager.GetString("Choosethepermissionsyouwanttheseuserstohave", resourceCulture);
            }
        }
        
        public static string Chosevalidoperationtype {
            get {
                return ResourceManager.GetString("Chosevalidoperationtype", resourceCulture);
            }
        }
        
        public static string CitiesofTurkey {
            get {
                return ResourceManager.GetString("CitiesofTurkey", resourceCulture);
            }
        }
        
        public static string CityCode {
            get {
                return ResourceManager.GetString("CityCode", resourceCulture);
            }
        }
        
        public static string CityCountry {
            get {
                return ResourceManager.GetString("CityCountry", resourceCulture);
            }
        }
        
        /// <summary>
        /// Classmembers and ClasssMembers below are separate keys. Their spellings and casing must
        /// stay exactly as they are.
        /// </summary>
        public static string Classmembers {
            get {
                return ResourceManager.GetString("Classmembers", resourceCulture);
            }
        }
        
        public static string ClassName {
            get {
                return ResourceManager.GetString("ClassName", resourceCulture);
            }
        }
        
        public static string ClasssMembers {
            get {
                return ResourceManager.GetString("ClasssMembers", resourceCulture);
            }
        }
        
        public static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }
        
        public static string ClearAcc {
            get {
                return ResourceManager.GetString("ClearAcc", resourceCulture);
            }
        }
        
        public static string ClearAll {
            get {
                return ResourceManager.GetString("ClearAll", resourceCulture);
            }
        }
        
        public static string ClearallConstraints {
            get {
                return ResourceManager.GetString("ClearallConstraints", resourceCulture);
            }
        }
        
        public static string Clearbackground {
            get {
                return ResourceManager.GetString("Clearbackground", resourceCulture);
            }
        }
        
        public static string ClearCategories {
            get {
                return ResourceManager.GetString("ClearCategories", resourceCulture);
            }
        }
        
        public static string Clearcategoriesspecifiedformessage {
            get {
                return ResourceManager.GetString("Clearcategoriesspecifiedformessage", resourceCulture);
            }
        }
        
        public static string ClearConstraints {
            get {
                return ResourceManager.GetString("ClearConstraints", resourceCulture);
            }
        }
        
        public static string Clearlogin {
            get {
                return ResourceManager.GetString("Clearlogin", resourceCulture);
            }
        }
        
        public static string ClearParameters {
            get {
                return ResourceManager.GetString("ClearParameters", resourceCulture);
            }
        }
        
        public static string Clearsexistinglogininfoaddsnewinfotothelistandlogsin {
            get {
                return ResourceManager.GetString("Clearsexistinglogininfoaddsnewinfotothelistandlogsin", resourceCulture);
            }
        }
        
        public static string Clearthedesign {
            get {
                return ResourceManager.GetString("Clearthedesign", resourceCulture);
            }
        }
        
        public static string ClearWord {
            get {
                return ResourceManager.GetString("ClearWord", resourceCulture);
            }
        }
        
        public static string Clicktochangemessagecategory {
            get {
                return ResourceManager.GetString("Clicktochangemessagecategory", resourceCulture);
            }
        }
        
        public static string Clicktochangemessagestatus {
            get {
                return ResourceManager.GetString("Clicktochangemessagestatus", resourceCulture);
            }
        }
        
        public static string Clicktododetailedsearch {
            get {
                return ResourceManager.GetString("Clicktododetailedsearch", resourceCulture);
            }
        }
        
        public static string Clicktomanuallyupdatemessagelist {
            get {
                return ResourceManager.GetString("Clicktomanuallyupdatemessagelist", resourceCulture);
            }
        }
        
        public static string Clicktoreachreport {
            get {
                return ResourceManager.GetString("Clicktoreachreport", resourceCulture);
            }
        }
        
        public static string Clicktoreachreportlist {
            get {
                return ResourceManager.GetString("Clicktoreachreportlist", resourceCulture);
            }
        }
        
        public static string Clicktosortmessagesfromfirsttolast {
            get {
                return ResourceManager.GetString("Clicktosortmessagesfromfirsttolast", resourceCulture);
            }
        }
        
        public static string Clicktosortmessagesfromlasttofirst {
            get {
                return ResourceManager.GetString("Clicktosortmessagesfromlasttofirst", resourceCulture);
            }
        }
        
        public static string Clicktostartnewmonitoring {
            get {
                return ResourceManager.GetString("Clicktostartnewmonitoring", resourceCulture);
            }
        }
        
        public static string Clicktoupdatemessagelist {
            get {
                return ResourceManager.GetString("Clicktoupdatemessagelist", resourceCulture);
            }
        }
        
        public static string Client {
            get {
                return ResourceManager.GetString("Client", resourceCulture);
            }
        }
        
        public static string ClientName {
            get {
                return ResourceManager.GetString("ClientName", resourceCulture);
            }
        }
        
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        public static string CloseAll {
            get {
                return ResourceManager.GetString("CloseAll", resourceCulture);
            }
        }
        
        public static string Closed {
            get {
                return ResourceManager.GetString("Closed", resourceCulture);
            }
        }
        
        public static string ClosedDate {
            get {
                return ResourceManager.GetString("ClosedDate", resourceCulture);
            }
        }
        
        public static string Closesdialog {
            get {
                return ResourceManager.GetString("Closesdialog", resourceCulture);
            }
        }
        
        public static string Closesearchfield {
            get {
                return ResourceManager.GetString("Closesearchfield", resourceCulture);
            }
        }
        
        public static string Closesformatcellswindow {
            get {
                return ResourceManager.GetString("Closesformatcellswindow", resourceCulture);
            }
        }
        
        public static string ClosesFXlookup {
            get {
                return ResourceManager.GetString("ClosesFXlookup", resourceCulture);
            }
        }
        
        public static string Closesloglookup {
            get {
                return ResourceManager.GetString("Closesloglookup", resourceCulture);
            }
        }
        
        public static string CloseWarnings {
            get {
                return ResourceManager.GetString("CloseWarnings", resourceCulture);
            }
        }
        
        public static string CloseWindow {
            get {
                return ResourceManager.GetString("CloseWindow", resourceCulture);
            }
        }
        
        public static string Closing {
            get {
                return ResourceManager.GetString("Closing", resourceCulture);
            }
        }
        
        public static string ClosingReason {
            get {
                return ResourceManager.GetString("ClosingReason", resourceCulture);
            }
        }
        
        public static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        public static string Code1 {
            get {
                return ResourceManager.GetString("Code1", resourceCulture);
            }
        }
        
        public static string Code2 {
            get {
                return ResourceManager.GetString("Code2", resourceCulture);
            }
        }
        
        public static string Code2Explanation {
            get {
                return ResourceManager.GetString("Code2Explanation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Code2 through Code5 each come with Explanation and Lookup entries, all reached through
        /// fixed property names. There is no indexed access, so code that picks a number at runtime
        /// has to choose the property itself.
        /// </summary>
        public static string Code2Lookup {
            get {
                return ResourceManager.GetString("Code2Lookup", resourceCulture);
            }
        }
        
        public static string Code3 {
            get {
                return ResourceManager.GetString("Code3", resourceCulture);
            }
        }
        
        public static string Code3Explanation {
            get {
                return ResourceManager.GetString("Code3Explanation", resourceCulture);
            }
        }
        
        public static string Code3Lookup {
            get {
                return ResourceManager.GetString("Code3Lookup", resourceCulture);
            }
        }
        
        public static string Code4 {
            get {
                return ResourceManager.GetString("Code4", resourceCulture);
            }
        }
        
        public static string Code4Explanation {
            get {
                return ResourceManager.GetString("Code4Explanation", resourceCulture);
            }
        }
        
        public static string Code4Lookup {
            get {
                return ResourceManager.GetString("Code4Lookup", resourceCulture);
            }
        }
        
        public static string Code5 {
            get {
                return ResourceManager.GetString("Code5", resourceCulture);
            }
        }
        
        public static string Code5Explanation {
            get {
                return ResourceManager.GetString("Code5Explanation", resourceCulture);
            }
        }
        
        public static string Code5Lookup {
            get {
                return ResourceManager.GetString("Code5Lookup", resourceCulture);
            }
        }
        
        /// <summary>
        /// CodeCompetion and CodeCompletion below are separate keys. Each property reaches only its
        /// own entry.
        /// </summary>
        public static string CodeCompetion {
            get {
                return ResourceManager.GetString("CodeCompetion", resourceCulture);
            }
        }
        
        public static string CodeCompletion {
            get {
                return ResourceManager.GetString("CodeCompletion", resourceCulture);
            }
        }
        
        public static string CodeContent {
            get {
                return ResourceManager.GetString("CodeContent", resourceCulture);
            }
        }
        
        public static string CodeDefinition {
            get {
                return ResourceManager.GetString("CodeDefinition", resourceCulture);
            }
        }
        
        public static string Codedevelopment {
            get {
                return ResourceManager.GetString("Codedevelopment", resourceCulture);
            }
        }
        
        public static string CodeExplanation {
            get {
                return ResourceManager.GetString("CodeExplanation", resourceCulture);
            }
        }
        
        public static string CodehasrelationaltransactionsRecordnotdeleted {
            get {
                return ResourceManager.GetString("CodehasrelationaltransactionsRecordnotdeleted", resourceCulture);
            }
        }
        
        public static string CodeLookup {
            get {
                return ResourceManager.GetString("CodeLookup", resourceCulture);
            }
        }
        
        public static string CodeNameWindowName {
            get {
                return ResourceManager.GetString("CodeNameWindowName", resourceCulture);
            }
        }
        
        public static string CodeNo {
            get {
                return ResourceManager.GetString("CodeNo", resourceCulture);
            }
        }
        
        public static string Codenotfound {
            get {
                return ResourceManager.GetString("Codenotfound", resourceCulture);
            }
        }
        
        public static string CodeOf {
            get {
                return ResourceManager.GetString("CodeOf", resourceCulture);
            }
        }
        
        public static string CodeRange {
            get {
                return ResourceManager.GetString("CodeRange", resourceCulture);
            }
        }
        
        public static string Collected {
            get {
                return ResourceManager.GetString("Collected", resourceCulture);
            }
        }
        
        public static string CollectiveAssignment {
            get {
                return ResourceManager.GetString("CollectiveAssignment", resourceCulture);
            }
        }
        
        public static string Colordialogbox {
            get {
                return ResourceManager.GetString("Colordialogbox", resourceCulture);
            }
        }
        
        public static string ColorDistribution {
            get {
                return ResourceManager.GetString("ColorDistribution", resourceCulture);
            }
        }
        
        public static string Colors {
            get {
                return ResourceManager.GetString("Colors", resourceCulture);
            }
        }
        
        public static string Column {
            get {
                return ResourceManager.GetString("Column", resourceCulture);
            }
        }
        
        public static string ColumnChart {
            get {
                return ResourceManager.GetString("ColumnChart", resourceCulture);
            }
        }
        
        public static string ColumnDBName {
            get {
                return ResourceManager.GetString("ColumnDBName", resourceCulture);
            }
        }
        
        public static string Columninformation {
            get {
                return ResourceManager.GetString("Columninformation", resourceCulture);
            }
        }
        
        public static string ColumnName {
            get {
                return ResourceManager.GetString("ColumnName", resourceCulture);
            }
        }
        
        public static string ColumnNo {
            get {
                return ResourceManager.GetString("ColumnNo", resourceCulture);
            }
        }
        
        public static string ColumnNumbers {
            get {
                return ResourceManager.GetString("ColumnNumbers", resourceCulture);
            }
        }
        
        public static string Columns {
            get {
                return ResourceManager.GetString("Columns", resourceCulture);
            }
        }
        
        public static string ColumnSettings {
            get {
                return ResourceManager.GetString("ColumnSettings", resourceCulture);
            }
        }
        
        public static string ColumnSpace {
            get {
                return ResourceManager.GetString("ColumnSpace", resourceCulture);
            }
        }
        
        public static string ColumnTitlesRow {
            get {
                return ResourceManager.GetString("ColumnTitlesRow", resourceCulture);
            }
        }
        
        public static string ColumnType {
            get {
                return ResourceManager.GetString("ColumnType", resourceCulture);
            }
        }
        
        public static string ColumnWidth {
            get {
                return ResourceManager.GetString("ColumnWidth", resourceCulture);
            }
        }
        
        public static string ComboBox {
            get {
                return ResourceManager.GetString("ComboBox", resourceCulture);
            }
        }
        
        public static string CommantText {
            get {
                return ResourceManager.GetString("CommantText", resourceCulture);
            }
        }
        
        public static string CommentingRight {
            get {
                return ResourceManager.GetString("CommentingRight", resourceCulture);
            }
        }
        
        public static string Comments {
            get {
                return ResourceManager.GetString("Comments", resourceCulture);
            }
        }
        
        public static string Company {
            get {
                return ResourceManager.GetString("Company", resourceCulture);
            }
        }
        
        public static string Companyandcompanydetailoperations {
            get {
                return ResourceManager.GetString("Companyandcompanydetailoperations", resourceCulture);
            }
        }
        
        public static string CompanyDetail {
            get {
                return ResourceManager.GetString("CompanyDetail", resourceCulture);
            }
        }
        
        public static string CompanyForeignExchangeDecimalAmount {
            get {
                return ResourceManager.GetString("CompanyForeignExchangeDecimalAmount", resourceCulture);
            }
        }
        
        public static string CompanyName {
            get {
                return ResourceManager.GetString("CompanyName", resourceCulture);
            }
        }
        
        public static string CompanyTitle {
            get {
                return ResourceManager.GetString("CompanyTitle", resourceCulture);
            }
        }
        
        public static string CompCode {
            get {
                return ResourceManager.GetString("CompCode", resourceCulture);
            }
        }
        
        public static string CompileAgain {
            get {
                return ResourceManager.GetString("CompileAgain", resourceCulture);
            }
        }
        
        public static string CompileAll {
            get {
                return ResourceManager.GetString("CompileAll", resourceCulture);
            }
        }
        
        public static string Complaint {
            get {
                return ResourceManager.GetString("Complaint", resourceCulture);
            }
        }
        
        public static string Completed {
            get {
                return ResourceManager.GetString("Completed", resourceCulture);
            }
        }
        
        public static string Completedrecordingoperation {
            get {
                return ResourceManager.GetString("Completedrecordingoperation", resourceCulture);
            }
        }
        
        public static string CompletedReports {
            get {
                return ResourceManager.GetString("CompletedReports", resourceCulture);
            }
        }
        
        public static string CompleteSharing {
            get {
                return ResourceManager.GetString("CompleteSharing", resourceCulture);
            }
        }
        
        public static string CompletionofthepasswordchangeoperationbyhittingtheOKbutton {
            get {
                return ResourceManager.GetString("CompletionofthepasswordchangeoperationbyhittingtheOKbutton", resourceCulture);
            }
        }
        
        public static string ComponentsincludingasignrepresentprogramsandtheirtabshavenotbeenvisitedyetYoumaywaitawhileasthecomponentopensforthefirsttime {
            get {
                // The capital Y that opens the second piece belongs to the key. Splitting the
                // literal does not change case, so the joined key still equals the property name
                // letter for letter.
                return ResourceManager.GetString("ComponentsincludingasignrepresentprogramsandtheirtabshavenotbeenvisitedyetY" +
                        "oumaywaitawhileasthecomponentopensforthefirsttime", resourceCulture);
            }
        }
        
        public static string Componentthatcausedtheerror {
            get {
                return ResourceManager.GetString("Componentthatcausedtheerror", resourceCulture);
            }
        }
        
        public static string COMPortnotopened {
            get {
                return ResourceManager.GetString("COMPortnotopened", resourceCulture);
            }
        }
        
        public static string CompoundedinterestCalculation {
            get {
                return ResourceManager.GetString("CompoundedinterestCalculation", resourceCulture);
            }
        }
        
        public static string Compressed {
            get {
                return ResourceManager.GetString("Compressed", resourceCulture);
            }
        }
    }
}
