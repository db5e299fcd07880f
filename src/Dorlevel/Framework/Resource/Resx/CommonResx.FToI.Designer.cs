namespace Dorlevel.Framework.Resource.Resx {
    /// <summary>
    ///   Oluşturulmuş, kesin olarak belirli kaynak dizesi.
    /// </summary>
    // Bu sınıf ResGen veya Visual Studio gibi bir araç kullanılarak StronglyTypedResourceBuilder
    // sınıfı tarafından otomatik olarak oluşturuldu.
    // Bir üye eklemek veya kaldırmak için .ResX dosyanızı düzenleyin ve sonra ResGen’ı
    // /str seçeneğiyle yeniden çalıştırın veya VS projenizi yeniden derleyin.
    public partial class CommonResx {
        
        /// <summary>
        ///   Filtering benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Filtering {
            get {
                return ResourceManager.GetString("Filtering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FilterRange benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FilterRange {
            get {
                return ResourceManager.GetString("FilterRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Filterscriptobjects benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Filterscriptobjects {
            get {
                return ResourceManager.GetString("Filterscriptobjects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FinalDraft benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FinalDraft {
            get {
                return ResourceManager.GetString("FinalDraft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FinancialOperations benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FinancialOperations {
            get {
                return ResourceManager.GetString("FinancialOperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Find benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Find {
            get {
                return ResourceManager.GetString("Find", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FindAverage benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FindAverage {
            get {
                return ResourceManager.GetString("FindAverage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FindReplace benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FindReplace {
            get {
                return ResourceManager.GetString("FindReplace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FinishTime benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FinishTime {
            get {
                return ResourceManager.GetString("FinishTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FinnishMarkka benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FinnishMarkka {
            get {
                return ResourceManager.GetString("FinnishMarkka", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FireOnServiceStart benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FireOnServiceStart {
            get {
                return ResourceManager.GetString("FireOnServiceStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FirmFXAmount benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FirmFXAmount {
            get {
                return ResourceManager.GetString("FirmFXAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FirmName benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FirmName {
            get {
                return ResourceManager.GetString("FirmName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FirmYear benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FirmYear {
            get {
                return ResourceManager.GetString("FirmYear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   First benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string First {
            get {
                return ResourceManager.GetString("First", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FirstField benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FirstField {
            get {
                return ResourceManager.GetString("FirstField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FirstOrdering benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FirstOrdering {
            get {
                return ResourceManager.GetString("FirstOrdering", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Firstpage benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Firstpage {
            get {
                return ResourceManager.GetString("Firstpage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FirstRecord benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FirstRecord {
            get {
                return ResourceManager.GetString("FirstRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Firstrow benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Firstrow {
            get {
                return ResourceManager.GetString("Firstrow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Firstvalue benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Firstvalue {
            get {
                return ResourceManager.GetString("Firstvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FirstWeek benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FirstWeek {
            get {
                return ResourceManager.GetString("FirstWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Firstyoumustconnecttocompanys benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Firstyoumustconnecttocompanys {
            get {
                return ResourceManager.GetString("Firstyoumustconnecttocompanys", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fiscalstartmonthmustbebetween2 benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Fiscalstartmonthmustbebetween2 {
            get {
                return ResourceManager.GetString("Fiscalstartmonthmustbebetween2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FixedAssets benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FixedAssets {
            get {
                return ResourceManager.GetString("FixedAssets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FixedDefinition benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FixedDefinition {
            get {
                return ResourceManager.GetString("FixedDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FixedFields benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FixedFields {
            get {
                return ResourceManager.GetString("FixedFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FixedStringLengthRequired benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FixedStringLengthRequired {
            get {
                return ResourceManager.GetString("FixedStringLengthRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fixedtypedfieldsarefilledduringtemplaterecordingandarenotqueriedwhileadocumentisrecorded benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Fixedtypedfieldsarefilledduringtemplaterecordingandarenotqueriedwhileadocumentisrecorded {
            get {
                return ResourceManager.GetString("Fixedtypedfieldsarefilledduringtemplaterecordingandarenotqueriedwhileadocumentisrecorded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FixedValue benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FixedValue {
            get {
                return ResourceManager.GetString("FixedValue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Flat benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Flat {
            get {
                return ResourceManager.GetString("Flat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Font benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Font {
            get {
                return ResourceManager.GetString("Font", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FontColour benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FontColour {
            get {
                return ResourceManager.GetString("FontColour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fontdialog benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Fontdialog {
            get {
                return ResourceManager.GetString("Fontdialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fontdialogbox benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Fontdialogbox {
            get {
                return ResourceManager.GetString("Fontdialogbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FontFamily benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FontFamily {
            get {
                return ResourceManager.GetString("FontFamily", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FontFormat benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FontFormat {
            get {
                return ResourceManager.GetString("FontFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FontHeight benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FontHeight {
            get {
                return ResourceManager.GetString("FontHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FontSelection benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FontSelection {
            get {
                return ResourceManager.GetString("FontSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FontSize benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FontSize {
            get {
                return ResourceManager.GetString("FontSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FontStyle benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FontStyle {
            get {
                return ResourceManager.GetString("FontStyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Footer benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Footer {
            get {
                return ResourceManager.GetString("Footer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ForCompanyFX benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ForCompanyFX {
            get {
                return ResourceManager.GetString("ForCompanyFX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fordecimalnumbersshowzeroattheend benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Fordecimalnumbersshowzeroattheend {
            get {
                return ResourceManager.GetString("Fordecimalnumbersshowzeroattheend", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Foreground benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Foreground {
            get {
                return ResourceManager.GetString("Foreground", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ForegroundColor benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ForegroundColor {
            get {
                return ResourceManager.GetString("ForegroundColor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ForeignKeyName benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ForeignKeyName {
            get {
                return ResourceManager.GetString("ForeignKeyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FormatCells benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FormatCells {
            get {
                return ResourceManager.GetString("FormatCells", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FormatCodes benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FormatCodes {
            get {
                return ResourceManager.GetString("FormatCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Formatssheetasselected benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Formatssheetasselected {
            get {
                return ResourceManager.GetString("Formatssheetasselected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FormulaEntry benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FormulaEntry {
            get {
                return ResourceManager.GetString("FormulaEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Formulatypedfieldsarethosewhichcanbecalculatedbyusingthefieldsdefinedinthetemplate benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Formulatypedfieldsarethosewhichcanbecalculatedbyusingthefieldsdefinedinthetemplate {
            get {
                return ResourceManager.GetString("Formulatypedfieldsarethosewhichcanbecalculatedbyusingthefieldsdefinedinthetemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Forward benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Forward {
            get {
                return ResourceManager.GetString("Forward", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ForwardDate benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ForwardDate {
            get {
                return ResourceManager.GetString("ForwardDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Forwardedtoreceiver benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Forwardedtoreceiver {
            get {
                return ResourceManager.GetString("Forwardedtoreceiver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ForwardingDate benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ForwardingDate {
            get {
                return ResourceManager.GetString("ForwardingDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Four benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Four {
            get {
                return ResourceManager.GetString("Four", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FourthWeek benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FourthWeek {
            get {
                return ResourceManager.GetString("FourthWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FPurchaseOrders benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FPurchaseOrders {
            get {
                return ResourceManager.GetString("FPurchaseOrders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FreeDataEntry benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FreeDataEntry {
            get {
                return ResourceManager.GetString("FreeDataEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FreeSQL benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FreeSQL {
            get {
                return ResourceManager.GetString("FreeSQL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FreezePanes benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FreezePanes {
            get {
                return ResourceManager.GetString("FreezePanes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FrenchFranc benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FrenchFranc {
            get {
                return ResourceManager.GetString("FrenchFranc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Friday benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   From benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FromRightToLeft benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FromRightToLeft {
            get {
                return ResourceManager.GetString("FromRightToLeft", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Full benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Full {
            get {
                return ResourceManager.GetString("Full", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FullTrans benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FullTrans {
            get {
                return ResourceManager.GetString("FullTrans", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Functioninfo benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Functioninfo {
            get {
                return ResourceManager.GetString("Functioninfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   functionnotfound benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string functionnotfound {
            get {
                return ResourceManager.GetString("functionnotfound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Functions benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Functions {
            get {
                return ResourceManager.GetString("Functions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Fusion benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Fusion {
            get {
                return ResourceManager.GetString("Fusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FusionStandard benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FusionStandard {
            get {
                return ResourceManager.GetString("FusionStandard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FX benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FX {
            get {
                return ResourceManager.GetString("FX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FXAmount benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FXAmount {
            get {
                return ResourceManager.GetString("FXAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FXBuy benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FXBuy {
            get {
                return ResourceManager.GetString("FXBuy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FXCode benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FXCode {
            get {
                return ResourceManager.GetString("FXCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FxCompany benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FxCompany {
            get {
                return ResourceManager.GetString("FxCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FxDate benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FxDate {
            get {
                return ResourceManager.GetString("FxDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FXDesc benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FXDesc {
            get {
                return ResourceManager.GetString("FXDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FXinfo benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FXinfo {
            get {
                return ResourceManager.GetString("FXinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FXLookup benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FXLookup {
            get {
                return ResourceManager.GetString("FXLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FxName benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FxName {
            get {
                return ResourceManager.GetString("FxName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FXOptions benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FXOptions {
            get {
                return ResourceManager.GetString("FXOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FXPrice benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FXPrice {
            get {
                return ResourceManager.GetString("FXPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FXSell benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FXSell {
            get {
                return ResourceManager.GetString("FXSell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FXType benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FXType {
            get {
                return ResourceManager.GetString("FXType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FXTypeLookup benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FXTypeLookup {
            get {
                return ResourceManager.GetString("FXTypeLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   FXTypes benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string FXTypes {
            get {
                return ResourceManager.GetString("FXTypes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GenelRehberAma benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GenelRehberAma {
            get {
                return ResourceManager.GetString("GenelRehberAma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   General benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string General {
            get {
                return ResourceManager.GetString("General", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GeneralAccounting benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeneralAccounting {
            get {
                return ResourceManager.GetString("GeneralAccounting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GeneralFilters benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeneralFilters {
            get {
                return ResourceManager.GetString("GeneralFilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GeneralInfo benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeneralInfo {
            get {
                return ResourceManager.GetString("GeneralInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GeneralLedger benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeneralLedger {
            get {
                return ResourceManager.GetString("GeneralLedger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GeneralLedgeraccountsnotdefined benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeneralLedgeraccountsnotdefined {
            get {
                return ResourceManager.GetString("GeneralLedgeraccountsnotdefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GeneralLedgerLookup benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeneralLedgerLookup {
            get {
                return ResourceManager.GetString("GeneralLedgerLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GeneralSettings benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeneralSettings {
            get {
                return ResourceManager.GetString("GeneralSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GeneralStatementRecordTemplateDefinitions benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeneralStatementRecordTemplateDefinitions {
            get {
                return ResourceManager.GetString("GeneralStatementRecordTemplateDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GeneralStatementRecordTemplateList benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeneralStatementRecordTemplateList {
            get {
                return ResourceManager.GetString("GeneralStatementRecordTemplateList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GeneralStatementTemplateDefinitions benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeneralStatementTemplateDefinitions {
            get {
                return ResourceManager.GetString("GeneralStatementTemplateDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GeneralVariant benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeneralVariant {
            get {
                return ResourceManager.GetString("GeneralVariant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Generate benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Generate {
            get {
                return ResourceManager.GetString("Generate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GenerateDocuments benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GenerateDocuments {
            get {
                return ResourceManager.GetString("GenerateDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GenerateSmartCodes benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GenerateSmartCodes {
            get {
                return ResourceManager.GetString("GenerateSmartCodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GenerateWaybillWhileGeneratingOrder benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GenerateWaybillWhileGeneratingOrder {
            get {
                return ResourceManager.GetString("GenerateWaybillWhileGeneratingOrder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GeriDn benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GeriDn {
            get {
                return ResourceManager.GetString("GeriDn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GermanMark benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GermanMark {
            get {
                return ResourceManager.GetString("GermanMark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GetFXinfofromNetsisserver benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GetFXinfofromNetsisserver {
            get {
                return ResourceManager.GetString("GetFXinfofromNetsisserver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GetDorlevelSolutions benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GetDorlevelSolutions {
            get {
                return ResourceManager.GetString("GetDorlevelSolutions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GetRecord benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GetRecord {
            get {
                return ResourceManager.GetString("GetRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GetWindowsCalculatorvalue benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GetWindowsCalculatorvalue {
            get {
                return ResourceManager.GetString("GetWindowsCalculatorvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Girilenwebservisdizinihatali benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Girilenwebservisdizinihatali {
            get {
                return ResourceManager.GetString("Girilenwebservisdizinihatali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GirmişolduunuzkodkullanilmaktadirBaşkabirkodgiriniz benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GirmişolduunuzkodkullanilmaktadirBaşkabirkodgiriniz {
            get {
                return ResourceManager.GetString("GirmişolduunuzkodkullanilmaktadirBaşkabirkodgiriniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GiveFile benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GiveFile {
            get {
                return ResourceManager.GetString("GiveFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Givenfiltersareinvalid benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Givenfiltersareinvalid {
            get {
                return ResourceManager.GetString("Givenfiltersareinvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GivenSQLstatementhaserrors benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GivenSQLstatementhaserrors {
            get {
                return ResourceManager.GetString("GivenSQLstatementhaserrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GoBacktoHomePage benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GoBacktoHomePage {
            get {
                return ResourceManager.GetString("GoBacktoHomePage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Goestothescreenwherethesessiondetailsarelisted benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Goestothescreenwherethesessiondetailsarelisted {
            get {
                return ResourceManager.GetString("Goestothescreenwherethesessiondetailsarelisted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GoogleAccountInfoNotFound benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GoogleAccountInfoNotFound {
            get {
                return ResourceManager.GetString("GoogleAccountInfoNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GoogleDocs benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GoogleDocs {
            get {
                return ResourceManager.GetString("GoogleDocs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GoTo benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GoTo {
            get {
                return ResourceManager.GetString("GoTo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GotoAddress benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GotoAddress {
            get {
                return ResourceManager.GetString("GotoAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gradientcolorusage benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Gradientcolorusage {
            get {
                return ResourceManager.GetString("Gradientcolorusage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gradientcolorusagestyle benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Gradientcolorusagestyle {
            get {
                return ResourceManager.GetString("Gradientcolorusagestyle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GrantDeletePermissionToAll benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GrantDeletePermissionToAll {
            get {
                return ResourceManager.GetString("GrantDeletePermissionToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GrantinsertPermissionToAll benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GrantinsertPermissionToAll {
            get {
                return ResourceManager.GetString("GrantinsertPermissionToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GrantPermissionToColumn benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GrantPermissionToColumn {
            get {
                return ResourceManager.GetString("GrantPermissionToColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Grantsallprivilegestoactiveuserinallprograms benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Grantsallprivilegestoactiveuserinallprograms {
            get {
                return ResourceManager.GetString("Grantsallprivilegestoactiveuserinallprograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GrantSelectPermissionToAll benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GrantSelectPermissionToAll {
            get {
                return ResourceManager.GetString("GrantSelectPermissionToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GrantUpdatePermissionToAll benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GrantUpdatePermissionToAll {
            get {
                return ResourceManager.GetString("GrantUpdatePermissionToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Graphic benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Graphic {
            get {
                return ResourceManager.GetString("Graphic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Greaterthan benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Greaterthan {
            get {
                return ResourceManager.GetString("Greaterthan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Greaterthanorequal benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Greaterthanorequal {
            get {
                return ResourceManager.GetString("Greaterthanorequal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GreekDrachma benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GreekDrachma {
            get {
                return ResourceManager.GetString("GreekDrachma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Green benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Green {
            get {
                return ResourceManager.GetString("Green", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Greeting benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Greeting {
            get {
                return ResourceManager.GetString("Greeting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gridlines benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Gridlines {
            get {
                return ResourceManager.GetString("Gridlines", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Gridprogram benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Gridprogram {
            get {
                return ResourceManager.GetString("Gridprogram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GrossWeight benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GrossWeight {
            get {
                return ResourceManager.GetString("GrossWeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupBasedFilterReports benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupBasedFilterReports {
            get {
                return ResourceManager.GetString("GroupBasedFilterReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupBasedLock benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupBasedLock {
            get {
                return ResourceManager.GetString("GroupBasedLock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupCode benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupCode {
            get {
                return ResourceManager.GetString("GroupCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupCodeRecords benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupCodeRecords {
            get {
                return ResourceManager.GetString("GroupCodeRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupDesc benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupDesc {
            get {
                return ResourceManager.GetString("GroupDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupDescription benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupDescription {
            get {
                return ResourceManager.GetString("GroupDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupiDRange benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupiDRange {
            get {
                return ResourceManager.GetString("GroupiDRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupingOptions benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupingOptions {
            get {
                return ResourceManager.GetString("GroupingOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupMemberUsers benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupMemberUsers {
            get {
                return ResourceManager.GetString("GroupMemberUsers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupMemberUsersList benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupMemberUsersList {
            get {
                return ResourceManager.GetString("GroupMemberUsersList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupModulePermissionsDefinition benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupModulePermissionsDefinition {
            get {
                return ResourceManager.GetString("GroupModulePermissionsDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupName benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupName {
            get {
                return ResourceManager.GetString("GroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupNo benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupNo {
            get {
                return ResourceManager.GetString("GroupNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupPermissions benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupPermissions {
            get {
                return ResourceManager.GetString("GroupPermissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupPermissionsList benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupPermissionsList {
            get {
                return ResourceManager.GetString("GroupPermissionsList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupProgramPermissionsDefinition benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupProgramPermissionsDefinition {
            get {
                return ResourceManager.GetString("GroupProgramPermissionsDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupRows benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupRows {
            get {
                return ResourceManager.GetString("GroupRows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Groups benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Groups {
            get {
                return ResourceManager.GetString("Groups", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupSeparator benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupSeparator {
            get {
                return ResourceManager.GetString("GroupSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupTitle benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupTitle {
            get {
                return ResourceManager.GetString("GroupTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GroupTotal benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GroupTotal {
            get {
                return ResourceManager.GetString("GroupTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Grp benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Grp {
            get {
                return ResourceManager.GetString("Grp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GrpDesc benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GrpDesc {
            get {
                return ResourceManager.GetString("GrpDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GrUntUlenecekSatirSayisi benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GrUntUlenecekSatirSayisi {
            get {
                return ResourceManager.GetString("GrUntUlenecekSatirSayisi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GrUnUmUdeiştirmekiintiklayiniz benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GrUnUmUdeiştirmekiintiklayiniz {
            get {
                return ResourceManager.GetString("GrUnUmUdeiştirmekiintiklayiniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   GSalesOrders benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string GSalesOrders {
            get {
                return ResourceManager.GetString("GSalesOrders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HataAlinanlar benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HataAlinanlar {
            get {
                return ResourceManager.GetString("HataAlinanlar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HataBilgisineGit benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HataBilgisineGit {
            get {
                return ResourceManager.GetString("HataBilgisineGit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hatali benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Hatali {
            get {
                return ResourceManager.GetString("Hatali", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HeadedinternalWindow benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HeadedinternalWindow {
            get {
                return ResourceManager.GetString("HeadedinternalWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Header benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Header {
            get {
                return ResourceManager.GetString("Header", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HeaderFooter benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HeaderFooter {
            get {
                return ResourceManager.GetString("HeaderFooter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Headerinfo benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Headerinfo {
            get {
                return ResourceManager.GetString("Headerinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Height benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Height {
            get {
                return ResourceManager.GetString("Height", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Help benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HelpDirectory benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HelpDirectory {
            get {
                return ResourceManager.GetString("HelpDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Helpfilecannotbefound benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Helpfilecannotbefound {
            get {
                return ResourceManager.GetString("Helpfilecannotbefound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Helpfilecannotbeopen benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Helpfilecannotbeopen {
            get {
                return ResourceManager.GetString("Helpfilecannotbeopen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HepsiniSeKaldir benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HepsiniSeKaldir {
            get {
                return ResourceManager.GetString("HepsiniSeKaldir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hereyoucanmonitorthefixedfieldsyoudefinedinthetemplate benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Hereyoucanmonitorthefixedfieldsyoudefinedinthetemplate {
            get {
                return ResourceManager.GetString("Hereyoucanmonitorthefixedfieldsyoudefinedinthetemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hereyoucanselectobjecttypesthatwillbeusedinscriptcodes benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Hereyoucanselectobjecttypesthatwillbeusedinscriptcodes {
            get {
                return ResourceManager.GetString("Hereyoucanselectobjecttypesthatwillbeusedinscriptcodes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hidedetails benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Hidedetails {
            get {
                return ResourceManager.GetString("Hidedetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HideFormulas benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HideFormulas {
            get {
                return ResourceManager.GetString("HideFormulas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HighLevelSecurity benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HighLevelSecurity {
            get {
                return ResourceManager.GetString("HighLevelSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hint benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Hint {
            get {
                return ResourceManager.GetString("Hint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HitemMaster benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HitemMaster {
            get {
                return ResourceManager.GetString("HitemMaster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HomepageSelection benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HomepageSelection {
            get {
                return ResourceManager.GetString("HomepageSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HomePageSelectionFailed benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HomePageSelectionFailed {
            get {
                return ResourceManager.GetString("HomePageSelectionFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   hour benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string hour {
            get {
                return ResourceManager.GetString("hour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   hours benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string hours {
            get {
                return ResourceManager.GetString("hours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hr benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Hr {
            get {
                return ResourceManager.GetString("Hr", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HTML benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HTML {
            get {
                return ResourceManager.GetString("HTML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Html40 benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string Html40 {
            get {
                return ResourceManager.GetString("Html40", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HTMLFile benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HTMLFile {
            get {
                return ResourceManager.GetString("HTMLFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HTMLFileName benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HTMLFileName {
            get {
                return ResourceManager.GetString("HTMLFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HTMLLogReport benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HTMLLogReport {
            get {
                return ResourceManager.GetString("HTMLLogReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HtmlSupport benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string HtmlSupport {
            get {
                return ResourceManager.GetString("HtmlSupport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   iBAN benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string iBAN {
            get {
                return ResourceManager.GetString("iBAN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IbanIsNotValid benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string IbanIsNotValid {
            get {
                return ResourceManager.GetString("IbanIsNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   iBANLookup benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string iBANLookup {
            get {
                return ResourceManager.GetString("iBANLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IcmalOlarakDkUlsUn benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string IcmalOlarakDkUlsUn {
            get {
                return ResourceManager.GetString("IcmalOlarakDkUlsUn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   iCurrentAccountMaster benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string iCurrentAccountMaster {
            get {
                return ResourceManager.GetString("iCurrentAccountMaster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IdentityNumber benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string IdentityNumber {
            get {
                return ResourceManager.GetString("IdentityNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   iDNoFilterDefinitions benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string iDNoFilterDefinitions {
            get {
                return ResourceManager.GetString("iDNoFilterDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ififnot benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ififnot {
            get {
                return ResourceManager.GetString("ififnot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ifNot benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ifNot {
            get {
                return ResourceManager.GetString("ifNot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ifonlycompanyisgivenitwillbeassumedthatbranch0willbeconnectedto benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ifonlycompanyisgivenitwillbeassumedthatbranch0willbeconnectedto {
            get {
                return ResourceManager.GetString("ifonlycompanyisgivenitwillbeassumedthatbranch0willbeconnectedto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ifyouwanttherecordthatyouhaveenteredtobevalidsecuritylogondetailyoumustcheckthisboxLogondetailsmustbeincludeonevalidlogondetail benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ifyouwanttherecordthatyouhaveenteredtobevalidsecuritylogondetailyoumustcheckthisboxLogondetailsmustbeincludeonevalidlogondetail {
            get {
                return ResourceManager.GetString("ifyouwanttherecordthatyouhaveenteredtobevalidsecuritylogondetailyoumustcheckthisboxLogondetailsmustbeincludeonevalidlogondetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ignoreUpdates benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string ignoreUpdates {
            get {
                return ResourceManager.GetString("ignoreUpdates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   imageinfo benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string imageinfo {
            get {
                return ResourceManager.GetString("imageinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   imagepath benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string imagepath {
            get {
                return ResourceManager.GetString("imagepath", resourceCulture);
            }
        }
        
        /// <summary>
        ///   images benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string images {
            get {
                return ResourceManager.GetString("images", resourceCulture);
            }
        }
        
        /// <summary>
        ///   imcompleteTransactions benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string imcompleteTransactions {
            get {
                return ResourceManager.GetString("imcompleteTransactions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   inboundDataTransfer benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string inboundDataTransfer {
            get {
                return ResourceManager.GetString("inboundDataTransfer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   includecurrencyvarianceinthetotalamount benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string includecurrencyvarianceinthetotalamount {
            get {
                return ResourceManager.GetString("includecurrencyvarianceinthetotalamount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   included benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string included {
            get {
                return ResourceManager.GetString("included", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IncompleteDocuments benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string IncompleteDocuments {
            get {
                return ResourceManager.GetString("IncompleteDocuments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   incompleteReports benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string incompleteReports {
            get {
                return ResourceManager.GetString("incompleteReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   incompleteSlipList benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string incompleteSlipList {
            get {
                return ResourceManager.GetString("incompleteSlipList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   incorrectLoginAttemptDate benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string incorrectLoginAttemptDate {
            get {
                return ResourceManager.GetString("incorrectLoginAttemptDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   incorrectLoginAttempts benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string incorrectLoginAttempts {
            get {
                return ResourceManager.GetString("incorrectLoginAttempts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   incorrectLoginAttemptTime benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string incorrectLoginAttemptTime {
            get {
                return ResourceManager.GetString("incorrectLoginAttemptTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   incorrectLoginDate benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string incorrectLoginDate {
            get {
                return ResourceManager.GetString("incorrectLoginDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   incorrectLoginTime benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string incorrectLoginTime {
            get {
                return ResourceManager.GetString("incorrectLoginTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   incorrectPassword benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string incorrectPassword {
            get {
                return ResourceManager.GetString("incorrectPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   incorrectUser benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string incorrectUser {
            get {
                return ResourceManager.GetString("incorrectUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   increaseColumnWidth benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string increaseColumnWidth {
            get {
                return ResourceManager.GetString("increaseColumnWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   increaseindent benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string increaseindent {
            get {
                return ResourceManager.GetString("increaseindent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   increaseRowWidth benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string increaseRowWidth {
            get {
                return ResourceManager.GetString("increaseRowWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   indefinite benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string indefinite {
            get {
                return ResourceManager.GetString("indefinite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   index benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string index {
            get {
                return ResourceManager.GetString("index", resourceCulture);
            }
        }
        
        /// <summary>
        ///   indexName benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string indexName {
            get {
                return ResourceManager.GetString("indexName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   indexType benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string indexType {
            get {
                return ResourceManager.GetString("indexType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   inflationRatesUpdate benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string inflationRatesUpdate {
            get {
                return ResourceManager.GetString("inflationRatesUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   info benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string info {
            get {
                return ResourceManager.GetString("info", resourceCulture);
            }
        }
        
        /// <summary>
        ///   infoforUpdatedRecords benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string infoforUpdatedRecords {
            get {
                return ResourceManager.GetString("infoforUpdatedRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   information benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string information {
            get {
                return ResourceManager.GetString("information", resourceCulture);
            }
        }
        
        /// <summary>
        ///   informationaboutyourcurrenthomepageselection benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string informationaboutyourcurrenthomepageselection {
            get {
                return ResourceManager.GetString("informationaboutyourcurrenthomepageselection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   informationaboutyourprevioushomepageselection benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string informationaboutyourprevioushomepageselection {
            get {
                return ResourceManager.GetString("informationaboutyourprevioushomepageselection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   informationentryfornewconfigurations benzeri yerelleştirilmiş bir dize arar.
        /// </summary>
        public static string informationentryfornewconfigurations {
            get {
                return ResourceManager.GetString("informationentryfornewconfigurations", resourceCulture);
            }
        }
    }
}
