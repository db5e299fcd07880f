namespace Dorlevel.Framework.Resource.Resx {
    internal partial class CommonResx_az {
        
        internal static string Filenametobesigned {
            get {
                return ResourceManager.GetString("Filenametobesigned", resourceCulture);
            }
        }
        
        internal static string filenamewillbeprintedtohere {
            get {
                return ResourceManager.GetString("filenamewillbeprintedtohere", resourceCulture);
            }
        }
        
        internal static string FileNo {
            get {
                return ResourceManager.GetString("FileNo", resourceCulture);
            }
        }
        
        internal static string Filenotopened {
            get {
                return ResourceManager.GetString("Filenotopened", resourceCulture);
            }
        }
        
        internal static string FileOperations {
            get {
                return ResourceManager.GetString("FileOperations", resourceCulture);
            }
        }
        
        internal static string Files {
            get {
                return ResourceManager.GetString("Files", resourceCulture);
            }
        }
        
        internal static string FileSizeMB {
            get {
                return ResourceManager.GetString("FileSizeMB", resourceCulture);
            }
        }
        
        internal static string FileSystem {
            get {
                return ResourceManager.GetString("FileSystem", resourceCulture);
            }
        }
        
        internal static string FileType {
            get {
                return ResourceManager.GetString("FileType", resourceCulture);
            }
        }
        
        internal static string FileVersion {
            get {
                return ResourceManager.GetString("FileVersion", resourceCulture);
            }
        }
        
        internal static string FileVersioninformation {
            get {
                return ResourceManager.GetString("FileVersioninformation", resourceCulture);
            }
        }
        
        internal static string Filewillbedeleted {
            get {
                return ResourceManager.GetString("Filewillbedeleted", resourceCulture);
            }
        }
        
        internal static string Fill {
            get {
                return ResourceManager.GetString("Fill", resourceCulture);
            }
        }
        
        internal static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        internal static string Filter2 {
            get {
                return ResourceManager.GetString("Filter2", resourceCulture);
            }
        }
        
        internal static string Filter3 {
            get {
                return ResourceManager.GetString("Filter3", resourceCulture);
            }
        }
        
        internal static string Filteraccordingtocatalogvalues {
            get {
                return ResourceManager.GetString("Filteraccordingtocatalogvalues", resourceCulture);
            }
        }
        
        internal static string FilteredFields {
            get {
                return ResourceManager.GetString("FilteredFields", resourceCulture);
            }
        }
        
        internal static string FilterFields {
            get {
                return ResourceManager.GetString("FilterFields", resourceCulture);
            }
        }
        
        internal static string Filtering {
            get {
                return ResourceManager.GetString("Filtering", resourceCulture);
            }
        }
        
        internal static string FilterRange {
            get {
                return ResourceManager.GetString("FilterRange", resourceCulture);
            }
        }
        
        internal static string Filterscriptobjects {
            get {
                return ResourceManager.GetString("Filterscriptobjects", resourceCulture);
            }
        }
        
        internal static string FinalDraft {
            get {
                return ResourceManager.GetString("FinalDraft", resourceCulture);
            }
        }
        
        internal static string FinancialOperations {
            get {
                return ResourceManager.GetString("FinancialOperations", resourceCulture);
            }
        }
        
        internal static string Find {
            get {
                return ResourceManager.GetString("Find", resourceCulture);
            }
        }
        
        internal static string FindAverage {
            get {
                return ResourceManager.GetString("FindAverage", resourceCulture);
            }
        }
        
        internal static string FindReplace {
            get {
                return ResourceManager.GetString("FindReplace", resourceCulture);
            }
        }
        
        internal static string FinishTime {
            get {
                return ResourceManager.GetString("FinishTime", resourceCulture);
            }
        }
        
        internal static string FinnishMarkka {
            get {
                return ResourceManager.GetString("FinnishMarkka", resourceCulture);
            }
        }
        
        internal static string FireOnServiceStart {
            get {
                return ResourceManager.GetString("FireOnServiceStart", resourceCulture);
            }
        }
        
        internal static string FirmFXAmount {
            get {
                return ResourceManager.GetString("FirmFXAmount", resourceCulture);
            }
        }
        
        internal static string FirmName {
            get {
                return ResourceManager.GetString("FirmName", resourceCulture);
            }
        }
        
        internal static string FirmYear {
            get {
                return ResourceManager.GetString("FirmYear", resourceCulture);
            }
        }
        
        internal static string First {
            get {
                return ResourceManager.GetString("First", resourceCulture);
            }
        }
        
        internal static string FirstField {
            get {
                return ResourceManager.GetString("FirstField", resourceCulture);
            }
        }
        
        internal static string FirstOrdering {
            get {
                return ResourceManager.GetString("FirstOrdering", resourceCulture);
            }
        }
        
        internal static string Firstpage {
            get {
                return ResourceManager.GetString("Firstpage", resourceCulture);
            }
        }
        
        internal static string FirstRecord {
            get {
                return ResourceManager.GetString("FirstRecord", resourceCulture);
            }
        }
        
        internal static string Firstrow {
            get {
                return ResourceManager.GetString("Firstrow", resourceCulture);
            }
        }
        
        internal static string Firstvalue {
            get {
                return ResourceManager.GetString("Firstvalue", resourceCulture);
            }
        }
        
        internal static string FirstWeek {
            get {
                return ResourceManager.GetString("FirstWeek", resourceCulture);
            }
        }
        
        internal static string Firstyoumustconnecttocompanys {
            get {
                return ResourceManager.GetString("Firstyoumustconnecttocompanys", resourceCulture);
            }
        }
        
        internal static string Fiscalstartmonthmustbebetween2 {
            get {
                return ResourceManager.GetString("Fiscalstartmonthmustbebetween2", resourceCulture);
            }
        }
        
        internal static string FixedAssets {
            get {
                return ResourceManager.GetString("FixedAssets", resourceCulture);
            }
        }
        
        internal static string FixedDefinition {
            get {
                return ResourceManager.GetString("FixedDefinition", resourceCulture);
            }
        }
        
        internal static string FixedFields {
            get {
                return ResourceManager.GetString("FixedFields", resourceCulture);
            }
        }
        
        internal static string FixedStringLengthRequired {
            get {
                return ResourceManager.GetString("FixedStringLengthRequired", resourceCulture);
            }
        }
        
        internal static string Fixedtypedfieldsarefilledduringtemplaterecordingandarenotqueriedwhileadocumentisrecorded {
            get {
                return ResourceManager.GetString("Fixedtypedfieldsarefilledduringtemplaterecordingandarenotqueriedwhileadocumentisr" +
                        "ecorded", resourceCulture);
            }
        }
        
        internal static string FixedValue {
            get {
                return ResourceManager.GetString("FixedValue", resourceCulture);
            }
        }
        
        internal static string Flat {
            get {
                return ResourceManager.GetString("Flat", resourceCulture);
            }
        }
        
        internal static string Font {
            get {
                return ResourceManager.GetString("Font", resourceCulture);
            }
        }
        
        internal static string FontColour {
            get {
                return ResourceManager.GetString("FontColour", resourceCulture);
            }
        }
        
        internal static string Fontdialog {
            get {
                return ResourceManager.GetString("Fontdialog", resourceCulture);
            }
        }
        
        internal static string Fontdialogbox {
            get {
                return ResourceManager.GetString("Fontdialogbox", resourceCulture);
            }
        }
        
        internal static string FontFamily {
            get {
                return ResourceManager.GetString("FontFamily", resourceCulture);
            }
        }
        
        internal static string FontFormat {
            get {
                return ResourceManager.GetString("FontFormat", resourceCulture);
            }
        }
        
        internal static string FontHeight {
            get {
                return ResourceManager.GetString("FontHeight", resourceCulture);
            }
        }
        
        internal static string FontSelection {
            get {
                return ResourceManager.GetString("FontSelection", resourceCulture);
            }
        }
        
        internal static string FontSize {
            get {
                return ResourceManager.GetString("FontSize", resourceCulture);
            }
        }
        
        internal static string FontStyle {
            get {
                return ResourceManager.GetString("FontStyle", resourceCulture);
            }
        }
        
        internal static string Footer {
            get {
                return ResourceManager.GetString("Footer", resourceCulture);
            }
        }
        
        internal static string ForCompanyFX {
            get {
                return ResourceManager.GetString("ForCompanyFX", resourceCulture);
            }
        }
        
        internal static string Fordecimalnumbersshowzeroattheend {
            get {
                return ResourceManager.GetString("Fordecimalnumbersshowzeroattheend", resourceCulture);
            }
        }
        
        internal static string Foreground {
            get {
                return ResourceManager.GetString("Foreground", resourceCulture);
            }
        }
        
        internal static string ForegroundColor {
            get {
                return ResourceManager.GetString("ForegroundColor", resourceCulture);
            }
        }
        
        internal static string ForeignKeyName {
            get {
                return ResourceManager.GetString("ForeignKeyName", resourceCulture);
            }
        }
        
        internal static string FormatCells {
            get {
                return ResourceManager.GetString("FormatCells", resourceCulture);
            }
        }
        
        internal static string FormatCodes {
            get {
                return ResourceManager.GetString("FormatCodes", resourceCulture);
            }
        }
        
        internal static string Formatssheetasselected {
            get {
                return ResourceManager.GetString("Formatssheetasselected", resourceCulture);
            }
        }
        
        internal static string FormulaEntry {
            get {
                return ResourceManager.GetString("FormulaEntry", resourceCulture);
            }
        }
        
        internal static string Formulatypedfieldsarethosewhichcanbecalculatedbyusingthefieldsdefinedinthetemplate {
            get {
                return ResourceManager.GetString("Formulatypedfieldsarethosewhichcanbecalculatedbyusingthefieldsdefinedinthetempl" +
                        "ate", resourceCulture);
            }
        }
        
        internal static string Forward {
            get {
                return ResourceManager.GetString("Forward", resourceCulture);
            }
        }
        
        internal static string ForwardDate {
            get {
                return ResourceManager.GetString("ForwardDate", resourceCulture);
            }
        }
        
        internal static string Forwardedtoreceiver {
            get {
                return ResourceManager.GetString("Forwardedtoreceiver", resourceCulture);
            }
        }
        
        internal static string ForwardingDate {
            get {
                return ResourceManager.GetString("ForwardingDate", resourceCulture);
            }
        }
        
        internal static string Four {
            get {
                return ResourceManager.GetString("Four", resourceCulture);
            }
        }
        
        internal static string FourthWeek {
            get {
                return ResourceManager.GetString("FourthWeek", resourceCulture);
            }
        }
        
        internal static string FPurchaseOrders {
            get {
                return ResourceManager.GetString("FPurchaseOrders", resourceCulture);
            }
        }
        
        internal static string FreeDataEntry {
            get {
                return ResourceManager.GetString("FreeDataEntry", resourceCulture);
            }
        }
        
        internal static string FreeSQL {
            get {
                return ResourceManager.GetString("FreeSQL", resourceCulture);
            }
        }
        
        internal static string FreezePanes {
            get {
                return ResourceManager.GetString("FreezePanes", resourceCulture);
            }
        }
        
        internal static string FrenchFranc {
            get {
                return ResourceManager.GetString("FrenchFranc", resourceCulture);
            }
        }
        
        internal static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        internal static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        internal static string FromRightToLeft {
            get {
                return ResourceManager.GetString("FromRightToLeft", resourceCulture);
            }
        }
        
        internal static string Full {
            get {
                return ResourceManager.GetString("Full", resourceCulture);
            }
        }
        
        internal static string FullTrans {
            get {
                return ResourceManager.GetString("FullTrans", resourceCulture);
            }
        }
        
        internal static string Functioninfo {
            get {
                return ResourceManager.GetString("Functioninfo", resourceCulture);
            }
        }
        
        internal static string functionnotfound {
            get {
                return ResourceManager.GetString("functionnotfound", resourceCulture);
            }
        }
        
        internal static string Functions {
            get {
                return ResourceManager.GetString("Functions", resourceCulture);
            }
        }
        
        internal static string Fusion {
            get {
                return ResourceManager.GetString("Fusion", resourceCulture);
            }
        }
        
        internal static string FusionStandard {
            get {
                return ResourceManager.GetString("FusionStandard", resourceCulture);
            }
        }
        
        internal static string FX {
            get {
                return ResourceManager.GetString("FX", resourceCulture);
            }
        }
        
        internal static string FXAmount {
            get {
                return ResourceManager.GetString("FXAmount", resourceCulture);
            }
        }
        
        internal static string FXBuy {
            get {
                return ResourceManager.GetString("FXBuy", resourceCulture);
            }
        }
        
        internal static string FXCode {
            get {
                return ResourceManager.GetString("FXCode", resourceCulture);
            }
        }
        
        internal static string FxCompany {
            get {
                return ResourceManager.GetString("FxCompany", resourceCulture);
            }
        }
        
        internal static string FxDate {
            get {
                return ResourceManager.GetString("FxDate", resourceCulture);
            }
        }
        
        internal static string FXDesc {
            get {
                return ResourceManager.GetString("FXDesc", resourceCulture);
            }
        }
        
        internal static string FXinfo {
            get {
                return ResourceManager.GetString("FXinfo", resourceCulture);
            }
        }
        
        internal static string FXLookup {
            get {
                return ResourceManager.GetString("FXLookup", resourceCulture);
            }
        }
        
        internal static string FxName {
            get {
                return ResourceManager.GetString("FxName", resourceCulture);
            }
        }
        
        internal static string FXOptions {
            get {
                return ResourceManager.GetString("FXOptions", resourceCulture);
            }
        }
        
        internal static string FXPrice {
            get {
                return ResourceManager.GetString("FXPrice", resourceCulture);
            }
        }
        
        internal static string FXSell {
            get {
                return ResourceManager.GetString("FXSell", resourceCulture);
            }
        }
        
        internal static string FXType {
            get {
                return ResourceManager.GetString("FXType", resourceCulture);
            }
        }
        
        internal static string FXTypeLookup {
            get {
                return ResourceManager.GetString("FXTypeLookup", resourceCulture);
            }
        }
        
        internal static string FXTypes {
            get {
                return ResourceManager.GetString("FXTypes", resourceCulture);
            }
        }

        internal static string GenelRehberAma {
            get {
                return ResourceManager.GetString("GenelRehberAma", resourceCulture);
            }
        }
        
        internal static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        internal static string GeneralAccounting {
            get {
                return ResourceManager.GetString("GeneralAccounting", resourceCulture);
            }
        }
        
        internal static string GeneralFilters {
            get {
                return ResourceManager.GetString("GeneralFilters", resourceCulture);
            }
        }
        
        internal static string GeneralInfo {
            get {
                return ResourceManager.GetString("GeneralInfo", resourceCulture);
            }
        }
        
        internal static string GeneralLedger {
            get {
                return ResourceManager.GetString("GeneralLedger", resourceCulture);
            }
        }
        
        internal static string GeneralLedgeraccountsnotdefined {
            get {
                return ResourceManager.GetString("GeneralLedgeraccountsnotdefined", resourceCulture);
            }
        }
        
        internal static string GeneralLedgerLookup {
            get {
                return ResourceManager.GetString("GeneralLedgerLookup", resourceCulture);
            }
        }
        
        internal static string GeneralSettings {
            get {
                return ResourceManager.GetString("GeneralSettings", resourceCulture);
            }
        }
        
        internal static string GeneralStatementRecordTemplateDefinitions {
            get {
                return ResourceManager.GetString("GeneralStatementRecordTemplateDefinitions", resourceCulture);
            }
        }
        
        internal static string GeneralStatementRecordTemplateList {
            get {
                return ResourceManager.GetString("GeneralStatementRecordTemplateList", resourceCulture);
            }
        }
        
        internal static string GeneralStatementTemplateDefinitions {
            get {
                return ResourceManager.GetString("GeneralStatementTemplateDefinitions", resourceCulture);
            }
        }
        
        internal static string GeneralVariant {
            get {
                return ResourceManager.GetString("GeneralVariant", resourceCulture);
            }
        }
        
        internal static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }
        
        internal static string GenerateDocuments {
            get {
                return ResourceManager.GetString("GenerateDocuments", resourceCulture);
            }
        }
        
        internal static string GenerateSmartCodes {
            get {
                return ResourceManager.GetString("GenerateSmartCodes", resourceCulture);
            }
        }
        
        internal static string GenerateWaybillWhileGeneratingOrder {
            get {
                return ResourceManager.GetString("GenerateWaybillWhileGeneratingOrder", resourceCulture);
            }
        }
        
        internal static string GeriDn {
            get {
                return ResourceManager.GetString("GeriDn", resourceCulture);
            }
        }
        
        internal static string GermanMark {
            get {
                return ResourceManager.GetString("GermanMark", resourceCulture);
            }
        }
        
        internal static string GetFXinfofromNetsisserver {
            get {
                return ResourceManager.GetString("GetFXinfofromNetsisserver", resourceCulture);
            }
        }
        
        internal static string GetDorlevelSolutions {
            get {
                return ResourceManager.GetString("GetDorlevelSolutions", resourceCulture);
            }
        }
        
        internal static string GetRecord {
            get {
                return ResourceManager.GetString("GetRecord", resourceCulture);
            }
        }
        
        internal static string GetWindowsCalculatorvalue {
            get {
                return ResourceManager.GetString("GetWindowsCalculatorvalue", resourceCulture);
            }
        }
        
        internal static string Girilenwebservisdizinihatali {
            get {
                return ResourceManager.GetString("Girilenwebservisdizinihatali", resourceCulture);
            }
        }
        
        internal static string GirmişolduunuzkodkullanilmaktadirBaşkabirkodgiriniz {
            get {
                return ResourceManager.GetString("GirmişolduunuzkodkullanilmaktadirBaşkabirkodgiriniz", resourceCulture);
            }
        }
        
        internal static string GiveFile {
            get {
                return ResourceManager.GetString("GiveFile", resourceCulture);
            }
        }
        
        internal static string Givenfiltersareinvalid {
            get {
                return ResourceManager.GetString("Givenfiltersareinvalid", resourceCulture);
            }
        }
        
        internal static string GivenSQLstatementhaserrors {
            get {
                return ResourceManager.GetString("GivenSQLstatementhaserrors", resourceCulture);
            }
        }
        
        internal static string GoBacktoHomePage {
            get {
                return ResourceManager.GetString("GoBacktoHomePage", resourceCulture);
            }
        }
        
        internal static string Goestothescreenwherethesessiondetailsarelisted {
            get {
                return ResourceManager.GetString("Goestothescreenwherethesessiondetailsarelisted", resourceCulture);
            }
        }
        
        internal static string GoogleAccountInfoNotFound {
            get {
                return ResourceManager.GetString("GoogleAccountInfoNotFound", resourceCulture);
            }
        }
        
        internal static string GoogleDocs {
            get {
                return ResourceManager.GetString("GoogleDocs", resourceCulture);
            }
        }
        
        internal static string GoTo {
            get {
                return ResourceManager.GetString("GoTo", resourceCulture);
            }
        }
        
        internal static string GotoAddress {
            get {
                return ResourceManager.GetString("GotoAddress", resourceCulture);
            }
        }
        
        internal static string Gradientcolorusage {
            get {
                return ResourceManager.GetString("Gradientcolorusage", resourceCulture);
            }
        }
        
        internal static string Gradientcolorusagestyle {
            get {
                return ResourceManager.GetString("Gradientcolorusagestyle", resourceCulture);
            }
        }
        
        internal static string GrantDeletePermissionToAll {
            get {
                return ResourceManager.GetString("GrantDeletePermissionToAll", resourceCulture);
            }
        }
        
        internal static string GrantinsertPermissionToAll {
            get {
                return ResourceManager.GetString("GrantinsertPermissionToAll", resourceCulture);
            }
        }
        
        internal static string GrantPermissionToColumn {
            get {
                return ResourceManager.GetString("GrantPermissionToColumn", resourceCulture);
            }
        }
        
        internal static string Grantsallprivilegestoactiveuserinallprograms {
            get {
                return ResourceManager.GetString("Grantsallprivilegestoactiveuserinallprograms", resourceCulture);
            }
        }
        
        internal static string GrantSelectPermissionToAll {
            get {
                return ResourceManager.GetString("GrantSelectPermissionToAll", resourceCulture);
            }
        }
        
        internal static string GrantUpdatePermissionToAll {
            get {
                return ResourceManager.GetString("GrantUpdatePermissionToAll", resourceCulture);
            }
        }
        
        internal static string Graphic {
            get {
                return ResourceManager.GetString("Graphic", resourceCulture);
            }
        }
        
        internal static string Greaterthan {
            get {
                return ResourceManager.GetString("Greaterthan", resourceCulture);
            }
        }
        
        internal static string Greaterthanorequal {
            get {
                return ResourceManager.GetString("Greaterthanorequal", resourceCulture);
            }
        }
        
        internal static string GreekDrachma {
            get {
                return ResourceManager.GetString("GreekDrachma", resourceCulture);
            }
        }
        
        internal static string Green {
            get {
                return ResourceManager.GetString("Green", resourceCulture);
            }
        }
        
        internal static string Greeting {
            get {
                return ResourceManager.GetString("Greeting", resourceCulture);
            }
        }
        
        internal static string Gridlines {
            get {
                return ResourceManager.GetString("Gridlines", resourceCulture);
            }
        }
        
        internal static string Gridprogram {
            get {
                return ResourceManager.GetString("Gridprogram", resourceCulture);
            }
        }
        
        internal static string GrossWeight {
            get {
                return ResourceManager.GetString("GrossWeight", resourceCulture);
            }
        }
        
        internal static string GroupBasedFilterReports {
            get {
                return ResourceManager.GetString("GroupBasedFilterReports", resourceCulture);
            }
        }
        
        internal static string GroupBasedLock {
            get {
                return ResourceManager.GetString("GroupBasedLock", resourceCulture);
            }
        }
        
        internal static string GroupCode {
            get {
                return ResourceManager.GetString("GroupCode", resourceCulture);
            }
        }
        
        internal static string GroupCodeRecords {
            get {
                return ResourceManager.GetString("GroupCodeRecords", resourceCulture);
            }
        }
        
        internal static string GroupDesc {
            get {
                return ResourceManager.GetString("GroupDesc", resourceCulture);
            }
        }
        
        internal static string GroupDescription {
            get {
                return ResourceManager.GetString("GroupDescription", resourceCulture);
            }
        }
        
        internal static string GroupiDRange {
            get {
                return ResourceManager.GetString("GroupiDRange", resourceCulture);
            }
        }
        
        internal static string GroupingOptions {
            get {
                return ResourceManager.GetString("GroupingOptions", resourceCulture);
            }
        }
        
        internal static string GroupMemberUsers {
            get {
                return ResourceManager.GetString("GroupMemberUsers", resourceCulture);
            }
        }
        
        internal static string GroupMemberUsersList {
            get {
                return ResourceManager.GetString("GroupMemberUsersList", resourceCulture);
            }
        }
        
        internal static string GroupModulePermissionsDefinition {
            get {
                return ResourceManager.GetString("GroupModulePermissionsDefinition", resourceCulture);
            }
        }
        
        internal static string GroupName {
            get {
                return ResourceManager.GetString("GroupName", resourceCulture);
            }
        }
        
        internal static string GroupNo {
            get {
                return ResourceManager.GetString("GroupNo", resourceCulture);
            }
        }
        
        internal static string GroupPermissions {
            get {
                return ResourceManager.GetString("GroupPermissions", resourceCulture);
            }
        }
        
        internal static string GroupPermissionsList {
            get {
                return ResourceManager.GetString("GroupPermissionsList", resourceCulture);
            }
        }
        
        internal static string GroupProgramPermissionsDefinition {
            get {
                return ResourceManager.GetString("GroupProgramPermissionsDefinition", resourceCulture);
            }
        }
        
        internal static string GroupRows {
            get {
                return ResourceManager.GetString("GroupRows", resourceCulture);
            }
        }
        
        internal static string Groups {
            get {
                return ResourceManager.GetString("Groups", resourceCulture);
            }
        }
        
        internal static string GroupSeparator {
            get {
                return ResourceManager.GetString("GroupSeparator", resourceCulture);
            }
        }
        
        internal static string GroupTitle {
            get {
                return ResourceManager.GetString("GroupTitle", resourceCulture);
            }
        }
        
        internal static string GroupTotal {
            get {
                return ResourceManager.GetString("GroupTotal", resourceCulture);
            }
        }
        
        internal static string Grp {
            get {
                return ResourceManager.GetString("Grp", resourceCulture);
            }
        }
        
        internal static string GrpDesc {
            get {
                return ResourceManager.GetString("GrpDesc", resourceCulture);
            }
        }
        
        internal static string GrUntUlenecekSatirSayisi {
            get {
                return ResourceManager.GetString("GrUntUlenecekSatirSayisi", resourceCulture);
            }
        }
        
        internal static string GrUnUmUdeiştirmekiintiklayiniz {
            get {
                return ResourceManager.GetString("GrUnUmUdeiştirmekiintiklayiniz", resourceCulture);
            }
        }
        
        internal static string GSalesOrders {
            get {
                return ResourceManager.GetString("GSalesOrders", resourceCulture);
            }
        }
        
        internal static string HataAlinanlar {
            get {
                return ResourceManager.GetString("HataAlinanlar", resourceCulture);
            }
        }
        
        internal static string HataBilgisineGit {
            get {
                return ResourceManager.GetString("HataBilgisineGit", resourceCulture);
            }
        }
        
        internal static string Hatali {
            get {
                return ResourceManager.GetString("Hatali", resourceCulture);
            }
        }
        
        internal static string HeadedinternalWindow {
            get {
                return ResourceManager.GetString("HeadedinternalWindow", resourceCulture);
            }
        }
        
        internal static string Header {
            get {
                return ResourceManager.GetString("Header", resourceCulture);
            }
        }
        
        internal static string HeaderFooter {
            get {
                return ResourceManager.GetString("HeaderFooter", resourceCulture);
            }
        }
        
        internal static string Headerinfo {
            get {
                return ResourceManager.GetString("Headerinfo", resourceCulture);
            }
        }
        
        internal static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }
        
        internal static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        internal static string HelpDirectory {
            get {
                return ResourceManager.GetString("HelpDirectory", resourceCulture);
            }
        }
        
        internal static string Helpfilecannotbefound {
            get {
                return ResourceManager.GetString("Helpfilecannotbefound", resourceCulture);
            }
        }
        
        internal static string Helpfilecannotbeopen {
            get {
                return ResourceManager.GetString("Helpfilecannotbeopen", resourceCulture);
            }
        }
        
        internal static string HepsiniSeKaldir {
            get {
                return ResourceManager.GetString("HepsiniSeKaldir", resourceCulture);
            }
        }
        
        internal static string Hereyoucanmonitorthefixedfieldsyoudefinedinthetemplate {
            get {
                return ResourceManager.GetString("Hereyoucanmonitorthefixedfieldsyoudefinedinthetemplate", resourceCulture);
            }
        }
        
        internal static string Hereyoucanselectobjecttypesthatwillbeusedinscriptcodes {
            get {
                return ResourceManager.GetString("Hereyoucanselectobjecttypesthatwillbeusedinscriptcodes", resourceCulture);
            }
        }
        
        internal static string Hidedetails {
            get {
                return ResourceManager.GetString("Hidedetails", resourceCulture);
            }
        }
        
        internal static string HideFormulas {
            get {
                return ResourceManager.GetString("HideFormulas", resourceCulture);
            }
        }
        
        internal static string HighLevelSecurity {
            get {
                return ResourceManager.GetString("HighLevelSecurity", resourceCulture);
            }
        }
        
        internal static string Hint {
            get {
                return ResourceManager.GetString("Hint", resourceCulture);
            }
        }
        
        internal static string HitemMaster {
            get {
                return ResourceManager.GetString("HitemMaster", resourceCulture);
            }
        }
        
        internal static string HomepageSelection {
            get {
                return ResourceManager.GetString("HomepageSelection", resourceCulture);
            }
        }
        
        internal static string HomePageSelectionFailed {
            get {
                return ResourceManager.GetString("HomePageSelectionFailed", resourceCulture);
            }
        }
        
        internal static string hour {
            get {
                return ResourceManager.GetString("hour", resourceCulture);
            }
        }
        
        internal static string hours {
            get {
                return ResourceManager.GetString("hours", resourceCulture);
            }
        }
        
        internal static string Hr {
            get {
                return ResourceManager.GetString("Hr", resourceCulture);
            }
        }
        
        internal static string HTML {
            get {
                return ResourceManager.GetString("HTML", resourceCulture);
            }
        }
        
        internal static string Html40 {
            get {
                return ResourceManager.GetString("Html40", resourceCulture);
            }
        }
        
        internal static string HTMLFile {
            get {
                return ResourceManager.GetString("HTMLFile", resourceCulture);
            }
        }
        
        internal static string HTMLFileName {
            get {
                return ResourceManager.GetString("HTMLFileName", resourceCulture);
            }
        }
        
        internal static string HTMLLogReport {
            get {
                return ResourceManager.GetString("HTMLLogReport", resourceCulture);
            }
        }
        
        internal static string HtmlSupport {
            get {
                return ResourceManager.GetString("HtmlSupport", resourceCulture);
            }
        }
        
        internal static string iBAN {
            get {
                return ResourceManager.GetString("iBAN", resourceCulture);
            }
        }
        
        internal static string IbanIsNotValid {
            get {
                return ResourceManager.GetString("IbanIsNotValid", resourceCulture);
            }
        }
        
        internal static string iBANLookup {
            get {
                return ResourceManager.GetString("iBANLookup", resourceCulture);
            }
        }
        
        internal static string IcmalOlarakDkUlsUn {
            get {
                return ResourceManager.GetString("IcmalOlarakDkUlsUn", resourceCulture);
            }
        }
        
        internal static string iCurrentAccountMaster {
            get {
                return ResourceManager.GetString("iCurrentAccountMaster", resourceCulture);
            }
        }
        
        internal static string IdentityNumber {
            get {
                return ResourceManager.GetString("IdentityNumber", resourceCulture);
            }
        }
        
        internal static string iDNoFilterDefinitions {
            get {
                return ResourceManager.GetString("iDNoFilterDefinitions", resourceCulture);
            }
        }
        
        internal static string ififnot {
            get {
                return ResourceManager.GetString("ififnot", resourceCulture);
            }
        }
        
        internal static string ifNot {
            get {
                return ResourceManager.GetString("ifNot", resourceCulture);
            }
        }
        
        internal static string ifonlycompanyisgivenitwillbeassumedthatbranch0willbeconnectedto {
            get {
                return ResourceManager.GetString("ifonlycompanyisgivenitwillbeassumedthatbranch0willbeconnectedto", resourceCulture);
            }
        }
        
        internal static string ifyouwanttherecordthatyouhaveenteredtobevalidsecuritylogondetailyoumustcheckthisboxLogondetailsmustbeincludeonevalidlogondetail {
            get {
                return ResourceManager.GetString("ifyouwanttherecordthatyouhaveenteredtobevalidsecuritylogondetailyoumustcheckthis" +
                        "boxLogondetailsmustbeincludeonevalidlogondetail", resourceCulture);
            }
        }
        
        internal static string ignoreUpdates {
            get {
                return ResourceManager.GetString("ignoreUpdates", resourceCulture);
            }
        }
        
        internal static string imageinfo {
            get {
                return ResourceManager.GetString("imageinfo", resourceCulture);
            }
        }
        
        internal static string imagepath {
            get {
                return ResourceManager.GetString("imagepath", resourceCulture);
            }
        }
        
        internal static string images {
            get {
                return ResourceManager.GetString("images", resourceCulture);
            }
        }
        
        internal static string imcompleteTransactions {
            get {
                return ResourceManager.GetString("imcompleteTransactions", resourceCulture);
            }
        }
        
        internal static string inboundDataTransfer {
            get {
                return ResourceManager.GetString("inboundDataTransfer", resourceCulture);
            }
        }
        
        internal static string includecurrencyvarianceinthetotalamount {
            get {
                return ResourceManager.GetString("includecurrencyvarianceinthetotalamount", resourceCulture);
            }
        }
        
        internal static string included {
            get {
                return ResourceManager.GetString("included", resourceCulture);
            }
        }
        
        internal static string IncompleteDocuments {
            get {
                return ResourceManager.GetString("IncompleteDocuments", resourceCulture);
            }
        }
        
        internal static string incompleteReports {
            get {
                return ResourceManager.GetString("incompleteReports", resourceCulture);
            }
        }
        
        internal static string incompleteSlipList {
            get {
                return ResourceManager.GetString("incompleteSlipList", resourceCulture);
            }
        }
    }
}
