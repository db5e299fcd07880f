namespace Dorlevel.Framework.Resource.Resx {
    internal partial class CommonResx_az {
        
        internal static string incorrectLoginAttemptDate {
            get {
                return ResourceManager.GetString("incorrectLoginAttemptDate", resourceCulture);
            }
        }
        
        internal static string incorrectLoginAttempts {
            get {
                return ResourceManager.GetString("incorrectLoginAttempts", resourceCulture);
            }
        }
        
        internal static string incorrectLoginAttemptTime {
            get {
                return ResourceManager.GetString("incorrectLoginAttemptTime", resourceCulture);
            }
        }
        
        internal static string incorrectLoginDate {
            get {
                return ResourceManager.GetString("incorrectLoginDate", resourceCulture);
            }
        }
        
        internal static string incorrectLoginTime {
            get {
                return ResourceManager.GetString("incorrectLoginTime", resourceCulture);
            }
        }
        
        internal static string incorrectPassword {
            get {
                return ResourceManager.GetString("incorrectPassword", resourceCulture);
            }
        }
        
        internal static string incorrectUser {
            get {
                return ResourceManager.GetString("incorrectUser", resourceCulture);
            }
        }
        
        internal static string increaseColumnWidth {
            get {
                return ResourceManager.GetString("increaseColumnWidth", resourceCulture);
            }
        }
        
        internal static string increaseindent {
            get {
                return ResourceManager.GetString("increaseindent", resourceCulture);
            }
        }
        
        internal static string increaseRowWidth {
            get {
                return ResourceManager.GetString("increaseRowWidth", resourceCulture);
            }
        }
        
        internal static string indefinite {
            get {
                return ResourceManager.GetString("indefinite", resourceCulture);
            }
        }
        
        internal static string index {
            get {
                return ResourceManager.GetString("index", resourceCulture);
            }
        }
        
        internal static string indexName {
            get {
                return ResourceManager.GetString("indexName", resourceCulture);
            }
        }
        
        internal static string indexType {
            get {
                return ResourceManager.GetString("indexType", resourceCulture);
            }
        }
        
        internal static string inflationRatesUpdate {
            get {
                return ResourceManager.GetString("inflationRatesUpdate", resourceCulture);
            }
        }
        
        internal static string info {
            get {
                return ResourceManager.GetString("info", resourceCulture);
            }
        }
        
        internal static string infoforUpdatedRecords {
            get {
                return ResourceManager.GetString("infoforUpdatedRecords", resourceCulture);
            }
        }
        
        internal static string information {
            get {
                return ResourceManager.GetString("information", resourceCulture);
            }
        }
        
        internal static string informationaboutyourcurrenthomepageselection {
            get {
                return ResourceManager.GetString("informationaboutyourcurrenthomepageselection", resourceCulture);
            }
        }
        
        internal static string informationaboutyourprevioushomepageselection {
            get {
                return ResourceManager.GetString("informationaboutyourprevioushomepageselection", resourceCulture);
            }
        }
        
        internal static string informationentryfornewconfigurations {
            get {
                return ResourceManager.GetString("informationentryfornewconfigurations", resourceCulture);
            }
        }
        
        internal static string informationisbeingretrievedfromNetsisdatabase {
            get {
                return ResourceManager.GetString("informationisbeingretrievedfromNetsisdatabase", resourceCulture);
            }
        }
        
        internal static string informationupdated {
            get {
                return ResourceManager.GetString("informationupdated", resourceCulture);
            }
        }
        
        internal static string initializescurrentNetsisusersactivemoduleparameters {
            get {
                return ResourceManager.GetString("initializescurrentNetsisusersactivemoduleparameters", resourceCulture);
            }
        }
        
        internal static string initialQuery {
            get {
                return ResourceManager.GetString("initialQuery", resourceCulture);
            }
        }
        
        internal static string Input {
            get {
                return ResourceManager.GetString("Input", resourceCulture);
            }
        }
        
        internal static string inquiryofMessageStatus {
            get {
                return ResourceManager.GetString("inquiryofMessageStatus", resourceCulture);
            }
        }
        
        internal static string insert {
            get {
                return ResourceManager.GetString("insert", resourceCulture);
            }
        }
        
        internal static string InsertAccess {
            get {
                return ResourceManager.GetString("InsertAccess", resourceCulture);
            }
        }
        
        internal static string insertColumnonLeft {
            get {
                return ResourceManager.GetString("insertColumnonLeft", resourceCulture);
            }
        }
        
        internal static string insertColumnonRight {
            get {
                return ResourceManager.GetString("insertColumnonRight", resourceCulture);
            }
        }
        
        internal static string insertFlash {
            get {
                return ResourceManager.GetString("insertFlash", resourceCulture);
            }
        }
        
        internal static string insertHyperlink {
            get {
                return ResourceManager.GetString("insertHyperlink", resourceCulture);
            }
        }
        
        internal static string insertNewRecord {
            get {
                return ResourceManager.GetString("insertNewRecord", resourceCulture);
            }
        }
        
        internal static string insertPicture {
            get {
                return ResourceManager.GetString("insertPicture", resourceCulture);
            }
        }
        
        internal static string insertRecord {
            get {
                return ResourceManager.GetString("insertRecord", resourceCulture);
            }
        }
        
        internal static string insertRowAbove {
            get {
                return ResourceManager.GetString("insertRowAbove", resourceCulture);
            }
        }
        
        internal static string insertRowBelow {
            get {
                return ResourceManager.GetString("insertRowBelow", resourceCulture);
            }
        }
        
        internal static string insertRule {
            get {
                return ResourceManager.GetString("insertRule", resourceCulture);
            }
        }
        
        internal static string insertTable {
            get {
                return ResourceManager.GetString("insertTable", resourceCulture);
            }
        }
        
        internal static string insertWindowsMedia {
            get {
                return ResourceManager.GetString("insertWindowsMedia", resourceCulture);
            }
        }
        
        internal static string insufficientprivileges {
            get {
                return ResourceManager.GetString("insufficientprivileges", resourceCulture);
            }
        }
        
        internal static string integer {
            get {
                return ResourceManager.GetString("integer", resourceCulture);
            }
        }
        
        internal static string integerByte {
            get {
                return ResourceManager.GetString("integerByte", resourceCulture);
            }
        }
        
        internal static string integration {
            get {
                return ResourceManager.GetString("integration", resourceCulture);
            }
        }
        
        internal static string integrationDate {
            get {
                return ResourceManager.GetString("integrationDate", resourceCulture);
            }
        }
        
        internal static string IntegrationKeyIsFilled {
            get {
                return ResourceManager.GetString("IntegrationKeyIsFilled", resourceCulture);
            }
        }
        
        internal static string internalExtendReport {
            get {
                return ResourceManager.GetString("internalExtendReport", resourceCulture);
            }
        }
        
        internal static string internalWindow {
            get {
                return ResourceManager.GetString("internalWindow", resourceCulture);
            }
        }
        
        internal static string Interval {
            get {
                return ResourceManager.GetString("Interval", resourceCulture);
            }
        }
        
        internal static string intervalCards {
            get {
                return ResourceManager.GetString("intervalCards", resourceCulture);
            }
        }
        
        internal static string IntField {
            get {
                return ResourceManager.GetString("IntField", resourceCulture);
            }
        }
        
        internal static string intruderdetectedProgramclosing {
            get {
                return ResourceManager.GetString("intruderdetectedProgramclosing", resourceCulture);
            }
        }
        
        internal static string InvalidChars {
            get {
                return ResourceManager.GetString("InvalidChars", resourceCulture);
            }
        }
        
        internal static string invaliddate {
            get {
                return ResourceManager.GetString("invaliddate", resourceCulture);
            }
        }
        
        internal static string invaliddateformat {
            get {
                return ResourceManager.GetString("invaliddateformat", resourceCulture);
            }
        }
        
        internal static string InvalidEmail {
            get {
                return ResourceManager.GetString("InvalidEmail", resourceCulture);
            }
        }
        
        internal static string InvalidField {
            get {
                return ResourceManager.GetString("InvalidField", resourceCulture);
            }
        }
        
        internal static string InvalidFieldForEmail {
            get {
                return ResourceManager.GetString("InvalidFieldForEmail", resourceCulture);
            }
        }
        
        internal static string InvalidFieldForWebAddress {
            get {
                return ResourceManager.GetString("InvalidFieldForWebAddress", resourceCulture);
            }
        }
        
        internal static string invalidFXtype {
            get {
                return ResourceManager.GetString("invalidFXtype", resourceCulture);
            }
        }
        
        internal static string invalidNDipasswordPleaseupdateNDipassword {
            get {
                return ResourceManager.GetString("invalidNDipasswordPleaseupdateNDipassword", resourceCulture);
            }
        }
        
        internal static string invalidPassword {
            get {
                return ResourceManager.GetString("invalidPassword", resourceCulture);
            }
        }
        
        internal static string invalidrecordsnotdeleted {
            get {
                return ResourceManager.GetString("invalidrecordsnotdeleted", resourceCulture);
            }
        }
        
        internal static string invalidSeries {
            get {
                return ResourceManager.GetString("invalidSeries", resourceCulture);
            }
        }
        
        internal static string invalidSQLScript {
            get {
                return ResourceManager.GetString("invalidSQLScript", resourceCulture);
            }
        }
        
        internal static string InvalidUser {
            get {
                return ResourceManager.GetString("InvalidUser", resourceCulture);
            }
        }
        
        internal static string invalidUserNameorPassword {
            get {
                return ResourceManager.GetString("invalidUserNameorPassword", resourceCulture);
            }
        }
        
        internal static string InvalidWebAddress {
            get {
                return ResourceManager.GetString("InvalidWebAddress", resourceCulture);
            }
        }
        
        internal static string invoice {
            get {
                return ResourceManager.GetString("invoice", resourceCulture);
            }
        }
        
        internal static string invoicenumberdoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("invoicenumberdoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        internal static string iran {
            get {
                return ResourceManager.GetString("iran", resourceCulture);
            }
        }
        
        internal static string IranianRial {
            get {
                return ResourceManager.GetString("IranianRial", resourceCulture);
            }
        }
        
        internal static string IrishPound {
            get {
                return ResourceManager.GetString("IrishPound", resourceCulture);
            }
        }
        
        internal static string isALTkeypressed {
            get {
                return ResourceManager.GetString("isALTkeypressed", resourceCulture);
            }
        }
        
        internal static string iSBNApplication {
            get {
                return ResourceManager.GetString("iSBNApplication", resourceCulture);
            }
        }
        
        internal static string IsCompleted {
            get {
                return ResourceManager.GetString("IsCompleted", resourceCulture);
            }
        }
        
        internal static string isCTRLkeypressed {
            get {
                return ResourceManager.GetString("isCTRLkeypressed", resourceCulture);
            }
        }
        
        internal static string işlemedevametmedennceaşaidakimesajidikkatleokuyunuz {
            get {
                return ResourceManager.GetString("işlemedevametmedennceaşaidakimesajidikkatleokuyunuz", resourceCulture);
            }
        }
        
        internal static string işlemtamamlandiişlemsonucunugrmekiintiklayiniz {
            get {
                return ResourceManager.GetString("işlemtamamlandiişlemsonucunugrmekiintiklayiniz", resourceCulture);
            }
        }
        
        internal static string işletmelerHari {
            get {
                return ResourceManager.GetString("işletmelerHari", resourceCulture);
            }
        }
        
        internal static string isnotaprintercodeConfirmifyoudontwantittobeprintedinheaderfooterastext {
            get {
                return ResourceManager.GetString("isnotaprintercodeConfirmifyoudontwantittobeprintedinheaderfooterastext", resourceCulture);
            }
        }
        
        internal static string isnull {
            get {
                return ResourceManager.GetString("isnull", resourceCulture);
            }
        }
        
        internal static string IsraeliNewShekel {
            get {
                return ResourceManager.GetString("IsraeliNewShekel", resourceCulture);
            }
        }
        
        internal static string IsRequired {
            get {
                return ResourceManager.GetString("IsRequired", resourceCulture);
            }
        }
        
        internal static string IsRequiredOf {
            get {
                return ResourceManager.GetString("IsRequiredOf", resourceCulture);
            }
        }
        
        internal static string isSHiFTkeypressed {
            get {
                return ResourceManager.GetString("isSHiFTkeypressed", resourceCulture);
            }
        }
        
        internal static string issueBranchCodedoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("issueBranchCodedoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        internal static string issueCurrentAccountCodedoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("issueCurrentAccountCodedoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        internal static string issueWarehouseCodedoesnotexistindefinedfields {
            get {
                return ResourceManager.GetString("issueWarehouseCodedoesnotexistindefinedfields", resourceCulture);
            }
        }
        
        internal static string ItalianLira {
            get {
                return ResourceManager.GetString("ItalianLira", resourceCulture);
            }
        }
        
        internal static string italic {
            get {
                return ResourceManager.GetString("italic", resourceCulture);
            }
        }
        
        internal static string itconsistsofamenuontheleftandatotaloffourfields {
            get {
                return ResourceManager.GetString("itconsistsofamenuontheleftandatotaloffourfields", resourceCulture);
            }
        }
        
        internal static string itemCode {
            get {
                return ResourceManager.GetString("itemCode", resourceCulture);
            }
        }
        
        internal static string ItemCount {
            get {
                return ResourceManager.GetString("ItemCount", resourceCulture);
            }
        }
        
        internal static string itemGroupCodeDefinition {
            get {
                return ResourceManager.GetString("itemGroupCodeDefinition", resourceCulture);
            }
        }
        
        internal static string iteminformationcouldnotbeincludedtoinvoice {
            get {
                return ResourceManager.GetString("iteminformationcouldnotbeincludedtoinvoice", resourceCulture);
            }
        }
        
        internal static string itemName {
            get {
                return ResourceManager.GetString("itemName", resourceCulture);
            }
        }
        
        internal static string itisnotallowedtoassignorasthefirstcharacterofthepassword {
            get {
                return ResourceManager.GetString("itisnotallowedtoassignorasthefirstcharacterofthepassword", resourceCulture);
            }
        }
        
        internal static string itisrecommendedthatthiscompanyisusedforreportingpurposesonly {
            get {
                return ResourceManager.GetString("itisrecommendedthatthiscompanyisusedforreportingpurposesonly", resourceCulture);
            }
        }
        
        internal static string itwillbesenttoDorlevel {
            get {
                return ResourceManager.GetString("itwillbesenttoDorlevel", resourceCulture);
            }
        }
        
        internal static string January {
            get {
                return ResourceManager.GetString("January", resourceCulture);
            }
        }
        
        internal static string JapaneseYen {
            get {
                return ResourceManager.GetString("JapaneseYen", resourceCulture);
            }
        }
        
        internal static string JChartofAccounts {
            get {
                return ResourceManager.GetString("JChartofAccounts", resourceCulture);
            }
        }
        
        internal static string JobCodeExplanation {
            get {
                return ResourceManager.GetString("JobCodeExplanation", resourceCulture);
            }
        }
        
        internal static string JordanianDinar {
            get {
                return ResourceManager.GetString("JordanianDinar", resourceCulture);
            }
        }
        
        internal static string JPG {
            get {
                return ResourceManager.GetString("JPG", resourceCulture);
            }
        }
        
        internal static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }
        
        internal static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }
        
        internal static string Justify {
            get {
                return ResourceManager.GetString("Justify", resourceCulture);
            }
        }
        
        internal static string Kampanya {
            get {
                return ResourceManager.GetString("Kampanya", resourceCulture);
            }
        }
        
        internal static string KampanyaTipi {
            get {
                return ResourceManager.GetString("KampanyaTipi", resourceCulture);
            }
        }
        
        internal static string KaydetveYeni {
            get {
                return ResourceManager.GetString("KaydetveYeni", resourceCulture);
            }
        }
        
        internal static string Keepsyourexistinglogininfoaddsnewinfotothelistandlogsinallowingsimultaneousloggingintomultiplecompanies {
            get {
                return ResourceManager.GetString("Keepsyourexistinglogininfoaddsnewinfotothelistandlogsinallowingsimultaneousloggingintomultip" +
                        "lecompanies", resourceCulture);
            }
        }
        
        internal static string Keepwithintheedgesofchartarea {
            get {
                return ResourceManager.GetString("Keepwithintheedgesofchartarea", resourceCulture);
            }
        }
        
        internal static string Kendinizeyetkitanimlamanizaizinverilmemektedir {
            get {
                return ResourceManager.GetString("Kendinizeyetkitanimlamanizaizinverilmemektedir", resourceCulture);
            }
        }
        
        internal static string Key {
            get {
                return ResourceManager.GetString("Key", resourceCulture);
            }
        }
        
        internal static string KeyboardShortcutSettingsforRedcodePages {
            get {
                return ResourceManager.GetString("KeyboardShortcutSettingsforRedcodePages", resourceCulture);
            }
        }
        
        internal static string Keymacronotfound {
            get {
                return ResourceManager.GetString("Keymacronotfound", resourceCulture);
            }
        }
        
        internal static string KFree {
            get {
                return ResourceManager.GetString("KFree", resourceCulture);
            }
        }
        
        internal static string Kisitseiniz {
            get {
                return ResourceManager.GetString("Kisitseiniz", resourceCulture);
            }
        }
        
        internal static string Kod2Kayitlari {
            get {
                return ResourceManager.GetString("Kod2Kayitlari", resourceCulture);
            }
        }
        
        internal static string Kod3Kayitlari {
            get {
                return ResourceManager.GetString("Kod3Kayitlari", resourceCulture);
            }
        }
        
        internal static string Kod4Kayitlari {
            get {
                return ResourceManager.GetString("Kod4Kayitlari", resourceCulture);
            }
        }
        
        internal static string Kod5Kayitlari {
            get {
                return ResourceManager.GetString("Kod5Kayitlari", resourceCulture);
            }
        }
        
        internal static string KodalaninidUzenlemekiintiklayiniz {
            get {
                return ResourceManager.GetString("KodalaninidUzenlemekiintiklayiniz", resourceCulture);
            }
        }
        
        internal static string KodKayitlari {
            get {
                return ResourceManager.GetString("KodKayitlari", resourceCulture);
            }
        }
        
        internal static string KonumAdi {
            get {
                return ResourceManager.GetString("KonumAdi", resourceCulture);
            }
        }
        
        internal static string KonumKodu {
            get {
                return ResourceManager.GetString("KonumKodu", resourceCulture);
            }
        }
        
        internal static string Kopyalamaişlemibaşariylatamamlandi {
            get {
                return ResourceManager.GetString("Kopyalamaişlemibaşariylatamamlandi", resourceCulture);
            }
        }
        
        internal static string Kopyalamaişlemitamamlanamadi {
            get {
                return ResourceManager.GetString("Kopyalamaişlemitamamlanamadi", resourceCulture);
            }
        }
        
        internal static string KopyalanacakŞablon {
            get {
                return ResourceManager.GetString("KopyalanacakŞablon", resourceCulture);
            }
        }
        
        internal static string KopyalanacakŞablonAdi {
            get {
                return ResourceManager.GetString("KopyalanacakŞablonAdi", resourceCulture);
            }
        }
        
        internal static string KullaniciGUvenlikParametreleri {
            get {
                return ResourceManager.GetString("KullaniciGUvenlikParametreleri", resourceCulture);
            }
        }
        
        internal static string KullaniciRaporDetayi {
            get {
                return ResourceManager.GetString("KullaniciRaporDetayi", resourceCulture);
            }
        }
        
        internal static string Kullanicitanimlamahakkiolankullanicikendisiadmindeilsebaşkasinidaadminyapamasin {
            get {
                return ResourceManager.GetString("Kullanicitanimlamahakkiolankullanicikendisiadmindeilsebaşkasinidaadminyapamasin", resourceCulture);
            }
        }
        
        internal static string Kullanicitanimlamahakkiolankullanicikendisiniadminyapamasin {
            get {
                return ResourceManager.GetString("Kullanicitanimlamahakkiolankullanicikendisiniadminyapamasin", resourceCulture);
            }
        }
        
        internal static string Kullaniciyetkileritanimlamayetkisiolanbirkişikendisineyetkiveremesin {
            get {
                return ResourceManager.GetString("Kullaniciyetkileritanimlamayetkisiolanbirkişikendisineyetkiveremesin", resourceCulture);
            }
        }
        
        internal static string KULLANPFiELDS {
            get {
                return ResourceManager.GetString("KULLANPFiELDS", resourceCulture);
            }
        }
        
        internal static string KuwaitiDinar {
            get {
                return ResourceManager.GetString("KuwaitiDinar", resourceCulture);
            }
        }
        
        internal static string LabelLeftMargindot {
            get {
                return ResourceManager.GetString("LabelLeftMargindot", resourceCulture);
            }
        }
        
        internal static string LabelLength {
            get {
                return ResourceManager.GetString("LabelLength", resourceCulture);
            }
        }
        
        internal static string LabelNumber {
            get {
                return ResourceManager.GetString("LabelNumber", resourceCulture);
            }
        }
        
        internal static string LabelQuantity {
            get {
                return ResourceManager.GetString("LabelQuantity", resourceCulture);
            }
        }
        
        internal static string LabelTopMargindot {
            get {
                return ResourceManager.GetString("LabelTopMargindot", resourceCulture);
            }
        }
        
        internal static string LabelWidth {
            get {
                return ResourceManager.GetString("LabelWidth", resourceCulture);
            }
        }
        
        internal static string Landscape {
            get {
                return ResourceManager.GetString("Landscape", resourceCulture);
            }
        }
        
        internal static string LangEnglish {
            get {
                return ResourceManager.GetString("LangEnglish", resourceCulture);
            }
        }
        
        internal static string LangTurkish {
            get {
                return ResourceManager.GetString("LangTurkish", resourceCulture);
            }
        }
        
        internal static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        internal static string LanguagePath {
            get {
                return ResourceManager.GetString("LanguagePath", resourceCulture);
            }
        }
        
        internal static string Last {
            get {
                return ResourceManager.GetString("Last", resourceCulture);
            }
        }
        
        internal static string LastDayofMonth {
            get {
                return ResourceManager.GetString("LastDayofMonth", resourceCulture);
            }
        }
        
        internal static string Lastdayofthemonth {
            get {
                return ResourceManager.GetString("Lastdayofthemonth", resourceCulture);
            }
        }
        
        internal static string LastDeliveryDate {
            get {
                return ResourceManager.GetString("LastDeliveryDate", resourceCulture);
            }
        }
        
        internal static string LastExecDateTime {
            get {
                return ResourceManager.GetString("LastExecDateTime", resourceCulture);
            }
        }
        
        internal static string LastField {
            get {
                return ResourceManager.GetString("LastField", resourceCulture);
            }
        }
        
        internal static string LastOprDate {
            get {
                return ResourceManager.GetString("LastOprDate", resourceCulture);
            }
        }
        
        internal static string Lastpage {
            get {
                return ResourceManager.GetString("Lastpage", resourceCulture);
            }
        }
        
        internal static string LastPasswordChgDate {
            get {
                return ResourceManager.GetString("LastPasswordChgDate", resourceCulture);
            }
        }
        
        internal static string LastPressedKeyCombination {
            get {
                return ResourceManager.GetString("LastPressedKeyCombination", resourceCulture);
            }
        }
        
        internal static string LastRecord {
            get {
                return ResourceManager.GetString("LastRecord", resourceCulture);
            }
        }
        
        internal static string LastTransactionType {
            get {
                return ResourceManager.GetString("LastTransactionType", resourceCulture);
            }
        }
        
        internal static string LastValue {
            get {
                return ResourceManager.GetString("LastValue", resourceCulture);
            }
        }
        
        internal static string Lastvalues {
            get {
                return ResourceManager.GetString("Lastvalues", resourceCulture);
            }
        }
        
        internal static string LastWeek {
            get {
                return ResourceManager.GetString("LastWeek", resourceCulture);
            }
        }
        
        internal static string LedAccCode {
            get {
                return ResourceManager.GetString("LedAccCode", resourceCulture);
            }
        }
        
        internal static string Left {
            get {
                return ResourceManager.GetString("Left", resourceCulture);
            }
        }
        
        internal static string Leftalignhorizontally {
            get {
                return ResourceManager.GetString("Leftalignhorizontally", resourceCulture);
            }
        }
        
        internal static string LeftMenu {
            get {
                return ResourceManager.GetString("LeftMenu", resourceCulture);
            }
        }
        
        internal static string Leftvalue {
            get {
                return ResourceManager.GetString("Leftvalue", resourceCulture);
            }
        }
        
        internal static string Legend {
            get {
                return ResourceManager.GetString("Legend", resourceCulture);
            }
        }
        
        internal static string Length {
            get {
                return ResourceManager.GetString("Length", resourceCulture);
            }
        }
        
        internal static string LengthCharacter {
            get {
                return ResourceManager.GetString("LengthCharacter", resourceCulture);
            }
        }
        
        internal static string LengthofAccountLockoutMinute {
            get {
                return ResourceManager.GetString("LengthofAccountLockoutMinute", resourceCulture);
            }
        }
        
        internal static string LengthOfRowLabels {
            get {
                return ResourceManager.GetString("LengthOfRowLabels", resourceCulture);
            }
        }
        
        internal static string Lengthofthecalculatedvalueisthanitshould {
            get {
                return ResourceManager.GetString("Lengthofthecalculatedvalueisthanitshould", resourceCulture);
            }
        }
        
        internal static string Lessthan {
            get {
                return ResourceManager.GetString("Lessthan", resourceCulture);
            }
        }
        
        internal static string Lessthanorequal {
            get {
                return ResourceManager.GetString("Lessthanorequal", resourceCulture);
            }
        }
        
        internal static string LetterofGuaranteeClosing {
            get {
                return ResourceManager.GetString("LetterofGuaranteeClosing", resourceCulture);
            }
        }
        
        internal static string Librariesinuse {
            get {
                return ResourceManager.GetString("Librariesinuse", resourceCulture);
            }
        }
        
        internal static string like {
            get {
                return ResourceManager.GetString("like", resourceCulture);
            }
        }
        
        internal static string Linespacing {
            get {
                return ResourceManager.GetString("Linespacing", resourceCulture);
            }
        }
        
        internal static string LinesperPage {
            get {
                return ResourceManager.GetString("LinesperPage", resourceCulture);
            }
        }
        
        internal static string LineStyle {
            get {
                return ResourceManager.GetString("LineStyle", resourceCulture);
            }
        }
        
        internal static string LinkAddress {
            get {
                return ResourceManager.GetString("LinkAddress", resourceCulture);
            }
        }
        
        internal static string LinkedtoTable {
            get {
                return ResourceManager.GetString("LinkedtoTable", resourceCulture);
            }
        }
        
        internal static string Links {
            get {
                return ResourceManager.GetString("Links", resourceCulture);
            }
        }
        
        internal static string ListDisplay {
            get {
                return ResourceManager.GetString("ListDisplay", resourceCulture);
            }
        }
        
        internal static string ListeUzerindenKayitiptal {
            get {
                return ResourceManager.GetString("ListeUzerindenKayitiptal", resourceCulture);
            }
        }
        
        internal static string ListeUzerindenKayitSakla {
            get {
                return ResourceManager.GetString("ListeUzerindenKayitSakla", resourceCulture);
            }
        }
        
        internal static string ListingOptions {
            get {
                return ResourceManager.GetString("ListingOptions", resourceCulture);
            }
        }
        
        internal static string ListRCProfilerExistingMonitoringJobs {
            get {
                return ResourceManager.GetString("ListRCProfilerExistingMonitoringJobs", resourceCulture);
            }
        }
        
        internal static string Listrecord {
            get {
                return ResourceManager.GetString("Listrecord", resourceCulture);
            }
        }
        
        internal static string ListSameLevelUsers {
            get {
                return ResourceManager.GetString("ListSameLevelUsers", resourceCulture);
            }
        }
        
        internal static string Listsmessagecategoriesshouldbespecified {
            get {
                return ResourceManager.GetString("Listsmessagecategoriesshouldbespecified", resourceCulture);
            }
        }
        
        internal static string Listsmessagestatusinfoshouldbespecified {
            get {
                return ResourceManager.GetString("Listsmessagestatusinfoshouldbespecified", resourceCulture);
            }
        }
        
        internal static string ListSubusers {
            get {
                return ResourceManager.GetString("ListSubusers", resourceCulture);
            }
        }
        
        internal static string Load {
            get {
                return ResourceManager.GetString("Load", resourceCulture);
            }
        }
        
        internal static string LoadAgain {
            get {
                return ResourceManager.GetString("LoadAgain", resourceCulture);
            }
        }
        
        internal static string LoadContent {
            get {
                return ResourceManager.GetString("LoadContent", resourceCulture);
            }
        }
        
        internal static string LoadDesign {
            get {
                return ResourceManager.GetString("LoadDesign", resourceCulture);
            }
        }
        
        internal static string LoadFile {
            get {
                return ResourceManager.GetString("LoadFile", resourceCulture);
            }
        }
        
        internal static string LoadingCells {
            get {
                return ResourceManager.GetString("LoadingCells", resourceCulture);
            }
        }
        
        internal static string Loadingfailed {
            get {
                return ResourceManager.GetString("Loadingfailed", resourceCulture);
            }
        }
        
        internal static string Loadingfromdatabase {
            get {
                return ResourceManager.GetString("Loadingfromdatabase", resourceCulture);
            }
        }
        
        internal static string LoadLastSavedShortcutSettings {
            get {
                return ResourceManager.GetString("LoadLastSavedShortcutSettings", resourceCulture);
            }
        }
        
        internal static string LoadSave {
            get {
                return ResourceManager.GetString("LoadSave", resourceCulture);
            }
        }
        
        internal static string Localsystemvisualmapfiles {
            get {
                return ResourceManager.GetString("Localsystemvisualmapfiles", resourceCulture);
            }
        }
        
        internal static string LockAllUsers {
            get {
                return ResourceManager.GetString("LockAllUsers", resourceCulture);
            }
        }
        
        internal static string Lockedcurracc {
            get {
                return ResourceManager.GetString("Lockedcurracc", resourceCulture);
            }
        }
        
        internal static string LockoutDate {
            get {
                return ResourceManager.GetString("LockoutDate", resourceCulture);
            }
        }
        
        internal static string LockoutTime {
            get {
                return ResourceManager.GetString("LockoutTime", resourceCulture);
            }
        }
        
        internal static string LockSheet {
            get {
                return ResourceManager.GetString("LockSheet", resourceCulture);
            }
        }
        
        internal static string LockUsersOneByOne {
            get {
                return ResourceManager.GetString("LockUsersOneByOne", resourceCulture);
            }
        }
        
        internal static string Log {
            get {
                return ResourceManager.GetString("Log", resourceCulture);
            }
        }
        
        internal static string LogApplicationUsed {
            get {
                return ResourceManager.GetString("LogApplicationUsed", resourceCulture);
            }
        }
        
        internal static string LogBackUp {
            get {
                return ResourceManager.GetString("LogBackUp", resourceCulture);
            }
        }
        
        internal static string Logdeletioncompleted {
            get {
                return ResourceManager.GetString("Logdeletioncompleted", resourceCulture);
            }
        }
        
        internal static string Logdeletionfailed {
            get {
                return ResourceManager.GetString("Logdeletionfailed", resourceCulture);
            }
        }
        
        internal static string LogDirectory {
            get {
                return ResourceManager.GetString("LogDirectory", resourceCulture);
            }
        }
        
        internal static string LogFieldfound {
            get {
                return ResourceManager.GetString("LogFieldfound", resourceCulture);
            }
        }
        
        internal static string LoggedPasswordsnotaccessed {
            get {
                return ResourceManager.GetString("LoggedPasswordsnotaccessed", resourceCulture);
            }
        }
        
        internal static string LoggedPasswordsnotallowed {
            get {
                return ResourceManager.GetString("LoggedPasswordsnotallowed", resourceCulture);
            }
        }
        
        internal static string Logical {
            get {
                return ResourceManager.GetString("Logical", resourceCulture);
            }
        }
        
        internal static string LogicalFileName {
            get {
                return ResourceManager.GetString("LogicalFileName", resourceCulture);
            }
        }
        
        internal static string LoginFailed {
            get {
                return ResourceManager.GetString("LoginFailed", resourceCulture);
            }
        }
        
        internal static string LoginName {
            get {
                return ResourceManager.GetString("LoginName", resourceCulture);
            }
        }
        
        internal static string LoginSuccessful {
            get {
                return ResourceManager.GetString("LoginSuccessful", resourceCulture);
            }
        }
    }
}
