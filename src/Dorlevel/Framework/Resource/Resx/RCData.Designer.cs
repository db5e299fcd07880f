namespace Dorlevel.Framework.Resource.Resx {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class CommonResx {

        public static string informationisbeingretrievedfromNetsisdatabase {
            get {
                return ResourceManager.GetString("informationisbeingretrievedfromNetsisdatabase", resourceCulture);
            }
        }
        
        public static string informationupdated {
            get {
                return ResourceManager.GetString("informationupdated", resourceCulture);
            }
        }
        
        public static string initializescurrentNetsisusersactivemoduleparameters {
            get {
                return ResourceManager.GetString("initializescurrentNetsisusersactivemoduleparameters", resourceCulture);
            }
        }
        
        public static string initialQuery {
            get {
                return ResourceManager.GetString("initialQuery", resourceCulture);
            }
        }
        
        public static string Input {
            get {
                return ResourceManager.GetString("Input", resourceCulture);
            }
        }

        public static string inquiryofMessageStatus {
            get {
                return ResourceManager.GetString("inquiryofMessageStatus", resourceCulture);
            }
        }
        
        public static string insert {
            get {
                return ResourceManager.GetString("insert", resourceCulture);
            }
        }
        
        public static string InsertAccess {
            get {
                return ResourceManager.GetString("InsertAccess", resourceCulture);
            }
        }
        
        public static string insertColumnonLeft {
            get {
                return ResourceManager.GetString("insertColumnonLeft", resourceCulture);
            }
        }
        
        public static string insertColumnonRight {
            get {
                return ResourceManager.GetString("insertColumnonRight", resourceCulture);
            }
        }
        
        public static string insertFlash {
            get {
                return ResourceManager.GetString("insertFlash", resourceCulture);
            }
        }
        
        public static string insertHyperlink {
            get {
                return ResourceManager.GetString("insertHyperlink", resourceCulture);
            }
        }
        
        public static string insertNewRecord {
            get {
                return ResourceManager.GetString("insertNewRecord", resourceCulture);
            }
        }
        
        public static string insertPicture {
            get {
                return ResourceManager.GetString("insertPicture", resourceCulture);
            }
        }
        
        public static string insertRecord {
            get {
                return ResourceManager.GetString("insertRecord", resourceCulture);
            }
        }
        
        public static string insertRowAbove {
            get {
                return ResourceManager.GetString("insertRowAbove", resourceCulture);
            }
        }
        
        public static string insertRowBelow {
            get {
                return ResourceManager.GetString("insertRowBelow", resourceCulture);
            }
        }
        
        public static string insertRule {
            get {
                return ResourceManager.GetString("insertRule", resourceCulture);
            }
        }
        
        public static string insertTable {
            get {
                return ResourceManager.GetString("insertTable", resourceCulture);
            }
        }
        
        public static string insertWindowsMedia {
            get {
                return ResourceManager.GetString("insertWindowsMedia", resourceCulture);
            }
        }
        
        public static string insufficientprivileges {
            get {
                return ResourceManager.GetString("insufficientprivileges", resourceCulture);
            }
        }
        
        public static string integer {
            get {
                return ResourceManager.GetString("integer", resourceCulture);
            }
        }
        
        public static string integerByte {
            get {
                return ResourceManager.GetString("integerByte", resourceCulture);
            }
        }
        
        public static string integration {
            get {
                return ResourceManager.GetString("integration", resourceCulture);
            }
        }
        
        public static string integrationDate {
            get {
                return ResourceManager.GetString("integrationDate", resourceCulture);
            }
        }
        
        public static string IntegrationKeyIsFilled {
            get {
                return ResourceManager.GetString("IntegrationKeyIsFilled", resourceCulture);
            }
        }
        
        public static string internalExtendReport {
            get {
                return ResourceManager.GetString("internalExtendReport", resourceCulture);
            }
        }
        
        public static string internalWindow {
            get {
                return ResourceManager.GetString("internalWindow", resourceCulture);
            }
        }
        
        public static string Interval {
            get {
                return ResourceManager.GetString("Interval", resourceCulture);
            }
        }
        
        public static string intervalCards {
            get {
                return ResourceManager.GetString("intervalCards", resourceCulture);
            }
        }
        
        public static string IntField {
            get {
                return ResourceManager.GetString("IntField", resourceCulture);
            }
        }
        
        public static string intruderdetectedProgramclosing {
            get {
                return ResourceManager.GetString("intruderdetectedProgramclosing", resourceCulture);
            }
        }
        
        public static string InvalidChars {
            get {
                return ResourceManager.GetString("InvalidChars", resourceCulture);
            }
        }
        
        public static string invaliddate {
            get {
                return ResourceManager.GetString("invaliddate", resourceCulture);
            }
        }
        
        public static string invaliddateformat {
            get {
                return ResourceManager.GetString("invaliddateformat", resourceCulture);
            }
        }
        
        public static string InvalidEmail {
            get {
                return ResourceManager.GetString("InvalidEmail", resourceCulture);
            }
        }
        
        public static string InvalidField {
            get {
                return ResourceManager.GetString("InvalidField", resourceCulture);
            }
        }
        
        public static string InvalidFieldForEmail {
            get {
                return ResourceManager.GetString("InvalidFieldForEmail", resourceCulture);
            }
        }
        
        public static string InvalidFieldForWebAddress {
            get {
                return ResourceManager.GetString("InvalidFieldForWebAddress", resourceCulture);
            }
        }
        
        public static string invalidFXtype {
            get {
                return ResourceManager.GetString("invalidFXtype", resourceCulture);
            }
        }
        
        public static string invalidNDipasswordPleaseupdateNDipassword {
            get {
                return ResourceManager.GetString("invalidNDipasswordPleaseupdateNDipassword", resourceCulture);
            }
        }
        
        public static string invalidPassword {
            get {
                return ResourceManager.GetString("invalidPassword", resourceCulture);
            }
        }
        
        public static string invalidrecordsnotdeleted {
            get {
                return ResourceManager.GetString("invalidrecordsnotdeleted", resourceCulture);
            }
        }
        
        public static string invalidSeries {
            get {
                return ResourceManager.GetString("invalidSeries", resourceCulture);
            }
        }
        
        public static string invalidSQLScript {
            get {
                return ResourceManager.GetString("invalidSQLScript", resourceCulture);
            }
        }
        
        public static string InvalidUser {
            get {
                return ResourceManager.GetString("InvalidUser", resourceCulture);
            }
        }
        
        public static string invalidUserNameorPassword {
            get {
                return ResourceManager.GetString("invalidUserNameorPassword", resourceCulture);
            }
        }
        
        public static string InvalidWebAddress {
            get {
                return ResourceManager.GetString("InvalidWebAddress", resourceCulture);
            }
        }
        
        public static string invoice {
            get {
                return ResourceManager.GetString("invoice", resourceCulture);
            }
        }
        
        public static string invoicenumberdoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("invoicenumberdoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        public static string iran {
            get {
                return ResourceManager.GetString("iran", resourceCulture);
            }
        }
        
        public static string IranianRial {
            get {
                return ResourceManager.GetString("IranianRial", resourceCulture);
            }
        }
        
        public static string IrishPound {
            get {
                return ResourceManager.GetString("IrishPound", resourceCulture);
            }
        }
        
        public static string isALTkeypressed {
            get {
                return ResourceManager.GetString("isALTkeypressed", resourceCulture);
            }
        }
        
        public static string iSBNApplication {
            get {
                return ResourceManager.GetString("iSBNApplication", resourceCulture);
            }
        }
        
        public static string IsCompleted {
            get {
                return ResourceManager.GetString("IsCompleted", resourceCulture);
            }
        }
        
        public static string isCTRLkeypressed {
            get {
                return ResourceManager.GetString("isCTRLkeypressed", resourceCulture);
            }
        }
        
        public static string işlemedevametmedennceaşaidakimesajidikkatleokuyunuz {
            get {
                return ResourceManager.GetString("işlemedevametmedennceaşaidakimesajidikkatleokuyunuz", resourceCulture);
            }
        }
        
        public static string işlemtamamlandiişlemsonucunugrmekiintiklayiniz {
            get {
                return ResourceManager.GetString("işlemtamamlandiişlemsonucunugrmekiintiklayiniz", resourceCulture);
            }
        }
        
        public static string işletmelerHari {
            get {
                return ResourceManager.GetString("işletmelerHari", resourceCulture);
            }
        }
        
        public static string isnotaprintercodeConfirmifyoudontwantittobeprintedinheaderfooterastext {
            get {
                return ResourceManager.GetString("isnotaprintercodeConfirmifyoudontwantittobeprintedinheaderfooterastext", resourceCulture);
            }
        }
        
        public static string isnull {
            get {
                return ResourceManager.GetString("isnull", resourceCulture);
            }
        }
        
        public static string IsraeliNewShekel {
            get {
                return ResourceManager.GetString("IsraeliNewShekel", resourceCulture);
            }
        }
        
        public static string IsRequired {
            get {
                return ResourceManager.GetString("IsRequired", resourceCulture);
            }
        }
        
        public static string IsRequiredOf {
            get {
                return ResourceManager.GetString("IsRequiredOf", resourceCulture);
            }
        }
        
        public static string isSHiFTkeypressed {
            get {
                return ResourceManager.GetString("isSHiFTkeypressed", resourceCulture);
            }
        }
        
        public static string issueBranchCodedoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("issueBranchCodedoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        public static string issueCurrentAccountCodedoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("issueCurrentAccountCodedoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        public static string issueWarehouseCodedoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("issueWarehouseCodedoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        public static string ItalianLira {
            get {
                return ResourceManager.GetString("ItalianLira", resourceCulture);
            }
        }
        
        public static string italic {
            get {
                return ResourceManager.GetString("italic", resourceCulture);
            }
        }
        
        public static string itconsistsofamenuontheleftandatotaloffourfields {
            get {
                return ResourceManager.GetString("itconsistsofamenuontheleftandatotaloffourfields", resourceCulture);
            }
        }
        
        public static string itemCode {
            get {
                return ResourceManager.GetString("itemCode", resourceCulture);
            }
        }
        
        public static string ItemCount {
            get {
                return ResourceManager.GetString("ItemCount", resourceCulture);
            }
        }
        
        public static string itemGroupCodeDefinition {
            get {
                return ResourceManager.GetString("itemGroupCodeDefinition", resourceCulture);
            }
        }
        
        public static string iteminformationcouldnotbeincludedtoinvoice {
            get {
                return ResourceManager.GetString("iteminformationcouldnotbeincludedtoinvoice", resourceCulture);
            }
        }
        
        public static string itemName {
            get {
                return ResourceManager.GetString("itemName", resourceCulture);
            }
        }
        
        public static string itisnotallowedtoassignorasthefirstcharacterofthepassword {
            get {
                return ResourceManager.GetString("itisnotallowedtoassignorasthefirstcharacterofthepassword", resourceCulture);
            }
        }
        
        public static string itisrecommendedthatthiscompanyisusedforreportingpurposesonly {
            get {
                return ResourceManager.GetString("itisrecommendedthatthiscompanyisusedforreportingpurposesonly", resourceCulture);
            }
        }
        
        public static string itwillbesenttoDorlevel {
            get {
                return ResourceManager.GetString("itwillbesenttoDorlevel", resourceCulture);
            }
        }
        
        public static string January {
            get {
                return ResourceManager.GetString("January", resourceCulture);
            }
        }
        
        public static string JapaneseYen {
            get {
                return ResourceManager.GetString("JapaneseYen", resourceCulture);
            }
        }
        
        public static string JChartofAccounts {
            get {
                return ResourceManager.GetString("JChartofAccounts", resourceCulture);
            }
        }
        
        public static string JobCodeExplanation {
            get {
                return ResourceManager.GetString("JobCodeExplanation", resourceCulture);
            }
        }
        
        public static string JordanianDinar {
            get {
                return ResourceManager.GetString("JordanianDinar", resourceCulture);
            }
        }
        
        public static string JPG {
            get {
                return ResourceManager.GetString("JPG", resourceCulture);
            }
        }
        
        public static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }
        
        public static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }
        
        public static string Justify {
            get {
                return ResourceManager.GetString("Justify", resourceCulture);
            }
        }
        
        public static string Kampanya {
            get {
                return ResourceManager.GetString("Kampanya", resourceCulture);
            }
        }
        
        public static string KampanyaTipi {
            get {
                return ResourceManager.GetString("KampanyaTipi", resourceCulture);
            }
        }
        
        public static string KaydetveYeni {
            get {
                return ResourceManager.GetString("KaydetveYeni", resourceCulture);
            }
        }
        
        public static string Keepsyourexistinglogininfoaddsnewinfotothelistandlogsinallowingsimultaneousloggingintomultiplecompanies {
            get {
                return ResourceManager.GetString("Keepsyourexistinglogininfoaddsnewinfotothelistandlogsinallowingsimultaneousloggingintomultiplecompanies", resourceCulture);
            }
        }
        
        public static string Keepwithintheedgesofchartarea {
            get {
                return ResourceManager.GetString("Keepwithintheedgesofchartarea", resourceCulture);
            }
        }
        
        public static string Kendinizeyetkitanimlamanizaizinverilmemektedir {
            get {
                return ResourceManager.GetString("Kendinizeyetkitanimlamanizaizinverilmemektedir", resourceCulture);
            }
        }
        
        public static string Key {
            get {
                return ResourceManager.GetString("Key", resourceCulture);
            }
        }
        
        public static string KeyboardShortcutSettingsforRedcodePages {
            get {
                return ResourceManager.GetString("KeyboardShortcutSettingsforRedcodePages", resourceCulture);
            }
        }
        
        public static string Keymacronotfound {
            get {
                return ResourceManager.GetString("Keymacronotfound", resourceCulture);
            }
        }
        
        public static string KFree {
            get {
                return ResourceManager.GetString("KFree", resourceCulture);
            }
        }
        
        public static string Kisitseiniz {
            get {
                return ResourceManager.GetString("Kisitseiniz", resourceCulture);
            }
        }
        
        public static string Kod2Kayitlari {
            get {
                return ResourceManager.GetString("Kod2Kayitlari", resourceCulture);
            }
        }
        
        public static string Kod3Kayitlari {
            get {
                return ResourceManager.GetString("Kod3Kayitlari", resourceCulture);
            }
        }
        
        public static string Kod4Kayitlari {
            get {
                return ResourceManager.GetString("Kod4Kayitlari", resourceCulture);
            }
        }
        
        public static string Kod5Kayitlari {
            get {
                return ResourceManager.GetString("Kod5Kayitlari", resourceCulture);
            }
        }
        
        public static string KodalaninidUzenlemekiintiklayiniz {
            get {
                return ResourceManager.GetString("KodalaninidUzenlemekiintiklayiniz", resourceCulture);
            }
        }
        
        public static string KodKayitlari {
            get {
                return ResourceManager.GetString("KodKayitlari", resourceCulture);
            }
        }
        
        public static string KonumAdi {
            get {
                return ResourceManager.GetString("KonumAdi", resourceCulture);
            }
        }
        
        public static string KonumKodu {
            get {
                return ResourceManager.GetString("KonumKodu", resourceCulture);
            }
        }
        
        public static string Kopyalamaişlemibaşariylatamamlandi {
            get {
                return ResourceManager.GetString("Kopyalamaişlemibaşariylatamamlandi", resourceCulture);
            }
        }
        
        public static string Kopyalamaişlemitamamlanamadi {
            get {
                return ResourceManager.GetString("Kopyalamaişlemitamamlanamadi", resourceCulture);
            }
        }
        
        public static string KopyalanacakŞablon {
            get {
                return ResourceManager.GetString("KopyalanacakŞablon", resourceCulture);
            }
        }
        
        public static string KopyalanacakŞablonAdi {
            get {
                return ResourceManager.GetString("KopyalanacakŞablonAdi", resourceCulture);
            }
        }
        
        public static string KullaniciGUvenlikParametreleri {
            get {
                return ResourceManager.GetString("KullaniciGUvenlikParametreleri", resourceCulture);
            }
        }
        
        public static string KullaniciRaporDetayi {
            get {
                return ResourceManager.GetString("KullaniciRaporDetayi", resourceCulture);
            }
        }
        
        public static string Kullanicitanimlamahakkiolankullanicikendisiadmindeilsebaşkasinidaadminyapamasin {
            get {
                return ResourceManager.GetString("Kullanicitanimlamahakkiolankullanicikendisiadmindeilsebaşkasinidaadminyapamasin", resourceCulture);
            }
        }
        
        public static string Kullanicitanimlamahakkiolankullanicikendisiniadminyapamasin {
            get {
                return ResourceManager.GetString("Kullanicitanimlamahakkiolankullanicikendisiniadminyapamasin", resourceCulture);
            }
        }
        
        public static string Kullaniciyetkileritanimlamayetkisiolanbirkişikendisineyetkiveremesin {
            get {
                return ResourceManager.GetString("Kullaniciyetkileritanimlamayetkisiolanbirkişikendisineyetkiveremesin", resourceCulture);
            }
        }
        
        public static string KULLANPFiELDS {
            get {
                return ResourceManager.GetString("KULLANPFiELDS", resourceCulture);
            }
        }
        
        public static string KuwaitiDinar {
            get {
                return ResourceManager.GetString("KuwaitiDinar", resourceCulture);
            }
        }
        
        public static string LabelLeftMargindot {
            get {
                return ResourceManager.GetString("LabelLeftMargindot", resourceCulture);
            }
        }
        
        public static string LabelLength {
            get {
                return ResourceManager.GetString("LabelLength", resourceCulture);
            }
        }
        
        public static string LabelNumber {
            get {
                return ResourceManager.GetString("LabelNumber", resourceCulture);
            }
        }
        
        public static string LabelQuantity {
            get {
                return ResourceManager.GetString("LabelQuantity", resourceCulture);
            }
        }
        
        public static string LabelTopMargindot {
            get {
                return ResourceManager.GetString("LabelTopMargindot", resourceCulture);
            }
        }
        
        public static string LabelWidth {
            get {
                return ResourceManager.GetString("LabelWidth", resourceCulture);
            }
        }
        
        public static string Landscape {
            get {
                return ResourceManager.GetString("Landscape", resourceCulture);
            }
        }
        
        public static string LangEnglish {
            get {
                return ResourceManager.GetString("LangEnglish", resourceCulture);
            }
        }
        
        public static string LangTurkish {
            get {
                return ResourceManager.GetString("LangTurkish", resourceCulture);
            }
        }
        
        public static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        public static string LanguagePath {
            get {
                return ResourceManager.GetString("LanguagePath", resourceCulture);
            }
        }
        
        public static string Last {
            get {
                return ResourceManager.GetString("Last", resourceCulture);
            }
        }
        
        public static string LastDayofMonth {
            get {
                return ResourceManager.GetString("LastDayofMonth", resourceCulture);
            }
        }
        
        public static string Lastdayofthemonth {
            get {
                return ResourceManager.GetString("Lastdayofthemonth", resourceCulture);
            }
        }
        
        public static string LastDeliveryDate {
            get {
                return ResourceManager.GetString("LastDeliveryDate", resourceCulture);
            }
        }
        
        public static string LastExecDateTime {
            get {
                return ResourceManager.GetString("LastExecDateTime", resourceCulture);
            }
        }
        
        public static string LastField {
            get {
                return ResourceManager.GetString("LastField", resourceCulture);
            }
        }
        
        public static string LastOprDate {
            get {
                return ResourceManager.GetString("LastOprDate", resourceCulture);
            }
        }
        
        public static string Lastpage {
            get {
                return ResourceManager.GetString("Lastpage", resourceCulture);
            }
        }
        
        public static string LastPasswordChgDate {
            get {
                return ResourceManager.GetString("LastPasswordChgDate", resourceCulture);
            }
        }
        
        public static string LastPressedKeyCombination {
            get {
                return ResourceManager.GetString("LastPressedKeyCombination", resourceCulture);
            }
        }
        
        public static string LastRecord {
            get {
                return ResourceManager.GetString("LastRecord", resourceCulture);
            }
        }
        
        public static string LastTransactionType {
            get {
                return ResourceManager.GetString("LastTransactionType", resourceCulture);
            }
        }
        
        public static string LastValue {
            get {
                return ResourceManager.GetString("LastValue", resourceCulture);
            }
        }
        
        public static string Lastvalues {
            get {
                return ResourceManager.GetString("Lastvalues", resourceCulture);
            }
        }
        
        public static string LastWeek {
            get {
                return ResourceManager.GetString("LastWeek", resourceCulture);
            }
        }
        
        public static string LedAccCode {
            get {
                return ResourceManager.GetString("LedAccCode", resourceCulture);
            }
        }
        
        public static string Left {
            get {
                return ResourceManager.GetString("Left", resourceCulture);
            }
        }
        
        public static string Leftalignhorizontally {
            get {
                return ResourceManager.GetString("Leftalignhorizontally", resourceCulture);
            }
        }
        
        public static string LeftMenu {
            get {
                return ResourceManager.GetString("LeftMenu", resourceCulture);
            }
        }
        
        public static string Leftvalue {
            get {
                return ResourceManager.GetString("Leftvalue", resourceCulture);
            }
        }
        
        public static string Legend {
            get {
                return ResourceManager.GetString("Legend", resourceCulture);
            }
        }
        
        public static string Length {
            get {
                return ResourceManager.GetString("Length", resourceCulture);
            }
        }
        
        public static string LengthCharacter {
            get {
                return ResourceManager.GetString("LengthCharacter", resourceCulture);
            }
        }
        
        public static string LengthofAccountLockoutMinute {
            get {
                return ResourceManager.GetString("LengthofAccountLockoutMinute", resourceCulture);
            }
        }
        
        public static string LengthOfRowLabels {
            get {
                return ResourceManager.GetString("LengthOfRowLabels", resourceCulture);
            }
        }
        
        public static string Lengthofthecalculatedvalueisthanitshould {
            get {
                return ResourceManager.GetString("Lengthofthecalculatedvalueisthanitshould", resourceCulture);
            }
        }
        
        public static string Lessthan {
            get {
                return ResourceManager.GetString("Lessthan", resourceCulture);
            }
        }
        
        public static string Lessthanorequal {
            get {
                return ResourceManager.GetString("Lessthanorequal", resourceCulture);
            }
        }
        
        public static string LetterofGuaranteeClosing {
            get {
                return ResourceManager.GetString("LetterofGuaranteeClosing", resourceCulture);
            }
        }
        
        public static string Librariesinuse {
            get {
                return ResourceManager.GetString("Librariesinuse", resourceCulture);
            }
        }
        
        public static string like {
            get {
                return ResourceManager.GetString("like", resourceCulture);
            }
        }
        
        public static string Linespacing {
            get {
                return ResourceManager.GetString("Linespacing", resourceCulture);
            }
        }
        
        public static string LinesperPage {
            get {
                return ResourceManager.GetString("LinesperPage", resourceCulture);
            }
        }
        
        public static string LineStyle {
            get {
                return ResourceManager.GetString("LineStyle", resourceCulture);
            }
        }
        
        public static string LinkAddress {
            get {
                return ResourceManager.GetString("LinkAddress", resourceCulture);
            }
        }
        
        public static string LinkedtoTable {
            get {
                return ResourceManager.GetString("LinkedtoTable", resourceCulture);
            }
        }
        
        public static string Links {
            get {
                return ResourceManager.GetString("Links", resourceCulture);
            }
        }
        
        public static string ListDisplay {
            get {
                return ResourceManager.GetString("ListDisplay", resourceCulture);
            }
        }
        
        public static string ListeUzerindenKayitiptal {
            get {
                return ResourceManager.GetString("ListeUzerindenKayitiptal", resourceCulture);
            }
        }
        
        public static string ListeUzerindenKayitSakla {
            get {
                return ResourceManager.GetString("ListeUzerindenKayitSakla", resourceCulture);
            }
        }
        
        public static string ListingOptions {
            get {
                return ResourceManager.GetString("ListingOptions", resourceCulture);
            }
        }
        
        public static string ListRCProfilerExistingMonitoringJobs {
            get {
                return ResourceManager.GetString("ListRCProfilerExistingMonitoringJobs", resourceCulture);
            }
        }
        
        public static string Listrecord {
            get {
                return ResourceManager.GetString("Listrecord", resourceCulture);
            }
        }
        
        public static string ListSameLevelUsers {
            get {
                return ResourceManager.GetString("ListSameLevelUsers", resourceCulture);
            }
        }
        
        public static string Listsmessagecategoriesshouldbespecified {
            get {
                return ResourceManager.GetString("Listsmessagecategoriesshouldbespecified", resourceCulture);
            }
        }
        
        public static string Listsmessagestatusinfoshouldbespecified {
            get {
                return ResourceManager.GetString("Listsmessagestatusinfoshouldbespecified", resourceCulture);
            }
        }
        
        public static string ListSubusers {
            get {
                return ResourceManager.GetString("ListSubusers", resourceCulture);
            }
        }
        
        public static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        public static string LoadAgain {
            get {
                return ResourceManager.GetString("LoadAgain", resourceCulture);
            }
        }
        
        public static string LoadContent {
            get {
                return ResourceManager.GetString("LoadContent", resourceCulture);
            }
        }
        
        public static string LoadDesign {
            get {
                return ResourceManager.GetString("LoadDesign", resourceCulture);
            }
        }
        
        public static string LoadFile {
            get {
                return ResourceManager.GetString("LoadFile", resourceCulture);
            }
        }
        
        public static string LoadingCells {
            get {
                return ResourceManager.GetString("LoadingCells", resourceCulture);
            }
        }
        
        public static string Loadingfailed {
            get {
                return ResourceManager.GetString("Loadingfailed", resourceCulture);
            }
        }
        
        public static string Loadingfromdatabase {
            get {
                return ResourceManager.GetString("Loadingfromdatabase", resourceCulture);
            }
        }
        
        public static string LoadLastSavedShortcutSettings {
            get {
                return ResourceManager.GetString("LoadLastSavedShortcutSettings", resourceCulture);
            }
        }
        
        public static string LoadSave {
            get {
                return ResourceManager.GetString("LoadSave", resourceCulture);
            }
        }
        
        public static string Localsystemvisualmapfiles {
            get {
                return ResourceManager.GetString("Localsystemvisualmapfiles", resourceCulture);
            }
        }
        
        public static string LockAllUsers {
            get {
                return ResourceManager.GetString("LockAllUsers", resourceCulture);
            }
        }
        
        public static string Lockedcurracc {
            get {
                return ResourceManager.GetString("Lockedcurracc", resourceCulture);
            }
        }
        
        public static string LockoutDate {
            get {
                return ResourceManager.GetString("LockoutDate", resourceCulture);
            }
        }
        
        public static string LockoutTime {
            get {
                return ResourceManager.GetString("LockoutTime", resourceCulture);
            }
        }
        
        public static string LockSheet {
            get {
                return ResourceManager.GetString("LockSheet", resourceCulture);
            }
        }
        
        public static string LockUsersOneByOne {
            get {
                return ResourceManager.GetString("LockUsersOneByOne", resourceCulture);
            }
        }
        
        public static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        public static string LogApplicationUsed {
            get {
                return ResourceManager.GetString("LogApplicationUsed", resourceCulture);
            }
        }
        
        public static string LogBackUp {
            get {
                return ResourceManager.GetString("LogBackUp", resourceCulture);
            }
        }
        
        public static string Logdeletioncompleted {
            get {
                return ResourceManager.GetString("Logdeletioncompleted", resourceCulture);
            }
        }
        
        public static string Logdeletionfailed {
            get {
                return ResourceManager.GetString("Logdeletionfailed", resourceCulture);
            }
        }
        
        public static string LogDirectory {
            get {
                return ResourceManager.GetString("LogDirectory", resourceCulture);
            }
        }
        
        public static string LogFieldfound {
            get {
                return ResourceManager.GetString("LogFieldfound", resourceCulture);
            }
        }
        
        public static string LoggedPasswordsnotaccessed {
            get {
                return ResourceManager.GetString("LoggedPasswordsnotaccessed", resourceCulture);
            }
        }
        
        public static string LoggedPasswordsnotallowed {
            get {
                return ResourceManager.GetString("LoggedPasswordsnotallowed", resourceCulture);
            }
        }
        
        public static string Logical {
            get {
                return ResourceManager.GetString("Logical", resourceCulture);
            }
        }
        
        public static string LogicalFileName {
            get {
                return ResourceManager.GetString("LogicalFileName", resourceCulture);
            }
        }
        
        public static string LoginFailed {
            get {
                return ResourceManager.GetString("LoginFailed", resourceCulture);
            }
        }
        
        public static string LoginName {
            get {
                return ResourceManager.GetString("LoginName", resourceCulture);
            }
        }
        
        public static string LoginSuccessful {
            get {
                return ResourceManager.GetString("LoginSuccessful", resourceCulture);
            }
        }
        
        public static string LoginUserName {
            get {
                return ResourceManager.GetString("LoginUserName", resourceCulture);
            }
        }
        
        public static string LogLookup {
            get {
                return ResourceManager.GetString("LogLookup", resourceCulture);
            }
        }
        
        public static string LogName {
            get {
                return ResourceManager.GetString("LogName", resourceCulture);
            }
        }
        
        public static string Logondetailoperations {
            get {
                return ResourceManager.GetString("Logondetailoperations", resourceCulture);
            }
        }
        
        public static string Logondetailslist {
            get {
                return ResourceManager.GetString("Logondetailslist", resourceCulture);
            }
        }
        
        public static string LogrecordsfirstlywillbeconvertedtoHTMLfilesandthendeletedDoyouwanttocontinue {
            get {
                return ResourceManager.GetString("LogrecordsfirstlywillbeconvertedtoHTMLfilesandthendeletedDoyouwanttocontinue", resourceCulture);
            }
        }
        
        public static string LogtriggerslinkedtotableswillbecreatedagainDoyouwanttocontinue {
            get {
                return ResourceManager.GetString("LogtriggerslinkedtotableswillbecreatedagainDoyouwanttocontinue", resourceCulture);
            }
        }
        
        public static string Lookfromthebeginningofthecursor {
            get {
                return ResourceManager.GetString("Lookfromthebeginningofthecursor", resourceCulture);
            }
        }
        
        public static string Lookup {
            get {
                return ResourceManager.GetString("Lookup", resourceCulture);
            }
        }
        
        public static string Lookup0 {
            get {
                return ResourceManager.GetString("Lookup0", resourceCulture);
            }
        }
        
        public static string Lookup2 {
            get {
                return ResourceManager.GetString("Lookup2", resourceCulture);
            }
        }
        
        public static string Lookup3 {
            get {
                return ResourceManager.GetString("Lookup3", resourceCulture);
            }
        }
        
        public static string Lookup4 {
            get {
                return ResourceManager.GetString("Lookup4", resourceCulture);
            }
        }
        
        public static string Lookup5 {
            get {
                return ResourceManager.GetString("Lookup5", resourceCulture);
            }
        }
        
        public static string Lookup6 {
            get {
                return ResourceManager.GetString("Lookup6", resourceCulture);
            }
        }
        
        public static string Lookup7 {
            get {
                return ResourceManager.GetString("Lookup7", resourceCulture);
            }
        }
        
        public static string Lookup8 {
            get {
                return ResourceManager.GetString("Lookup8", resourceCulture);
            }
        }
        
        public static string Lookup9 {
            get {
                return ResourceManager.GetString("Lookup9", resourceCulture);
            }
        }
        
        public static string LookupTitle {
            get {
                return ResourceManager.GetString("LookupTitle", resourceCulture);
            }
        }
        
        public static string LOther {
            get {
                return ResourceManager.GetString("LOther", resourceCulture);
            }
        }
        
        public static string LowLevelSecurity {
            get {
                return ResourceManager.GetString("LowLevelSecurity", resourceCulture);
            }
        }
        
        public static string LUtfenkontrolediptekrardeneyiniz {
            get {
                return ResourceManager.GetString("LUtfenkontrolediptekrardeneyiniz", resourceCulture);
            }
        }
        
        public static string LuxembourgishFranc {
            get {
                return ResourceManager.GetString("LuxembourgishFranc", resourceCulture);
            }
        }
        
        public static string MachineName {
            get {
                return ResourceManager.GetString("MachineName", resourceCulture);
            }
        }
    }
}
