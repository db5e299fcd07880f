namespace Dorlevel.Framework.Resource.Resx {
    internal partial class CommonResx_az {
        
        /// <summary>
        /// Each property in this partial class returns one string, looked up through
        /// ResourceManager by a key literal and resourceCulture. The key must match the entry name
        /// in the resource file exactly. GetString returns null, not an empty string and not an
        /// exception, when no entry with that key exists in the requested culture or any fallback
        /// culture. Callers that concatenate or format the result without a null check will then
        /// show nothing or throw later. Nothing is cached in this class, so every read of a
        /// property goes back to ResourceManager.
        /// </summary>
        internal static string Buy {
            get {
                // When resourceCulture is null, ResourceManager resolves the lookup against the
                // current UI culture of the calling thread. The same property can then return
                // different text on two threads whose UI cultures differ.
                return ResourceManager.GetString("Buy", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text returned depends only on the string literal, not on the property name. Renaming
        /// the property alone leaves the lookup unchanged. Editing the literal points it at a
        /// different entry, or at none, which gives null.
        /// </summary>
        internal static string Byusingthisdatapartyoumaylisttheexistingmonitoringjobsanddisplaythedetailsofaselectedmonitoringjob {
            get {
                return ResourceManager.GetString("Byusingthisdatapartyoumaylisttheexistingmonitoringjobsanddisplaythedetailsofaselectedmonitoringjob", resourceCulture);
            }
        }
        
        internal static string Byusingthisdatapartyoumayspecifyconstraintsandstartanewmonitoringjob {
            get {
                return ResourceManager.GetString("Byusingthisdatapartyoumayspecifyconstraintsandstartanewmonitoringjob", resourceCulture);
            }
        }
        
        /// <summary>
        /// However long the key is, it is still matched character for character. Shortening or
        /// rewording it requires renaming the resource entry in every culture's resource file as
        /// well.
        /// </summary>
        internal static string Byusingthisdatapartyoumayviewthedetailsanddisplaytheconstraintsofamonitoringjobandonthismonitoringjobyoumayperformstoprestartpauseresumeandupdatethepausedmonitoringflowonthemonitoringscreenoperations {
            get {
                return ResourceManager.GetString("Byusingthisdatapartyoumayviewthedetailsanddisplaytheconstraintsofamonitoringjobandonthismonitoringjobyoumayperformstoprestartpauseresumeandupdatethepausedmonitoringflowonthemonitoringscreenoperations", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys beginning "Byusingthisfield" and those beginning "Byusingthisfiled" below are
        /// separate entries. Changing the spelling in one literal without the matching resource
        /// entry makes that property return null.
        /// </summary>
        internal static string Byusingthisfieldyoucandefineanewgeneralstatementtemplateorupdatetheselectedtemplateinformation {
            get {
                return ResourceManager.GetString("Byusingthisfieldyoucandefineanewgeneralstatementtemplateorupdatetheselectedtemplateinformation", resourceCulture);
            }
        }
        
        internal static string Byusingthisfieldyoucanmakeanewvoucherrecorddefinitionorupdatetheinformationontheselectedtemplate {
            get {
                return ResourceManager.GetString("Byusingthisfieldyoucanmakeanewvoucherrecorddefinitionorupdatetheinformationontheselectedtemplate", resourceCulture);
            }
        }
        
        internal static string Byusingthisfieldyoucanmatchthefieldsinthetableswithvaluekeysthatyoudefinedabove {
            get {
                return ResourceManager.GetString("Byusingthisfieldyoucanmatchthefieldsinthetableswithvaluekeysthatyoudefinedabove", resourceCulture);
            }
        }
        
        internal static string Byusingthisfieldyoucanmatchthetemplatefieldsdefinedintheinterfacewiththefieldsofthedocumentwhichshallbecreatedbyusingtemplates {
            get {
                return ResourceManager.GetString("Byusingthisfieldyoucanmatchthetemplatefieldsdefinedintheinterfacewiththefieldsofthedocumentwhichshallbecreatedbyusingtemplates", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and the two that follow use "Byusingthisfiled", unlike the "Byusingthisfield"
        /// keys above. Each spelling names its own resource entry.
        /// </summary>
        internal static string Byusingthisfiledyoucandisplayapreviouslydefinedvoucherrecordtemplates {
            get {
                return ResourceManager.GetString("Byusingthisfiledyoucandisplayapreviouslydefinedvoucherrecordtemplates", resourceCulture);
            }
        }
        
        internal static string Byusingthisfiledyoucanfilltheentryinfoyoudefinedinthechosentemplate {
            get {
                return ResourceManager.GetString("Byusingthisfiledyoucanfilltheentryinfoyoudefinedinthechosentemplate", resourceCulture);
            }
        }
        
        internal static string Byusingthisfiledyoucanmakeentriesfortheinformationtobeusedintemplatedefinition {
            get {
                return ResourceManager.GetString("Byusingthisfiledyoucanmakeentriesfortheinformationtobeusedintemplatedefinition", resourceCulture);
            }
        }
        
        internal static string Cache {
            get {
                return ResourceManager.GetString("Cache", resourceCulture);
            }
        }
        
        internal static string CalculateAverageTerm {
            get {
                return ResourceManager.GetString("CalculateAverageTerm", resourceCulture);
            }
        }
        
        internal static string Calculation {
            get {
                return ResourceManager.GetString("Calculation", resourceCulture);
            }
        }
        
        internal static string CalculationOptions {
            get {
                return ResourceManager.GetString("CalculationOptions", resourceCulture);
            }
        }
        
        internal static string CalculationType {
            get {
                return ResourceManager.GetString("CalculationType", resourceCulture);
            }
        }
        
        internal static string Calculator {
            get {
                return ResourceManager.GetString("Calculator", resourceCulture);
            }
        }
        
        internal static string Calendar {
            get {
                return ResourceManager.GetString("Calendar", resourceCulture);
            }
        }
        
        internal static string CanadianDollar {
            get {
                return ResourceManager.GetString("CanadianDollar", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string CancelDefaultShortcutSettings {
            get {
                return ResourceManager.GetString("CancelDefaultShortcutSettings", resourceCulture);
            }
        }
        
        internal static string Cancelled {
            get {
                return ResourceManager.GetString("Cancelled", resourceCulture);
            }
        }
        
        internal static string Cancelnewheaderfooter {
            get {
                return ResourceManager.GetString("Cancelnewheaderfooter", resourceCulture);
            }
        }
        
        internal static string CancelOperationifErrorOccurs {
            get {
                return ResourceManager.GetString("CancelOperationifErrorOccurs", resourceCulture);
            }
        }
        
        internal static string CancelProcess {
            get {
                return ResourceManager.GetString("CancelProcess", resourceCulture);
            }
        }
        
        /// <summary>
        /// Key names are case-sensitive. "Cancelschanges", "Cancelselection" and "CancelSharing"
        /// each need their exact casing kept in the literal.
        /// </summary>
        internal static string Cancelschanges {
            get {
                return ResourceManager.GetString("Cancelschanges", resourceCulture);
            }
        }
        
        internal static string Cancelselection {
            get {
                return ResourceManager.GetString("Cancelselection", resourceCulture);
            }
        }
        
        internal static string CancelSharing {
            get {
                return ResourceManager.GetString("CancelSharing", resourceCulture);
            }
        }
        
        internal static string Cancelsintegrationdatemodification {
            get {
                return ResourceManager.GetString("Cancelsintegrationdatemodification", resourceCulture);
            }
        }
        
        internal static string Cancelslogdeletion {
            get {
                return ResourceManager.GetString("Cancelslogdeletion", resourceCulture);
            }
        }
        
        internal static string Cancelsoperationandgoestothescreenwherethesessiondetailsarelisted {
            get {
                return ResourceManager.GetString("Cancelsoperationandgoestothescreenwherethesessiondetailsarelisted", resourceCulture);
            }
        }
        
        internal static string Cancelsoperations {
            get {
                return ResourceManager.GetString("Cancelsoperations", resourceCulture);
            }
        }
        
        internal static string CancelTheOperation {
            get {
                return ResourceManager.GetString("CancelTheOperation", resourceCulture);
            }
        }
        
        internal static string CanComment {
            get {
                return ResourceManager.GetString("CanComment", resourceCulture);
            }
        }
        
        internal static string CanDelete {
            get {
                return ResourceManager.GetString("CanDelete", resourceCulture);
            }
        }
        
        internal static string Cannotaccessfile {
            get {
                return ResourceManager.GetString("Cannotaccessfile", resourceCulture);
            }
        }
        
        internal static string Cannotbeforwardedtoreceiver {
            get {
                return ResourceManager.GetString("Cannotbeforwardedtoreceiver", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key starts with a lowercase letter, unlike most keys here. Lookup does not ignore
        /// case, so capitalising the literal would miss the entry.
        /// </summary>
        internal static string cannotbeloaded {
            get {
                return ResourceManager.GetString("cannotbeloaded", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and "Cannotcompleteoperations" below differ only by a trailing "s". They are
        /// distinct entries that may hold different text, so callers pick one by name and the two
        /// cannot be merged without updating every caller.
        /// </summary>
        internal static string Cannotcompleteoperation {
            get {
                return ResourceManager.GetString("Cannotcompleteoperation", resourceCulture);
            }
        }
        
        internal static string Cannotcompleteoperations {
            get {
                return ResourceManager.GetString("Cannotcompleteoperations", resourceCulture);
            }
        }
        
        internal static string Cannotdeletecurrentuser {
            get {
                return ResourceManager.GetString("Cannotdeletecurrentuser", resourceCulture);
            }
        }
        
        internal static string CannotdeleteFinishedGoodsReceipt {
            get {
                return ResourceManager.GetString("CannotdeleteFinishedGoodsReceipt", resourceCulture);
            }
        }
        
        internal static string Cannotdeletevalidvisarecord {
            get {
                return ResourceManager.GetString("Cannotdeletevalidvisarecord", resourceCulture);
            }
        }
        
        internal static string Cannotinsertintodatabase {
            get {
                return ResourceManager.GetString("Cannotinsertintodatabase", resourceCulture);
            }
        }
        
        internal static string CannotloginwithoutaPiNcode {
            get {
                return ResourceManager.GetString("CannotloginwithoutaPiNcode", resourceCulture);
            }
        }
        
        /// <summary>
        /// The mixed casing inside this key ("bankiBAN") is part of the name and must be preserved
        /// exactly.
        /// </summary>
        internal static string CannotrunquerywithbankiBANinfoleftblank {
            get {
                return ResourceManager.GetString("CannotrunquerywithbankiBANinfoleftblank", resourceCulture);
            }
        }
        
        internal static string Cannotsaverecordasarecordalreadyexistswiththesamepackagetypedatabasenameandsectionvalueinfo {
            get {
                return ResourceManager.GetString("Cannotsaverecordasarecordalreadyexistswiththesamepackagetypedatabasenameandsectionvalueinfo", resourceCulture);
            }
        }
        
        internal static string Cannotupdatevalidvisarecordvalue {
            get {
                return ResourceManager.GetString("Cannotupdatevalidvisarecordvalue", resourceCulture);
            }
        }
        
        internal static string Caption {
            get {
                return ResourceManager.GetString("Caption", resourceCulture);
            }
        }
        
        internal static string Cardinfo {
            get {
                return ResourceManager.GetString("Cardinfo", resourceCulture);
            }
        }
        
        internal static string CardOwner {
            get {
                return ResourceManager.GetString("CardOwner", resourceCulture);
            }
        }
        
        internal static string CardOwnerinformation {
            get {
                return ResourceManager.GetString("CardOwnerinformation", resourceCulture);
            }
        }
        
        internal static string CardSerialNumber {
            get {
                return ResourceManager.GetString("CardSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key contains non-ASCII letters. The literal must keep exactly the same characters
        /// as the resource entry name, and the source file's encoding must preserve them. Otherwise
        /// the names no longer compare equal and the property returns null.
        /// </summary>
        internal static string Carikilitliolduuiinişlemyapamazsiniz {
            get {
                return ResourceManager.GetString("Carikilitliolduuiinişlemyapamazsiniz", resourceCulture);
            }
        }
        
        /// <summary>
        /// The same rule about non-ASCII letters applies here. The mixed casing in "CariKodu" is
        /// also significant to the lookup.
        /// </summary>
        internal static string CariKodukilitliyadatanimsizişlemyapamazsiniz {
            get {
                return ResourceManager.GetString("CariKodukilitliyadatanimsizişlemyapamazsiniz", resourceCulture);
            }
        }
        
        internal static string Cascade {
            get {
                return ResourceManager.GetString("Cascade", resourceCulture);
            }
        }
        
        internal static string CaseSensitive {
            get {
                return ResourceManager.GetString("CaseSensitive", resourceCulture);
            }
        }
        
        internal static string Cash {
            get {
                return ResourceManager.GetString("Cash", resourceCulture);
            }
        }
        
        internal static string CashBuy {
            get {
                return ResourceManager.GetString("CashBuy", resourceCulture);
            }
        }
        
        internal static string Cashcodenotdefined {
            get {
                return ResourceManager.GetString("Cashcodenotdefined", resourceCulture);
            }
        }
        
        internal static string CashisnotdefinedwithFX {
            get {
                return ResourceManager.GetString("CashisnotdefinedwithFX", resourceCulture);
            }
        }
        
        internal static string CashSell {
            get {
                return ResourceManager.GetString("CashSell", resourceCulture);
            }
        }
        
        internal static string CatalogDescription {
            get {
                return ResourceManager.GetString("CatalogDescription", resourceCulture);
            }
        }
        
        internal static string CategoryOptions {
            get {
                return ResourceManager.GetString("CategoryOptions", resourceCulture);
            }
        }
        
        internal static string CC {
            get {
                return ResourceManager.GetString("CC", resourceCulture);
            }
        }
        
        internal static string CCMail {
            get {
                return ResourceManager.GetString("CCMail", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like "cannotbeloaded", this key starts lowercase, and the lookup depends on that exact
        /// casing.
        /// </summary>
        internal static string ccTotalOperationAmount {
            get {
                return ResourceManager.GetString("ccTotalOperationAmount", resourceCulture);
            }
        }
        
        internal static string CDigit {
            get {
                return ResourceManager.GetString("CDigit", resourceCulture);
            }
        }
        
        internal static string CellProperties {
            get {
                return ResourceManager.GetString("CellProperties", resourceCulture);
            }
        }
        
        internal static string CellularPhone {
            get {
                return ResourceManager.GetString("CellularPhone", resourceCulture);
            }
        }
        
        internal static string CellWindow {
            get {
                return ResourceManager.GetString("CellWindow", resourceCulture);
            }
        }
        
        internal static string Celsus {
            get {
                return ResourceManager.GetString("Celsus", resourceCulture);
            }
        }
        
        internal static string Center {
            get {
                return ResourceManager.GetString("Center", resourceCulture);
            }
        }
        
        internal static string Centerhorizontally {
            get {
                return ResourceManager.GetString("Centerhorizontally", resourceCulture);
            }
        }
        
        internal static string CenterinSelection {
            get {
                return ResourceManager.GetString("CenterinSelection", resourceCulture);
            }
        }
        
        internal static string CenterOnPage {
            get {
                return ResourceManager.GetString("CenterOnPage", resourceCulture);
            }
        }
        
        internal static string Centervertically {
            get {
                return ResourceManager.GetString("Centervertically", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Center" above and "Centre" here are separate keys with separate entries. Either can be
        /// translated independently, and callers choose between them by property name.
        /// </summary>
        internal static string Centre {
            get {
                return ResourceManager.GetString("Centre", resourceCulture);
            }
        }
        
        internal static string CertainDaysoftheWeek {
            get {
                return ResourceManager.GetString("CertainDaysoftheWeek", resourceCulture);
            }
        }
        
        internal static string CertifiedVersion {
            get {
                return ResourceManager.GetString("CertifiedVersion", resourceCulture);
            }
        }
        
        internal static string Change {
            get {
                return ResourceManager.GetString("Change", resourceCulture);
            }
        }
        
        internal static string ChangeAllWindow {
            get {
                return ResourceManager.GetString("ChangeAllWindow", resourceCulture);
            }
        }
        
        internal static string ChangeAppearance {
            get {
                return ResourceManager.GetString("ChangeAppearance", resourceCulture);
            }
        }
        
        internal static string ChangeBaseDate {
            get {
                return ResourceManager.GetString("ChangeBaseDate", resourceCulture);
            }
        }
        
        internal static string ChangeCompany {
            get {
                return ResourceManager.GetString("ChangeCompany", resourceCulture);
            }
        }
        
        internal static string ChangeDataSource {
            get {
                return ResourceManager.GetString("ChangeDataSource", resourceCulture);
            }
        }
        
        internal static string ChangeDateLockingPassword {
            get {
                return ResourceManager.GetString("ChangeDateLockingPassword", resourceCulture);
            }
        }
        
        internal static string ChangePassword {
            get {
                return ResourceManager.GetString("ChangePassword", resourceCulture);
            }
        }
        
        internal static string ChangeText {
            get {
                return ResourceManager.GetString("ChangeText", resourceCulture);
            }
        }
        
        internal static string ChangeTheme {
            get {
                return ResourceManager.GetString("ChangeTheme", resourceCulture);
            }
        }
        
        internal static string ChangeWindow {
            get {
                return ResourceManager.GetString("ChangeWindow", resourceCulture);
            }
        }
        
        internal static string Character {
            get {
                return ResourceManager.GetString("Character", resourceCulture);
            }
        }
        
        internal static string CharacterEncoding {
            get {
                return ResourceManager.GetString("CharacterEncoding", resourceCulture);
            }
        }
        
        internal static string Charactergivenfortypeendisinvalid {
            get {
                return ResourceManager.GetString("Charactergivenfortypeendisinvalid", resourceCulture);
            }
        }
        
        internal static string Charactergivenfortypestartisinvalid {
            get {
                return ResourceManager.GetString("Charactergivenfortypestartisinvalid", resourceCulture);
            }
        }
        
        internal static string CharacterSize {
            get {
                return ResourceManager.GetString("CharacterSize", resourceCulture);
            }
        }
        
        internal static string CharacterWidth {
            get {
                return ResourceManager.GetString("CharacterWidth", resourceCulture);
            }
        }
        
        internal static string CharacterWindow {
            get {
                return ResourceManager.GetString("CharacterWindow", resourceCulture);
            }
        }
        
        internal static string Chartlabels {
            get {
                return ResourceManager.GetString("Chartlabels", resourceCulture);
            }
        }
        
        internal static string Chartproperties {
            get {
                return ResourceManager.GetString("Chartproperties", resourceCulture);
            }
        }
        
        internal static string Chartrepresentationproperties {
            get {
                return ResourceManager.GetString("Chartrepresentationproperties", resourceCulture);
            }
        }
        
        internal static string Charttype {
            get {
                return ResourceManager.GetString("Charttype", resourceCulture);
            }
        }
        
        internal static string Chartwizardforreports {
            get {
                return ResourceManager.GetString("Chartwizardforreports", resourceCulture);
            }
        }
        
        internal static string Check {
            get {
                return ResourceManager.GetString("Check", resourceCulture);
            }
        }
        
        internal static string CheckBox {
            get {
                return ResourceManager.GetString("CheckBox", resourceCulture);
            }
        }
        
        internal static string CheckCollection {
            get {
                return ResourceManager.GetString("CheckCollection", resourceCulture);
            }
        }
        
        internal static string Checkduplicateconfigurationsbeforesave {
            get {
                return ResourceManager.GetString("Checkduplicateconfigurationsbeforesave", resourceCulture);
            }
        }
        
        internal static string Checkedby {
            get {
                return ResourceManager.GetString("Checkedby", resourceCulture);
            }
        }
        
        internal static string CheckNullPasswordonOpeningProgram {
            get {
                return ResourceManager.GetString("CheckNullPasswordonOpeningProgram", resourceCulture);
            }
        }
        
        internal static string CheckNulls {
            get {
                return ResourceManager.GetString("CheckNulls", resourceCulture);
            }
        }
        
        internal static string CheckPayment {
            get {
                return ResourceManager.GetString("CheckPayment", resourceCulture);
            }
        }
        
        internal static string Checkstheusabilityoftheshortcut {
            get {
                return ResourceManager.GetString("Checkstheusabilityoftheshortcut", resourceCulture);
            }
        }
        
        internal static string Chooseborderstyleanddoubleclickonbordertochangecolor {
            get {
                return ResourceManager.GetString("Chooseborderstyleanddoubleclickonbordertochangecolor", resourceCulture);
            }
        }
        
        internal static string Choosethepermissionsyouwanttheseuserstohave {
            get {
                return ResourceManager.GetString("Choosethepermissionsyouwanttheseuserstohave", resourceCulture);
            }
        }
        
        internal static string Chosevalidoperationtype {
            get {
                return ResourceManager.GetString("Chosevalidoperationtype", resourceCulture);
            }
        }
        
        internal static string CitiesofTurkey {
            get {
                return ResourceManager.GetString("CitiesofTurkey", resourceCulture);
            }
        }
        
        internal static string CityCode {
            get {
                return ResourceManager.GetString("CityCode", resourceCulture);
            }
        }
        
        internal static string CityCountry {
            get {
                return ResourceManager.GetString("CityCountry", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Classmembers" and "ClasssMembers" below are distinct keys that differ in letters and
        /// casing. Each returns only its own entry.
        /// </summary>
        internal static string Classmembers {
            get {
                return ResourceManager.GetString("Classmembers", resourceCulture);
            }
        }
        
        internal static string ClassName {
            get {
                return ResourceManager.GetString("ClassName", resourceCulture);
            }
        }
        
        /// <summary>
        /// See "Classmembers": this is a separate entry, not an alias of it.
        /// </summary>
        internal static string ClasssMembers {
            get {
                return ResourceManager.GetString("ClasssMembers", resourceCulture);
            }
        }
        
        internal static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }
        
        internal static string ClearAcc {
            get {
                return ResourceManager.GetString("ClearAcc", resourceCulture);
            }
        }
        
        internal static string ClearAll {
            get {
                return ResourceManager.GetString("ClearAll", resourceCulture);
            }
        }
        
        internal static string ClearallConstraints {
            get {
                return ResourceManager.GetString("ClearallConstraints", resourceCulture);
            }
        }
        
        internal static string Clearbackground {
            get {
                return ResourceManager.GetString("Clearbackground", resourceCulture);
            }
        }
        
        internal static string ClearCategories {
            get {
                return ResourceManager.GetString("ClearCategories", resourceCulture);
            }
        }
        
        internal static string Clearcategoriesspecifiedformessage {
            get {
                return ResourceManager.GetString("Clearcategoriesspecifiedformessage", resourceCulture);
            }
        }
        
        internal static string ClearConstraints {
            get {
                return ResourceManager.GetString("ClearConstraints", resourceCulture);
            }
        }
        
        internal static string Clearlogin {
            get {
                return ResourceManager.GetString("Clearlogin", resourceCulture);
            }
        }
        
        internal static string ClearParameters {
            get {
                return ResourceManager.GetString("ClearParameters", resourceCulture);
            }
        }
        
        internal static string Clearsexistinglogininfoaddsnewinfotothelistandlogsin {
            get {
                return ResourceManager.GetString("Clearsexistinglogininfoaddsnewinfotothelistandlogsin", resourceCulture);
            }
        }
        
        internal static string Clearthedesign {
            get {
                return ResourceManager.GetString("Clearthedesign", resourceCulture);
            }
        }
        
        internal static string ClearWord {
            get {
                return ResourceManager.GetString("ClearWord", resourceCulture);
            }
        }
        
        internal static string Clicktochangemessagecategory {
            get {
                return ResourceManager.GetString("Clicktochangemessagecategory", resourceCulture);
            }
        }
        
        internal static string Clicktochangemessagestatus {
            get {
                return ResourceManager.GetString("Clicktochangemessagestatus", resourceCulture);
            }
        }
        
        internal static string Clicktododetailedsearch {
            get {
                return ResourceManager.GetString("Clicktododetailedsearch", resourceCulture);
            }
        }
        
        internal static string Clicktomanuallyupdatemessagelist {
            get {
                return ResourceManager.GetString("Clicktomanuallyupdatemessagelist", resourceCulture);
            }
        }
        
        internal static string Clicktoreachreport {
            get {
                return ResourceManager.GetString("Clicktoreachreport", resourceCulture);
            }
        }
        
        internal static string Clicktoreachreportlist {
            get {
                return ResourceManager.GetString("Clicktoreachreportlist", resourceCulture);
            }
        }
        
        internal static string Clicktosortmessagesfromfirsttolast {
            get {
                return ResourceManager.GetString("Clicktosortmessagesfromfirsttolast", resourceCulture);
            }
        }
        
        internal static string Clicktosortmessagesfromlasttofirst {
            get {
                return ResourceManager.GetString("Clicktosortmessagesfromlasttofirst", resourceCulture);
            }
        }
        
        internal static string Clicktostartnewmonitoring {
            get {
                return ResourceManager.GetString("Clicktostartnewmonitoring", resourceCulture);
            }
        }
        
        internal static string Clicktoupdatemessagelist {
            get {
                return ResourceManager.GetString("Clicktoupdatemessagelist", resourceCulture);
            }
        }
        
        internal static string Client {
            get {
                return ResourceManager.GetString("Client", resourceCulture);
            }
        }
        
        internal static string ClientName {
            get {
                return ResourceManager.GetString("ClientName", resourceCulture);
            }
        }
        
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        internal static string CloseAll {
            get {
                return ResourceManager.GetString("CloseAll", resourceCulture);
            }
        }
        
        internal static string Closed {
            get {
                return ResourceManager.GetString("Closed", resourceCulture);
            }
        }
        
        internal static string ClosedDate {
            get {
                return ResourceManager.GetString("ClosedDate", resourceCulture);
            }
        }
        
        internal static string Closesdialog {
            get {
                return ResourceManager.GetString("Closesdialog", resourceCulture);
            }
        }
        
        internal static string Closesearchfield {
            get {
                return ResourceManager.GetString("Closesearchfield", resourceCulture);
            }
        }
        
        internal static string Closesformatcellswindow {
            get {
                return ResourceManager.GetString("Closesformatcellswindow", resourceCulture);
            }
        }
        
        internal static string ClosesFXlookup {
            get {
                return ResourceManager.GetString("ClosesFXlookup", resourceCulture);
            }
        }
        
        internal static string Closesloglookup {
            get {
                return ResourceManager.GetString("Closesloglookup", resourceCulture);
            }
        }
        
        internal static string CloseWarnings {
            get {
                return ResourceManager.GetString("CloseWarnings", resourceCulture);
            }
        }
        
        internal static string CloseWindow {
            get {
                return ResourceManager.GetString("CloseWindow", resourceCulture);
            }
        }
        
        internal static string Closing {
            get {
                return ResourceManager.GetString("Closing", resourceCulture);
            }
        }
        
        internal static string ClosingReason {
            get {
                return ResourceManager.GetString("ClosingReason", resourceCulture);
            }
        }
        
        /// <summary>
        /// The numbered keys "Code1" to "Code5" are independent entries. No key is built from a
        /// number at run time, so supporting another number means adding a resource entry and a
        /// property. Only "Code2" to "Code5" have matching "Explanation" and "Lookup" keys here;
        /// "Code1" has neither.
        /// </summary>
        internal static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        internal static string Code1 {
            get {
                return ResourceManager.GetString("Code1", resourceCulture);
            }
        }
        
        internal static string Code2 {
            get {
                return ResourceManager.GetString("Code2", resourceCulture);
            }
        }
        
        /// <summary>
        /// For each of "Code2" to "Code5", the base, "Explanation" and "Lookup" keys are three
        /// separate entries. A missing translation for one does not affect the others.
        /// </summary>
        internal static string Code2Explanation {
            get {
                return ResourceManager.GetString("Code2Explanation", resourceCulture);
            }
        }
        
        internal static string Code2Lookup {
            get {
                return ResourceManager.GetString("Code2Lookup", resourceCulture);
            }
        }
        
        internal static string Code3 {
            get {
                return ResourceManager.GetString("Code3", resourceCulture);
            }
        }
        
        internal static string Code3Explanation {
            get {
                return ResourceManager.GetString("Code3Explanation", resourceCulture);
            }
        }
        
        internal static string Code3Lookup {
            get {
                return ResourceManager.GetString("Code3Lookup", resourceCulture);
            }
        }
        
        internal static string Code4 {
            get {
                return ResourceManager.GetString("Code4", resourceCulture);
            }
        }
        
        internal static string Code4Explanation {
            get {
                return ResourceManager.GetString("Code4Explanation", resourceCulture);
            }
        }
        
        internal static string Code4Lookup {
            get {
                return ResourceManager.GetString("Code4Lookup", resourceCulture);
            }
        }
        
        internal static string Code5 {
            get {
                return ResourceManager.GetString("Code5", resourceCulture);
            }
        }
        
        internal static string Code5Explanation {
            get {
                return ResourceManager.GetString("Code5Explanation", resourceCulture);
            }
        }
        
        internal static string Code5Lookup {
            get {
                return ResourceManager.GetString("Code5Lookup", resourceCulture);
            }
        }
        
        /// <summary>
        /// "CodeCompetion" and "CodeCompletion" below are two different keys. Each must stay in
        /// step with its own resource entry.
        /// </summary>
        internal static string CodeCompetion {
            get {
                return ResourceManager.GetString("CodeCompetion", resourceCulture);
            }
        }
        
        internal static string CodeCompletion {
            get {
                return ResourceManager.GetString("CodeCompletion", resourceCulture);
            }
        }
        
        internal static string CodeContent {
            get {
                return ResourceManager.GetString("CodeContent", resourceCulture);
            }
        }
        
        internal static string CodeDefinition {
            get {
                return ResourceManager.GetString("CodeDefinition", resourceCulture);
            }
        }
        
        internal static string Codedevelopment {
            get {
                return ResourceManager.GetString("Codedevelopment", resourceCulture);
            }
        }
        
        internal static string CodeExplanation {
            get {
                return ResourceManager.GetString("CodeExplanation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The capital "R" inside this key is part of the name, and the lookup will not match a
        /// differently cased entry.
        /// </summary>
        internal static string CodehasrelationaltransactionsRecordnotdeleted {
            get {
                return ResourceManager.GetString("CodehasrelationaltransactionsRecordnotdeleted", resourceCulture);
            }
        }
        
        internal static string CodeLookup {
            get {
                return ResourceManager.GetString("CodeLookup", resourceCulture);
            }
        }
        
        internal static string CodeNameWindowName {
            get {
                return ResourceManager.GetString("CodeNameWindowName", resourceCulture);
            }
        }
        
        internal static string CodeNo {
            get {
                return ResourceManager.GetString("CodeNo", resourceCulture);
            }
        }
        
        internal static string Codenotfound {
            get {
                return ResourceManager.GetString("Codenotfound", resourceCulture);
            }
        }
        
        internal static string CodeOf {
            get {
                return ResourceManager.GetString("CodeOf", resourceCulture);
            }
        }
        
        internal static string CodeRange {
            get {
                return ResourceManager.GetString("CodeRange", resourceCulture);
            }
        }
        
        internal static string Collected {
            get {
                return ResourceManager.GetString("Collected", resourceCulture);
            }
        }
        
        internal static string CollectiveAssignment {
            get {
                return ResourceManager.GetString("CollectiveAssignment", resourceCulture);
            }
        }
        
        internal static string Colordialogbox {
            get {
                return ResourceManager.GetString("Colordialogbox", resourceCulture);
            }
        }
        
        internal static string ColorDistribution {
            get {
                return ResourceManager.GetString("ColorDistribution", resourceCulture);
            }
        }
        
        internal static string Colors {
            get {
                return ResourceManager.GetString("Colors", resourceCulture);
            }
        }
        
        internal static string Column {
            get {
                return ResourceManager.GetString("Column", resourceCulture);
            }
        }
        
        internal static string ColumnChart {
            get {
                return ResourceManager.GetString("ColumnChart", resourceCulture);
            }
        }
        
        internal static string ColumnDBName {
            get {
                return ResourceManager.GetString("ColumnDBName", resourceCulture);
            }
        }
        
        internal static string Columninformation {
            get {
                return ResourceManager.GetString("Columninformation", resourceCulture);
            }
        }
        
        internal static string ColumnName {
            get {
                return ResourceManager.GetString("ColumnName", resourceCulture);
            }
        }
        
        internal static string ColumnNo {
            get {
                return ResourceManager.GetString("ColumnNo", resourceCulture);
            }
        }
        
        internal static string ColumnNumbers {
            get {
                return ResourceManager.GetString("ColumnNumbers", resourceCulture);
            }
        }
        
        internal static string Columns {
            get {
                return ResourceManager.GetString("Columns", resourceCulture);
            }
        }
        
        internal static string ColumnSettings {
            get {
                return ResourceManager.GetString("ColumnSettings", resourceCulture);
            }
        }
        
        internal static string ColumnSpace {
            get {
                return ResourceManager.GetString("ColumnSpace", resourceCulture);
            }
        }
        
        internal static string ColumnTitlesRow {
            get {
                return ResourceManager.GetString("ColumnTitlesRow", resourceCulture);
            }
        }
        
        internal static string ColumnType {
            get {
                return ResourceManager.GetString("ColumnType", resourceCulture);
            }
        }
        
        internal static string ColumnWidth {
            get {
                return ResourceManager.GetString("ColumnWidth", resourceCulture);
            }
        }
        
        internal static string ComboBox {
            get {
                return ResourceManager.GetString("ComboBox", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as spelled here. Changing the literal to another spelling
        /// requires renaming the resource entry in every culture.
        /// </summary>
        internal static string CommantText {
            get {
                return ResourceManager.GetString("CommantText", resourceCulture);
            }
        }
        
        internal static string CommentingRight {
            get {
                return ResourceManager.GetString("CommentingRight", resourceCulture);
            }
        }
        
        internal static string Comments {
            get {
                return ResourceManager.GetString("Comments", resourceCulture);
            }
        }
        
        internal static string Company {
            get {
                return ResourceManager.GetString("Company", resourceCulture);
            }
        }
        
        internal static string Companyandcompanydetailoperations {
            get {
                return ResourceManager.GetString("Companyandcompanydetailoperations", resourceCulture);
            }
        }
        
        internal static string CompanyDetail {
            get {
                return ResourceManager.GetString("CompanyDetail", resourceCulture);
            }
        }
        
        internal static string CompanyForeignExchangeDecimalAmount {
            get {
                return ResourceManager.GetString("CompanyForeignExchangeDecimalAmount", resourceCulture);
            }
        }
        
        internal static string CompanyName {
            get {
                return ResourceManager.GetString("CompanyName", resourceCulture);
            }
        }
        
        internal static string CompanyTitle {
            get {
                return ResourceManager.GetString("CompanyTitle", resourceCulture);
            }
        }
        
        internal static string CompCode {
            get {
                return ResourceManager.GetString("CompCode", resourceCulture);
            }
        }
        
        internal static string CompileAgain {
            get {
                return ResourceManager.GetString("CompileAgain", resourceCulture);
            }
        }
        
        internal static string CompileAll {
            get {
                return ResourceManager.GetString("CompileAll", resourceCulture);
            }
        }
        
        internal static string Complaint {
            get {
                return ResourceManager.GetString("Complaint", resourceCulture);
            }
        }
        
        /// <summary>
        /// "Completed", "Completedrecordingoperation" and "CompletedReports" share a prefix but are
        /// unrelated entries. No prefix or partial matching takes place.
        /// </summary>
        internal static string Completed {
            get {
                return ResourceManager.GetString("Completed", resourceCulture);
            }
        }
        
        internal static string Completedrecordingoperation {
            get {
                return ResourceManager.GetString("Completedrecordingoperation", resourceCulture);
            }
        }
        
        internal static string CompletedReports {
            get {
                return ResourceManager.GetString("CompletedReports", resourceCulture);
            }
        }
        
        internal static string CompleteSharing {
            get {
                return ResourceManager.GetString("CompleteSharing", resourceCulture);
            }
        }
    }
}
