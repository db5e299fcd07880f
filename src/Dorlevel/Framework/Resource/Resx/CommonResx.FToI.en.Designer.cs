namespace Dorlevel.Framework.Resource.Resx {
    public partial class CommonResx_en {
        
        public static string Fontdialogbox {
            get {
                return ResourceManager.GetString("Fontdialogbox", resourceCulture);
            }
        }
        
        public static string FontFamily {
            get {
                return ResourceManager.GetString("FontFamily", resourceCulture);
            }
        }
        
        public static string FontFormat {
            get {
                return ResourceManager.GetString("FontFormat", resourceCulture);
            }
        }
        
        public static string FontHeight {
            get {
                return ResourceManager.GetString("FontHeight", resourceCulture);
            }
        }
        
        public static string FontSelection {
            get {
                return ResourceManager.GetString("FontSelection", resourceCulture);
            }
        }
        
        public static string FontSize {
            get {
                return ResourceManager.GetString("FontSize", resourceCulture);
            }
        }
        
        public static string FontStyle {
            get {
                return ResourceManager.GetString("FontStyle", resourceCulture);
            }
        }
        
        public static string Footer {
            get {
                return ResourceManager.GetString("Footer", resourceCulture);
            }
        }
        
        public static string ForCompanyFX {
            get {
                return ResourceManager.GetString("ForCompanyFX", resourceCulture);
            }
        }
        
        public static string Fordecimalnumbersshowzeroattheend {
            get {
                return ResourceManager.GetString("Fordecimalnumbersshowzeroattheend", resourceCulture);
            }
        }
        
        public static string Foreground {
            get {
                return ResourceManager.GetString("Foreground", resourceCulture);
            }
        }
        
        public static string ForegroundColor {
            get {
                return ResourceManager.GetString("ForegroundColor", resourceCulture);
            }
        }
        
        public static string ForeignKeyName {
            get {
                return ResourceManager.GetString("ForeignKeyName", resourceCulture);
            }
        }
        
        public static string FormatCells {
            get {
                return ResourceManager.GetString("FormatCells", resourceCulture);
            }
        }
        
        public static string FormatCodes {
            get {
                return ResourceManager.GetString("FormatCodes", resourceCulture);
            }
        }
        
        public static string Formatssheetasselected {
            get {
                return ResourceManager.GetString("Formatssheetasselected", resourceCulture);
            }
        }
        
        public static string FormulaEntry {
            get {
                return ResourceManager.GetString("FormulaEntry", resourceCulture);
            }
        }
        
        public static string Formulatypedfieldsarethosewhichcanbecalculatedbyusingthefieldsdefinedinthetemplate {
            get {
                return ResourceManager.GetString("Formulatypedfieldsarethosewhichcanbecalculatedbyusingthefieldsdefinedinthetemplate" +
                        "", resourceCulture);
            }
        }
        
        public static string Forward {
            get {
                return ResourceManager.GetString("Forward", resourceCulture);
            }
        }
        
        public static string ForwardDate {
            get {
                return ResourceManager.GetString("ForwardDate", resourceCulture);
            }
        }
        
        public static string Forwardedtoreceiver {
            get {
                return ResourceManager.GetString("Forwardedtoreceiver", resourceCulture);
            }
        }
        
        public static string ForwardingDate {
            get {
                return ResourceManager.GetString("ForwardingDate", resourceCulture);
            }
        }
        
        public static string Four {
            get {
                return ResourceManager.GetString("Four", resourceCulture);
            }
        }
        
        public static string FPurchaseOrders {
            get {
                return ResourceManager.GetString("FPurchaseOrders", resourceCulture);
            }
        }
        
        public static string FreeDataEntry {
            get {
                return ResourceManager.GetString("FreeDataEntry", resourceCulture);
            }
        }
        
        public static string FreeSQL {
            get {
                return ResourceManager.GetString("FreeSQL", resourceCulture);
            }
        }
        
        public static string FreezePanes {
            get {
                return ResourceManager.GetString("FreezePanes", resourceCulture);
            }
        }
        
        public static string FrenchFranc {
            get {
                return ResourceManager.GetString("FrenchFranc", resourceCulture);
            }
        }
        
        public static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        public static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        public static string FromRightToLeft {
            get {
                return ResourceManager.GetString("FromRightToLeft", resourceCulture);
            }
        }
        
        public static string Full {
            get {
                return ResourceManager.GetString("Full", resourceCulture);
            }
        }
        
        public static string FullTrans {
            get {
                return ResourceManager.GetString("FullTrans", resourceCulture);
            }
        }
        
        public static string Functioninfo {
            get {
                return ResourceManager.GetString("Functioninfo", resourceCulture);
            }
        }
        
        public static string functionnotfound {
            get {
                return ResourceManager.GetString("functionnotfound", resourceCulture);
            }
        }
        
        public static string Functions {
            get {
                return ResourceManager.GetString("Functions", resourceCulture);
            }
        }
        
        public static string Fusion {
            get {
                return ResourceManager.GetString("Fusion", resourceCulture);
            }
        }
        
        public static string FusionStandard {
            get {
                return ResourceManager.GetString("FusionStandard", resourceCulture);
            }
        }
        
        public static string FX {
            get {
                return ResourceManager.GetString("FX", resourceCulture);
            }
        }
        
        public static string FXAmount {
            get {
                return ResourceManager.GetString("FXAmount", resourceCulture);
            }
        }
        
        public static string FXBuy {
            get {
                return ResourceManager.GetString("FXBuy", resourceCulture);
            }
        }
        
        public static string FXCode {
            get {
                return ResourceManager.GetString("FXCode", resourceCulture);
            }
        }
        
        public static string FxCompany {
            get {
                return ResourceManager.GetString("FxCompany", resourceCulture);
            }
        }
        
        public static string FxDate {
            get {
                return ResourceManager.GetString("FxDate", resourceCulture);
            }
        }
        
        public static string FXDesc {
            get {
                return ResourceManager.GetString("FXDesc", resourceCulture);
            }
        }
        
        public static string FXinfo {
            get {
                return ResourceManager.GetString("FXinfo", resourceCulture);
            }
        }
        
        public static string FXLookup {
            get {
                return ResourceManager.GetString("FXLookup", resourceCulture);
            }
        }
        
        public static string FxName {
            get {
                return ResourceManager.GetString("FxName", resourceCulture);
            }
        }
        
        public static string FXOptions {
            get {
                return ResourceManager.GetString("FXOptions", resourceCulture);
            }
        }
        
        public static string FXPrice {
            get {
                return ResourceManager.GetString("FXPrice", resourceCulture);
            }
        }
        
        public static string FXSell {
            get {
                return ResourceManager.GetString("FXSell", resourceCulture);
            }
        }
        
        public static string FXType {
            get {
                return ResourceManager.GetString("FXType", resourceCulture);
            }
        }
        
        public static string FXTypeLookup {
            get {
                return ResourceManager.GetString("FXTypeLookup", resourceCulture);
            }
        }
        
        public static string FXTypes {
            get {
                return ResourceManager.GetString("FXTypes", resourceCulture);
            }
        }
        
        public static string GenelRehberAma {
            get {
                return ResourceManager.GetString("GenelRehberAma", resourceCulture);
            }
        }
        
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        public static string GeneralAccounting {
            get {
                return ResourceManager.GetString("GeneralAccounting", resourceCulture);
            }
        }
        
        public static string GeneralFilters {
            get {
                return ResourceManager.GetString("GeneralFilters", resourceCulture);
            }
        }
        
        public static string GeneralInfo {
            get {
                return ResourceManager.GetString("GeneralInfo", resourceCulture);
            }
        }
        
        public static string GeneralLedger {
            get {
                return ResourceManager.GetString("GeneralLedger", resourceCulture);
            }
        }
        
        public static string GeneralLedgeraccountsnotdefined {
            get {
                return ResourceManager.GetString("GeneralLedgeraccountsnotdefined", resourceCulture);
            }
        }
        
        public static string GeneralLedgerLookup {
            get {
                return ResourceManager.GetString("GeneralLedgerLookup", resourceCulture);
            }
        }
        
        public static string GeneralSettings {
            get {
                return ResourceManager.GetString("GeneralSettings", resourceCulture);
            }
        }
        
        public static string GeneralStatementRecordTemplateDefinitions {
            get {
                return ResourceManager.GetString("GeneralStatementRecordTemplateDefinitions", resourceCulture);
            }
        }
        
        public static string GeneralStatementRecordTemplateList {
            get {
                return ResourceManager.GetString("GeneralStatementRecordTemplateList", resourceCulture);
            }
        }
        
        public static string GeneralStatementTemplateDefinitions {
            get {
                return ResourceManager.GetString("GeneralStatementTemplateDefinitions", resourceCulture);
            }
        }
        
        public static string GeneralVariant {
            get {
                return ResourceManager.GetString("GeneralVariant", resourceCulture);
            }
        }
        
        public static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }
        
        public static string GenerateDocuments {
            get {
                return ResourceManager.GetString("GenerateDocuments", resourceCulture);
            }
        }
        
        public static string GenerateSmartCodes {
            get {
                return ResourceManager.GetString("GenerateSmartCodes", resourceCulture);
            }
        }
        
        public static string GenerateWaybillWhileGeneratingOrder {
            get {
                return ResourceManager.GetString("GenerateWaybillWhileGeneratingOrder", resourceCulture);
            }
        }
        
        public static string GeriDn {
            get {
                return ResourceManager.GetString("GeriDn", resourceCulture);
            }
        }
        
        public static string GermanMark {
            get {
                return ResourceManager.GetString("GermanMark", resourceCulture);
            }
        }
        
        public static string GetFXinfofromNetsisserver {
            get {
                return ResourceManager.GetString("GetFXinfofromNetsisserver", resourceCulture);
            }
        }
        
        public static string GetDorlevelSolutions {
            get {
                return ResourceManager.GetString("GetDorlevelSolutions", resourceCulture);
            }
        }
        
        public static string GetRecord {
            get {
                return ResourceManager.GetString("GetRecord", resourceCulture);
            }
        }
        
        public static string GetWindowsCalculatorvalue {
            get {
                return ResourceManager.GetString("GetWindowsCalculatorvalue", resourceCulture);
            }
        }
        
        public static string Girilenwebservisdizinihatali {
            get {
                return ResourceManager.GetString("Girilenwebservisdizinihatali", resourceCulture);
            }
        }
        
        public static string GirmişolduunuzkodkullanilmaktadirBaşkabirkodgiriniz {
            get {
                return ResourceManager.GetString("GirmişolduunuzkodkullanilmaktadirBaşkabirkodgiriniz", resourceCulture);
            }
        }
        
        public static string GiveFile {
            get {
                return ResourceManager.GetString("GiveFile", resourceCulture);
            }
        }
        
        public static string Givenfiltersareinvalid {
            get {
                return ResourceManager.GetString("Givenfiltersareinvalid", resourceCulture);
            }
        }
        
        public static string GivenSQLstatementhaserrors {
            get {
                return ResourceManager.GetString("GivenSQLstatementhaserrors", resourceCulture);
            }
        }
        
        public static string GoBacktoHomePage {
            get {
                return ResourceManager.GetString("GoBacktoHomePage", resourceCulture);
            }
        }
        
        public static string Goestothescreenwherethesessiondetailsarelisted {
            get {
                return ResourceManager.GetString("Goestothescreenwherethesessiondetailsarelisted", resourceCulture);
            }
        }
        
        public static string GoogleAccountInfoNotFound {
            get {
                return ResourceManager.GetString("GoogleAccountInfoNotFound", resourceCulture);
            }
        }
        
        public static string GoogleDocs {
            get {
                return ResourceManager.GetString("GoogleDocs", resourceCulture);
            }
        }
        
        public static string GoTo {
            get {
                return ResourceManager.GetString("GoTo", resourceCulture);
            }
        }
        
        public static string GotoAddress {
            get {
                return ResourceManager.GetString("GotoAddress", resourceCulture);
            }
        }
        
        public static string Gradientcolorusage {
            get {
                return ResourceManager.GetString("Gradientcolorusage", resourceCulture);
            }
        }
        
        public static string Gradientcolorusagestyle {
            get {
                return ResourceManager.GetString("Gradientcolorusagestyle", resourceCulture);
            }
        }
        
        public static string GrantDeletePermissionToAll {
            get {
                return ResourceManager.GetString("GrantDeletePermissionToAll", resourceCulture);
            }
        }
        
        public static string GrantinsertPermissionToAll {
            get {
                return ResourceManager.GetString("GrantinsertPermissionToAll", resourceCulture);
            }
        }
        
        public static string GrantPermissionToColumn {
            get {
                return ResourceManager.GetString("GrantPermissionToColumn", resourceCulture);
            }
        }
        
        public static string Grantsallprivilegestoactiveuserinallprograms {
            get {
                return ResourceManager.GetString("Grantsallprivilegestoactiveuserinallprograms", resourceCulture);
            }
        }
        
        public static string GrantSelectPermissionToAll {
            get {
                return ResourceManager.GetString("GrantSelectPermissionToAll", resourceCulture);
            }
        }
        
        public static string GrantUpdatePermissionToAll {
            get {
                return ResourceManager.GetString("GrantUpdatePermissionToAll", resourceCulture);
            }
        }
        
        public static string Graphic {
            get {
                return ResourceManager.GetString("Graphic", resourceCulture);
            }
        }
        
        public static string Greaterthan {
            get {
                return ResourceManager.GetString("Greaterthan", resourceCulture);
            }
        }
        
        public static string Greaterthanorequal {
            get {
                return ResourceManager.GetString("Greaterthanorequal", resourceCulture);
            }
        }
        
        public static string GreekDrachma {
            get {
                return ResourceManager.GetString("GreekDrachma", resourceCulture);
            }
        }
        
        public static string Green {
            get {
                return ResourceManager.GetString("Green", resourceCulture);
            }
        }
        
        public static string Greeting {
            get {
                return ResourceManager.GetString("Greeting", resourceCulture);
            }
        }
        
        public static string Gridlines {
            get {
                return ResourceManager.GetString("Gridlines", resourceCulture);
            }
        }
        
        public static string Gridprogram {
            get {
                return ResourceManager.GetString("Gridprogram", resourceCulture);
            }
        }
        
        public static string GrossWeight {
            get {
                return ResourceManager.GetString("GrossWeight", resourceCulture);
            }
        }
        
        public static string GroupBasedFilterReports {
            get {
                return ResourceManager.GetString("GroupBasedFilterReports", resourceCulture);
            }
        }
        
        public static string GroupBasedLock {
            get {
                return ResourceManager.GetString("GroupBasedLock", resourceCulture);
            }
        }
        
        public static string GroupCode {
            get {
                return ResourceManager.GetString("GroupCode", resourceCulture);
            }
        }
        
        public static string GroupCodeRecords {
            get {
                return ResourceManager.GetString("GroupCodeRecords", resourceCulture);
            }
        }
        
        public static string GroupDesc {
            get {
                return ResourceManager.GetString("GroupDesc", resourceCulture);
            }
        }
        
        public static string GroupDescription {
            get {
                return ResourceManager.GetString("GroupDescription", resourceCulture);
            }
        }
        
        public static string GroupiDRange {
            get {
                return ResourceManager.GetString("GroupiDRange", resourceCulture);
            }
        }
        
        public static string GroupingOptions {
            get {
                return ResourceManager.GetString("GroupingOptions", resourceCulture);
            }
        }
        
        public static string GroupMemberUsers {
            get {
                return ResourceManager.GetString("GroupMemberUsers", resourceCulture);
            }
        }
        
        public static string GroupMemberUsersList {
            get {
                return ResourceManager.GetString("GroupMemberUsersList", resourceCulture);
            }
        }
        
        public static string GroupModulePermissionsDefinition {
            get {
                return ResourceManager.GetString("GroupModulePermissionsDefinition", resourceCulture);
            }
        }
        
        public static string GroupName {
            get {
                return ResourceManager.GetString("GroupName", resourceCulture);
            }
        }
        
        public static string GroupNo {
            get {
                return ResourceManager.GetString("GroupNo", resourceCulture);
            }
        }
        
        public static string GroupPermissions {
            get {
                return ResourceManager.GetString("GroupPermissions", resourceCulture);
            }
        }
        
        public static string GroupPermissionsList {
            get {
                return ResourceManager.GetString("GroupPermissionsList", resourceCulture);
            }
        }
        
        public static string GroupProgramPermissionsDefinition {
            get {
                return ResourceManager.GetString("GroupProgramPermissionsDefinition", resourceCulture);
            }
        }
        
        public static string GroupRows {
            get {
                return ResourceManager.GetString("GroupRows", resourceCulture);
            }
        }
        
        public static string Groups {
            get {
                return ResourceManager.GetString("Groups", resourceCulture);
            }
        }
        
        public static string GroupSeparator {
            get {
                return ResourceManager.GetString("GroupSeparator", resourceCulture);
            }
        }
        
        public static string GroupTitle {
            get {
                return ResourceManager.GetString("GroupTitle", resourceCulture);
            }
        }
        
        public static string GroupTotal {
            get {
                return ResourceManager.GetString("GroupTotal", resourceCulture);
            }
        }
        
        public static string Grp {
            get {
                return ResourceManager.GetString("Grp", resourceCulture);
            }
        }
        
        public static string GrpDesc {
            get {
                return ResourceManager.GetString("GrpDesc", resourceCulture);
            }
        }
        
        public static string GrUntUlenecekSatirSayisi {
            get {
                return ResourceManager.GetString("GrUntUlenecekSatirSayisi", resourceCulture);
            }
        }
        
        public static string GrUnUmUdeiştirmekiintiklayiniz {
            get {
                return ResourceManager.GetString("GrUnUmUdeiştirmekiintiklayiniz", resourceCulture);
            }
        }
        
        public static string GSalesOrders {
            get {
                return ResourceManager.GetString("GSalesOrders", resourceCulture);
            }
        }
        
        public static string HataAlinanlar {
            get {
                return ResourceManager.GetString("HataAlinanlar", resourceCulture);
            }
        }
        
        public static string HataBilgisineGit {
            get {
                return ResourceManager.GetString("HataBilgisineGit", resourceCulture);
            }
        }
        
        public static string Hatali {
            get {
                return ResourceManager.GetString("Hatali", resourceCulture);
            }
        }
        
        public static string HeadedinternalWindow {
            get {
                return ResourceManager.GetString("HeadedinternalWindow", resourceCulture);
            }
        }
        
        public static string Header {
            get {
                return ResourceManager.GetString("Header", resourceCulture);
            }
        }
        
        public static string HeaderFooter {
            get {
                return ResourceManager.GetString("HeaderFooter", resourceCulture);
            }
        }
        
        public static string Headerinfo {
            get {
                return ResourceManager.GetString("Headerinfo", resourceCulture);
            }
        }
        
        public static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }
        
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        public static string HelpDirectory {
            get {
                return ResourceManager.GetString("HelpDirectory", resourceCulture);
            }
        }
        
        public static string Helpfilecannotbefound {
            get {
                return ResourceManager.GetString("Helpfilecannotbefound", resourceCulture);
            }
        }
        
        public static string Helpfilecannotbeopen {
            get {
                return ResourceManager.GetString("Helpfilecannotbeopen", resourceCulture);
            }
        }
        
        public static string HepsiniSeKaldir {
            get {
                return ResourceManager.GetString("HepsiniSeKaldir", resourceCulture);
            }
        }
        
        public static string Hereyoucanmonitorthefixedfieldsyoudefinedinthetemplate {
            get {
                return ResourceManager.GetString("Hereyoucanmonitorthefixedfieldsyoudefinedinthetemplate", resourceCulture);
            }
        }
        
        public static string Hereyoucanselectobjecttypesthatwillbeusedinscriptcodes {
            get {
                return ResourceManager.GetString("Hereyoucanselectobjecttypesthatwillbeusedinscriptcodes", resourceCulture);
            }
        }
        
        public static string Hidedetails {
            get {
                return ResourceManager.GetString("Hidedetails", resourceCulture);
            }
        }
        
        public static string HideFormulas {
            get {
                return ResourceManager.GetString("HideFormulas", resourceCulture);
            }
        }
        
        public static string HighLevelSecurity {
            get {
                return ResourceManager.GetString("HighLevelSecurity", resourceCulture);
            }
        }
        
        public static string Hint {
            get {
                return ResourceManager.GetString("Hint", resourceCulture);
            }
        }
        
        public static string HitemMaster {
            get {
                return ResourceManager.GetString("HitemMaster", resourceCulture);
            }
        }
        
        public static string HomepageSelection {
            get {
                return ResourceManager.GetString("HomepageSelection", resourceCulture);
            }
        }
        
        public static string HomePageSelectionFailed {
            get {
                return ResourceManager.GetString("HomePageSelectionFailed", resourceCulture);
            }
        }
        
        public static string hour {
            get {
                return ResourceManager.GetString("hour", resourceCulture);
            }
        }
        
        public static string hours {
            get {
                return ResourceManager.GetString("hours", resourceCulture);
            }
        }
        
        public static string HTML {
            get {
                return ResourceManager.GetString("HTML", resourceCulture);
            }
        }
        
        public static string Html40 {
            get {
                return ResourceManager.GetString("Html40", resourceCulture);
            }
        }
        
        public static string HTMLFile {
            get {
                return ResourceManager.GetString("HTMLFile", resourceCulture);
            }
        }
        
        public static string HTMLFileName {
            get {
                return ResourceManager.GetString("HTMLFileName", resourceCulture);
            }
        }
        
        public static string HTMLLogReport {
            get {
                return ResourceManager.GetString("HTMLLogReport", resourceCulture);
            }
        }
        
        public static string HtmlSupport {
            get {
                return ResourceManager.GetString("HtmlSupport", resourceCulture);
            }
        }
        
        public static string iBAN {
            get {
                return ResourceManager.GetString("iBAN", resourceCulture);
            }
        }
        
        public static string IbanIsNotValid {
            get {
                return ResourceManager.GetString("IbanIsNotValid", resourceCulture);
            }
        }
        
        public static string iBANLookup {
            get {
                return ResourceManager.GetString("iBANLookup", resourceCulture);
            }
        }
        
        public static string IcmalOlarakDkUlsUn {
            get {
                return ResourceManager.GetString("IcmalOlarakDkUlsUn", resourceCulture);
            }
        }
        
        public static string iCurrentAccountMaster {
            get {
                return ResourceManager.GetString("iCurrentAccountMaster", resourceCulture);
            }
        }
        
        public static string IdentityNumber {
            get {
                return ResourceManager.GetString("IdentityNumber", resourceCulture);
            }
        }
        
        public static string iDNoFilterDefinitions {
            get {
                return ResourceManager.GetString("iDNoFilterDefinitions", resourceCulture);
            }
        }
        
        public static string ififnot {
            get {
                return ResourceManager.GetString("ififnot", resourceCulture);
            }
        }
        
        public static string ifNot {
            get {
                return ResourceManager.GetString("ifNot", resourceCulture);
            }
        }
        
        public static string ifonlycompanyisgivenitwillbeassumedthatbranch0willbeconnectedto {
            get {
                return ResourceManager.GetString("ifonlycompanyisgivenitwillbeassumedthatbranch0willbeconnectedto", resourceCulture);
            }
        }
        
        public static string ifyouwanttherecordthatyouhaveenteredtobevalidsecuritylogondetailyoumustcheckthisboxLogondetailsmustbeincludeonevalidlogondetail {
            get {
                return ResourceManager.GetString("ifyouwanttherecordthatyouhaveenteredtobevalidsecuritylogondetailyoumustcheckthisboxLo" +
                        "gondetailsmustbeincludeonevalidlogondetail", resourceCulture);
            }
        }
        
        public static string ignoreUpdates {
            get {
                return ResourceManager.GetString("ignoreUpdates", resourceCulture);
            }
        }
        
        public static string imageinfo {
            get {
                return ResourceManager.GetString("imageinfo", resourceCulture);
            }
        }
        
        public static string imagepath {
            get {
                return ResourceManager.GetString("imagepath", resourceCulture);
            }
        }
        
        public static string images {
            get {
                return ResourceManager.GetString("images", resourceCulture);
            }
        }
        
        public static string imcompleteTransactions {
            get {
                return ResourceManager.GetString("imcompleteTransactions", resourceCulture);
            }
        }
        
        public static string inboundDataTransfer {
            get {
                return ResourceManager.GetString("inboundDataTransfer", resourceCulture);
            }
        }
        
        public static string includecurrencyvarianceinthetotalamount {
            get {
                return ResourceManager.GetString("includecurrencyvarianceinthetotalamount", resourceCulture);
            }
        }
        
        public static string included {
            get {
                return ResourceManager.GetString("included", resourceCulture);
            }
        }
        
        public static string IncompleteDocuments {
            get {
                return ResourceManager.GetString("IncompleteDocuments", resourceCulture);
            }
        }
        
        public static string incompleteReports {
            get {
                return ResourceManager.GetString("incompleteReports", resourceCulture);
            }
        }
        
        public static string incompleteSlipList {
            get {
                return ResourceManager.GetString("incompleteSlipList", resourceCulture);
            }
        }
        
        public static string incorrectLoginAttemptDate {
            get {
                return ResourceManager.GetString("incorrectLoginAttemptDate", resourceCulture);
            }
        }
        
        public static string incorrectLoginAttempts {
            get {
                return ResourceManager.GetString("incorrectLoginAttempts", resourceCulture);
            }
        }
        
        public static string incorrectLoginAttemptTime {
            get {
                return ResourceManager.GetString("incorrectLoginAttemptTime", resourceCulture);
            }
        }
        
        public static string incorrectLoginDate {
            get {
                return ResourceManager.GetString("incorrectLoginDate", resourceCulture);
            }
        }
        
        public static string incorrectLoginTime {
            get {
                return ResourceManager.GetString("incorrectLoginTime", resourceCulture);
            }
        }
        
        public static string incorrectPassword {
            get {
                return ResourceManager.GetString("incorrectPassword", resourceCulture);
            }
        }
        
        public static string incorrectUser {
            get {
                return ResourceManager.GetString("incorrectUser", resourceCulture);
            }
        }
        
        public static string increaseColumnWidth {
            get {
                return ResourceManager.GetString("increaseColumnWidth", resourceCulture);
            }
        }
        
        public static string increaseindent {
            get {
                return ResourceManager.GetString("increaseindent", resourceCulture);
            }
        }
        
        public static string increaseRowWidth {
            get {
                return ResourceManager.GetString("increaseRowWidth", resourceCulture);
            }
        }
        
        public static string indefinite {
            get {
                return ResourceManager.GetString("indefinite", resourceCulture);
            }
        }
        
        public static string index {
            get {
                return ResourceManager.GetString("index", resourceCulture);
            }
        }
        
        public static string indexName {
            get {
                return ResourceManager.GetString("indexName", resourceCulture);
            }
        }
        
        public static string indexType {
            get {
                return ResourceManager.GetString("indexType", resourceCulture);
            }
        }
        
        public static string inflationRatesUpdate {
            get {
                return ResourceManager.GetString("inflationRatesUpdate", resourceCulture);
            }
        }
        
        public static string info {
            get {
                return ResourceManager.GetString("info", resourceCulture);
            }
        }
        
        public static string infoforUpdatedRecords {
            get {
                return ResourceManager.GetString("infoforUpdatedRecords", resourceCulture);
            }
        }
        
        public static string information {
            get {
                return ResourceManager.GetString("information", resourceCulture);
            }
        }
        
        public static string informationaboutyourcurrenthomepageselection {
            get {
                return ResourceManager.GetString("informationaboutyourcurrenthomepageselection", resourceCulture);
            }
        }
        
        public static string informationaboutyourprevioushomepageselection {
            get {
                return ResourceManager.GetString("informationaboutyourprevioushomepageselection", resourceCulture);
            }
        }
        
        public static string informationentryfornewconfigurations {
            get {
                return ResourceManager.GetString("informationentryfornewconfigurations", resourceCulture);
            }
        }
        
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
    }
}
