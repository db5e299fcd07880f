namespace Dorlevel.Framework.Resource.Resx {
    public partial class CommonResx {
        
        public static string NoRecordFoundWithGivenParameters {
            get {
                return ResourceManager.GetString("NoRecordFoundWithGivenParameters", resourceCulture);
            }
        }
        
        public static string NorecordinKulParamtable {
            get {
                return ResourceManager.GetString("NorecordinKulParamtable", resourceCulture);
            }
        }
        
        public static string Normalimage {
            get {
                return ResourceManager.GetString("Normalimage", resourceCulture);
            }
        }
        
        public static string Normalmapdisplaying {
            get {
                return ResourceManager.GetString("Normalmapdisplaying", resourceCulture);
            }
        }
        
        public static string NorwegianKrone {
            get {
                return ResourceManager.GetString("NorwegianKrone", resourceCulture);
            }
        }
        
        public static string NosdatabaseobjectisfoundYoushouldrunDBUpdateandlastsetdocumentsapplication {
            get {
                return ResourceManager.GetString("NosdatabaseobjectisfoundYoushouldrunDBUpdateandlastsetdocumentsapplication", resourceCulture);
            }
        }
        
        public static string Noselectprivileges {
            get {
                return ResourceManager.GetString("Noselectprivileges", resourceCulture);
            }
        }
        
        public static string Nosinglecharacterallowedtorepeat3timesinarowinpassword {
            get {
                return ResourceManager.GetString("Nosinglecharacterallowedtorepeat3timesinarowinpassword", resourceCulture);
            }
        }
        
        public static string Nosourceinformationfound {
            get {
                return ResourceManager.GetString("Nosourceinformationfound", resourceCulture);
            }
        }
        
        public static string not {
            get {
                return ResourceManager.GetString("not", resourceCulture);
            }
        }
        
        public static string Notenoughdatatoplotachart {
            get {
                return ResourceManager.GetString("Notenoughdatatoplotachart", resourceCulture);
            }
        }
        
        public static string NotEqual {
            get {
                return ResourceManager.GetString("NotEqual", resourceCulture);
            }
        }
        
        public static string NotFilterable {
            get {
                return ResourceManager.GetString("NotFilterable", resourceCulture);
            }
        }
        
        public static string NotFound {
            get {
                return ResourceManager.GetString("NotFound", resourceCulture);
            }
        }
        
        public static string NotifiedviaHTML {
            get {
                return ResourceManager.GetString("NotifiedviaHTML", resourceCulture);
            }
        }
        
        public static string NotifiedviaMail {
            get {
                return ResourceManager.GetString("NotifiedviaMail", resourceCulture);
            }
        }
        
        public static string NotifiedviaSMS {
            get {
                return ResourceManager.GetString("NotifiedviaSMS", resourceCulture);
            }
        }
        
        public static string Notlike {
            get {
                return ResourceManager.GetString("Notlike", resourceCulture);
            }
        }
        
        public static string NotReady {
            get {
                return ResourceManager.GetString("NotReady", resourceCulture);
            }
        }
        
        public static string NotSelectable {
            get {
                return ResourceManager.GetString("NotSelectable", resourceCulture);
            }
        }
        
        public static string NotSortable {
            get {
                return ResourceManager.GetString("NotSortable", resourceCulture);
            }
        }
        
        public static string NotStarted {
            get {
                return ResourceManager.GetString("NotStarted", resourceCulture);
            }
        }
        
        public static string NotValidAsTCIdentityNo {
            get {
                return ResourceManager.GetString("NotValidAsTCIdentityNo", resourceCulture);
            }
        }
        
        public static string Noupdateprivileges {
            get {
                return ResourceManager.GetString("Noupdateprivileges", resourceCulture);
            }
        }
        
        public static string Nouserlastnameallowedinpassword {
            get {
                return ResourceManager.GetString("Nouserlastnameallowedinpassword", resourceCulture);
            }
        }
        
        public static string Nousernameorlastnameallowedinpassword {
            get {
                return ResourceManager.GetString("Nousernameorlastnameallowedinpassword", resourceCulture);
            }
        }
        
        public static string Nousernamesallowedinpassword {
            get {
                return ResourceManager.GetString("Nousernamesallowedinpassword", resourceCulture);
            }
        }
        
        public static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }
        
        public static string nsorguAiklama {
            get {
                return ResourceManager.GetString("nsorguAiklama", resourceCulture);
            }
        }
        
        public static string nsorgulamadakullanilantUmsahalarindeerlerisaklanacaktirDevametmekistiyormusunuz {
            get {
                return ResourceManager.GetString("nsorgulamadakullanilantUmsahalarindeerlerisaklanacaktirDevametmekistiyormusunuz", resourceCulture);
            }
        }
        
        public static string nsorgulamadakullanilantUmsahalarindeerlerisaklandiOkubutonunukullanaraksaklanansondeerlerigeriyUkleyebilirsiniz {
            get {
                return ResourceManager.GetString("nsorgulamadakullanilantUmsahalarindeerlerisaklandiOkubutonunukullanaraksaklanansondeerlerigeriyUkleyebilirsiniz", resourceCulture);
            }
        }
        
        public static string nsorgutaslaiiinfarklibiraiklamabilgisigirmekistermisiniz {
            get {
                return ResourceManager.GetString("nsorgutaslaiiinfarklibiraiklamabilgisigirmekistermisiniz", resourceCulture);
            }
        }
        
        public static string nsorgutaslainaaitaiklamabilgisinideiştirebilmekiinaiklamahUcresindeifttiklamanizgerekmektedir {
            get {
                return ResourceManager.GetString("nsorgutaslainaaitaiklamabilgisinideiştirebilmekiinaiklamahUcresindeifttiklamanizgerekmektedir", resourceCulture);
            }
        }
        
        public static string nsorguTaslaklaris {
            get {
                return ResourceManager.GetString("nsorguTaslaklaris", resourceCulture);
            }
        }
        
        public static string NTUserName {
            get {
                return ResourceManager.GetString("NTUserName", resourceCulture);
            }
        }
        
        public static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }
        
        public static string NumberedList {
            get {
                return ResourceManager.GetString("NumberedList", resourceCulture);
            }
        }
        
        public static string NumberGroupSeparator {
            get {
                return ResourceManager.GetString("NumberGroupSeparator", resourceCulture);
            }
        }
        
        public static string NumberOf {
            get {
                return ResourceManager.GetString("NumberOf", resourceCulture);
            }
        }
        
        public static string NumberofCopies {
            get {
                return ResourceManager.GetString("NumberofCopies", resourceCulture);
            }
        }
        
        public static string Numberoferrors {
            get {
                return ResourceManager.GetString("Numberoferrors", resourceCulture);
            }
        }
        
        public static string NumberofincorrectLoginAttempts {
            get {
                return ResourceManager.GetString("NumberofincorrectLoginAttempts", resourceCulture);
            }
        }
        
        public static string NumberOfinvalidLogin {
            get {
                return ResourceManager.GetString("NumberOfinvalidLogin", resourceCulture);
            }
        }
        
        public static string NumberofLines {
            get {
                return ResourceManager.GetString("NumberofLines", resourceCulture);
            }
        }
        
        public static string Numberofmessagesinpackage {
            get {
                return ResourceManager.GetString("Numberofmessagesinpackage", resourceCulture);
            }
        }
        
        public static string NumberofRowstodisplayperPage {
            get {
                return ResourceManager.GetString("NumberofRowstodisplayperPage", resourceCulture);
            }
        }
        
        public static string NumericField {
            get {
                return ResourceManager.GetString("NumericField", resourceCulture);
            }
        }
        
        public static string NVSConnection {
            get {
                return ResourceManager.GetString("NVSConnection", resourceCulture);
            }
        }
        
        public static string NVSsystemusestheusernamethatwasdefinedinlogondetailbutitcontrolsonlylogondetailthatwasmarkedasCheckPassword {
            get {
                return ResourceManager.GetString("NVSsystemusestheusernamethatwasdefinedinlogondetailbutitcontrolsonlylogondetailthatwa" +
                        "smarkedasCheckPassword", resourceCulture);
            }
        }
        
        public static string ObjectBrowser {
            get {
                return ResourceManager.GetString("ObjectBrowser", resourceCulture);
            }
        }
        
        public static string ObjectEvent {
            get {
                return ResourceManager.GetString("ObjectEvent", resourceCulture);
            }
        }
        
        public static string Objectinspector {
            get {
                return ResourceManager.GetString("Objectinspector", resourceCulture);
            }
        }
        
        public static string ObjectMethod {
            get {
                return ResourceManager.GetString("ObjectMethod", resourceCulture);
            }
        }
        
        public static string ObjectName {
            get {
                return ResourceManager.GetString("ObjectName", resourceCulture);
            }
        }
        
        public static string ObjectsNotAssigned {
            get {
                return ResourceManager.GetString("ObjectsNotAssigned", resourceCulture);
            }
        }
        
        public static string ObjectView {
            get {
                return ResourceManager.GetString("ObjectView", resourceCulture);
            }
        }
        
        public static string October {
            get {
                return ResourceManager.GetString("October", resourceCulture);
            }
        }
        
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        public static string OldFAssets {
            get {
                return ResourceManager.GetString("OldFAssets", resourceCulture);
            }
        }
        
        public static string Oldpasswordincorrect {
            get {
                return ResourceManager.GetString("Oldpasswordincorrect", resourceCulture);
            }
        }
        
        public static string OldPword {
            get {
                return ResourceManager.GetString("OldPword", resourceCulture);
            }
        }
        
        public static string Oldrecordloggingduringupdateprocess {
            get {
                return ResourceManager.GetString("Oldrecordloggingduringupdateprocess", resourceCulture);
            }
        }
        
        public static string OldValue {
            get {
                return ResourceManager.GetString("OldValue", resourceCulture);
            }
        }
        
        public static string Once {
            get {
                return ResourceManager.GetString("Once", resourceCulture);
            }
        }
        
        public static string One {
            get {
                return ResourceManager.GetString("One", resourceCulture);
            }
        }
        
        public static string Onlinebankingoperationscompleted {
            get {
                return ResourceManager.GetString("Onlinebankingoperationscompleted", resourceCulture);
            }
        }
        
        public static string OnlySelectedOnes {
            get {
                return ResourceManager.GetString("OnlySelectedOnes", resourceCulture);
            }
        }
        
        public static string Onlyselectedtext {
            get {
                return ResourceManager.GetString("Onlyselectedtext", resourceCulture);
            }
        }
        
        public static string Onlytheactionsthatyouhaverightstoperformareshown {
            get {
                return ResourceManager.GetString("Onlytheactionsthatyouhaverightstoperformareshown", resourceCulture);
            }
        }
        
        public static string OnlyuserPermissionswillbecopiedSure {
            get {
                return ResourceManager.GetString("OnlyuserPermissionswillbecopiedSure", resourceCulture);
            }
        }
        
        public static string Onlywords {
            get {
                return ResourceManager.GetString("Onlywords", resourceCulture);
            }
        }
        
        public static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        public static string OpenAll {
            get {
                return ResourceManager.GetString("OpenAll", resourceCulture);
            }
        }
        
        public static string OpenDateintervalEnd {
            get {
                return ResourceManager.GetString("OpenDateintervalEnd", resourceCulture);
            }
        }
        
        public static string OpenDateintervalStart {
            get {
                return ResourceManager.GetString("OpenDateintervalStart", resourceCulture);
            }
        }
        
        public static string OpenFile {
            get {
                return ResourceManager.GetString("OpenFile", resourceCulture);
            }
        }
        
        public static string OpeninNewWindow {
            get {
                return ResourceManager.GetString("OpeninNewWindow", resourceCulture);
            }
        }
        
        public static string OpeninternalExtendReport {
            get {
                return ResourceManager.GetString("OpeninternalExtendReport", resourceCulture);
            }
        }
        
        public static string OpenLookup {
            get {
                return ResourceManager.GetString("OpenLookup", resourceCulture);
            }
        }
        
        public static string OpenMasterCard {
            get {
                return ResourceManager.GetString("OpenMasterCard", resourceCulture);
            }
        }
        
        public static string OpenRelationalReport {
            get {
                return ResourceManager.GetString("OpenRelationalReport", resourceCulture);
            }
        }
        
        public static string Opensearchfield {
            get {
                return ResourceManager.GetString("Opensearchfield", resourceCulture);
            }
        }
        
        public static string Opensignedfile {
            get {
                return ResourceManager.GetString("Opensignedfile", resourceCulture);
            }
        }
        
        public static string Opensprinterpropertiesdialog {
            get {
                return ResourceManager.GetString("Opensprinterpropertiesdialog", resourceCulture);
            }
        }
        
        public static string Opensstoredreport {
            get {
                return ResourceManager.GetString("Opensstoredreport", resourceCulture);
            }
        }
        
        public static string OperatingSystemUserName {
            get {
                return ResourceManager.GetString("OperatingSystemUserName", resourceCulture);
            }
        }
        
        public static string Operation {
            get {
                return ResourceManager.GetString("Operation", resourceCulture);
            }
        }
        
        public static string Operationallowedinvaliddateinterval {
            get {
                return ResourceManager.GetString("Operationallowedinvaliddateinterval", resourceCulture);
            }
        }
        
        public static string OperationAmount {
            get {
                return ResourceManager.GetString("OperationAmount", resourceCulture);
            }
        }
        
        public static string OperationCompleted {
            get {
                return ResourceManager.GetString("OperationCompleted", resourceCulture);
            }
        }
        
        public static string Operationcouldnotbesuccessfullycompletedtosaverecordsatthespecifiedtime {
            get {
                return ResourceManager.GetString("Operationcouldnotbesuccessfullycompletedtosaverecordsatthespecifiedtime", resourceCulture);
            }
        }
        
        public static string operationDefaultshortcutrecordedinthesystemisnotusableCannotassign {
            get {
                return ResourceManager.GetString("operationDefaultshortcutrecordedinthesystemisnotusableCannotassign", resourceCulture);
            }
        }
        
        public static string OperationDescription {
            get {
                return ResourceManager.GetString("OperationDescription", resourceCulture);
            }
        }
        
        public static string OperationExplanation {
            get {
                return ResourceManager.GetString("OperationExplanation", resourceCulture);
            }
        }
        
        public static string OperationName {
            get {
                return ResourceManager.GetString("OperationName", resourceCulture);
            }
        }
        
        public static string Operationnotstarted {
            get {
                return ResourceManager.GetString("Operationnotstarted", resourceCulture);
            }
        }
        
        public static string OperationResult {
            get {
                return ResourceManager.GetString("OperationResult", resourceCulture);
            }
        }
        
        public static string Operations {
            get {
                return ResourceManager.GetString("Operations", resourceCulture);
            }
        }
        
        public static string Operationscompleted {
            get {
                return ResourceManager.GetString("Operationscompleted", resourceCulture);
            }
        }
        
        public static string Operationsrelatedtoconstraintspecification {
            get {
                return ResourceManager.GetString("Operationsrelatedtoconstraintspecification", resourceCulture);
            }
        }
        
        public static string Operationsrelatedtothecurrentmonitoringlist {
            get {
                return ResourceManager.GetString("Operationsrelatedtothecurrentmonitoringlist", resourceCulture);
            }
        }
        
        public static string OperationStarted {
            get {
                return ResourceManager.GetString("OperationStarted", resourceCulture);
            }
        }
        
        public static string OperationSuccessfull {
            get {
                return ResourceManager.GetString("OperationSuccessfull", resourceCulture);
            }
        }
        
        public static string Operationsuccessfullycompletedtosaverecordsatthespecifiedtime {
            get {
                return ResourceManager.GetString("Operationsuccessfullycompletedtosaverecordsatthespecifiedtime", resourceCulture);
            }
        }
        
        public static string Operationtosaverecordsatthespecifiedtimecompletedwithwarnings {
            get {
                return ResourceManager.GetString("Operationtosaverecordsatthespecifiedtimecompletedwithwarnings", resourceCulture);
            }
        }
        
        public static string OperationType {
            get {
                return ResourceManager.GetString("OperationType", resourceCulture);
            }
        }
        
        public static string Operationwillbecancelled {
            get {
                return ResourceManager.GetString("Operationwillbecancelled", resourceCulture);
            }
        }
        
        public static string Operator {
            get {
                return ResourceManager.GetString("Operator", resourceCulture);
            }
        }
        
        public static string OperatorMessageCode {
            get {
                return ResourceManager.GetString("OperatorMessageCode", resourceCulture);
            }
        }
        
        public static string OperatorParameters {
            get {
                return ResourceManager.GetString("OperatorParameters", resourceCulture);
            }
        }
        
        public static string OperatorVariantiD {
            get {
                return ResourceManager.GetString("OperatorVariantiD", resourceCulture);
            }
        }
        
        public static string Optionalsearch {
            get {
                return ResourceManager.GetString("Optionalsearch", resourceCulture);
            }
        }
        
        public static string Options {
            get {
                return ResourceManager.GetString("Options", resourceCulture);
            }
        }
        
        public static string Or {
            get {
                return ResourceManager.GetString("Or", resourceCulture);
            }
        }
        
        public static string Orange {
            get {
                return ResourceManager.GetString("Orange", resourceCulture);
            }
        }
        
        public static string Order {
            get {
                return ResourceManager.GetString("Order", resourceCulture);
            }
        }
        
        public static string OrderControlAtExit {
            get {
                return ResourceManager.GetString("OrderControlAtExit", resourceCulture);
            }
        }
        
        public static string OrderDirection {
            get {
                return ResourceManager.GetString("OrderDirection", resourceCulture);
            }
        }
        
        public static string OrderingAndGrouping {
            get {
                return ResourceManager.GetString("OrderingAndGrouping", resourceCulture);
            }
        }
        
        public static string Orientation {
            get {
                return ResourceManager.GetString("Orientation", resourceCulture);
            }
        }
        
        public static string OriginalName {
            get {
                return ResourceManager.GetString("OriginalName", resourceCulture);
            }
        }
        
        public static string orisnotallowedasfirstcharacterofpassword {
            get {
                return ResourceManager.GetString("orisnotallowedasfirstcharacterofpassword", resourceCulture);
            }
        }
        
        public static string OrtalamaTarih {
            get {
                return ResourceManager.GetString("OrtalamaTarih", resourceCulture);
            }
        }
        
        public static string OSUserNo {
            get {
                return ResourceManager.GetString("OSUserNo", resourceCulture);
            }
        }
        
        public static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }
        
        public static string Otherinfo {
            get {
                return ResourceManager.GetString("Otherinfo", resourceCulture);
            }
        }
        
        public static string OtherOptions {
            get {
                return ResourceManager.GetString("OtherOptions", resourceCulture);
            }
        }
        
        public static string OtherParities {
            get {
                return ResourceManager.GetString("OtherParities", resourceCulture);
            }
        }
        
        public static string OtherPrice {
            get {
                return ResourceManager.GetString("OtherPrice", resourceCulture);
            }
        }
        
        public static string Others {
            get {
                return ResourceManager.GetString("Others", resourceCulture);
            }
        }
        
        public static string OtherShortcuts {
            get {
                return ResourceManager.GetString("OtherShortcuts", resourceCulture);
            }
        }
        
        public static string OutboundDataTransfer {
            get {
                return ResourceManager.GetString("OutboundDataTransfer", resourceCulture);
            }
        }
        
        public static string Outofoffice {
            get {
                return ResourceManager.GetString("Outofoffice", resourceCulture);
            }
        }
        
        public static string Output {
            get {
                return ResourceManager.GetString("Output", resourceCulture);
            }
        }
        
        public static string Overthendown {
            get {
                return ResourceManager.GetString("Overthendown", resourceCulture);
            }
        }
        
        public static string Overwrite {
            get {
                return ResourceManager.GetString("Overwrite", resourceCulture);
            }
        }
        
        public static string PackageDatabasePasswordKey {
            get {
                return ResourceManager.GetString("PackageDatabasePasswordKey", resourceCulture);
            }
        }
        
        public static string Packageinfo {
            get {
                return ResourceManager.GetString("Packageinfo", resourceCulture);
            }
        }
        
        public static string PackageStatus {
            get {
                return ResourceManager.GetString("PackageStatus", resourceCulture);
            }
        }
        
        public static string PacketName {
            get {
                return ResourceManager.GetString("PacketName", resourceCulture);
            }
        }
        
        public static string PacketNo {
            get {
                return ResourceManager.GetString("PacketNo", resourceCulture);
            }
        }
        
        public static string Page {
            get {
                return ResourceManager.GetString("Page", resourceCulture);
            }
        }
        
        public static string PageAddress {
            get {
                return ResourceManager.GetString("PageAddress", resourceCulture);
            }
        }
        
        public static string PageAppearanceSettings {
            get {
                return ResourceManager.GetString("PageAppearanceSettings", resourceCulture);
            }
        }
        
        public static string Pagebreakatthfieldchange {
            get {
                return ResourceManager.GetString("Pagebreakatthfieldchange", resourceCulture);
            }
        }
        
        public static string PageBreakonSubTotal {
            get {
                return ResourceManager.GetString("PageBreakonSubTotal", resourceCulture);
            }
        }
        
        public static string PageDesigner {
            get {
                return ResourceManager.GetString("PageDesigner", resourceCulture);
            }
        }
        
        public static string PageDisplayRights {
            get {
                return ResourceManager.GetString("PageDisplayRights", resourceCulture);
            }
        }
        
        public static string PageMapcontrolisdesignedforprovidinginformationaboutthefeaturesofthevisibleoperationunitsonthepageByusinglinksbelowyoucangetinformationforthedesiredoperationunit {
            get {
                return ResourceManager.GetString("PageMapcontrolisdesignedforprovidinginformationaboutthefeaturesofthevisibleoperation" +
                        "unitsonthepageByusinglinksbelowyoucangetinformationforthedesiredoperationunit", resourceCulture);
            }
        }
        
        public static string PageNo {
            get {
                return ResourceManager.GetString("PageNo", resourceCulture);
            }
        }
        
        public static string Pagenotinsharing {
            get {
                return ResourceManager.GetString("Pagenotinsharing", resourceCulture);
            }
        }
        
        public static string Pagenotopened {
            get {
                return ResourceManager.GetString("Pagenotopened", resourceCulture);
            }
        }
        
        public static string PageNumber {
            get {
                return ResourceManager.GetString("PageNumber", resourceCulture);
            }
        }
        
        public static string PageNumbers {
            get {
                return ResourceManager.GetString("PageNumbers", resourceCulture);
            }
        }
        
        public static string PageOrder {
            get {
                return ResourceManager.GetString("PageOrder", resourceCulture);
            }
        }
        
        public static string PageSetup {
            get {
                return ResourceManager.GetString("PageSetup", resourceCulture);
            }
        }
        
        public static string PagesFromTo {
            get {
                return ResourceManager.GetString("PagesFromTo", resourceCulture);
            }
        }
        
        public static string PagesYouCreated {
            get {
                return ResourceManager.GetString("PagesYouCreated", resourceCulture);
            }
        }
        
        public static string PagesYouhaveDisplayRightsfor {
            get {
                return ResourceManager.GetString("PagesYouhaveDisplayRightsfor", resourceCulture);
            }
        }
        
        public static string PageViewSettingsForRedcodePages {
            get {
                return ResourceManager.GetString("PageViewSettingsForRedcodePages", resourceCulture);
            }
        }
        
        public static string Paging {
            get {
                return ResourceManager.GetString("Paging", resourceCulture);
            }
        }
        
        public static string Parameterinformation {
            get {
                return ResourceManager.GetString("Parameterinformation", resourceCulture);
            }
        }
        
        public static string ParameterName {
            get {
                return ResourceManager.GetString("ParameterName", resourceCulture);
            }
        }
        
        public static string Parameternotfound {
            get {
                return ResourceManager.GetString("Parameternotfound", resourceCulture);
            }
        }
        
        public static string ParameterRecords {
            get {
                return ResourceManager.GetString("ParameterRecords", resourceCulture);
            }
        }
        
        public static string Parameters {
            get {
                return ResourceManager.GetString("Parameters", resourceCulture);
            }
        }
        
        public static string ParametersetupdonebycurrentNetsisuserisvalidforallreportsofactivemodule {
            get {
                return ResourceManager.GetString("ParametersetupdonebycurrentNetsisuserisvalidforallreportsofactivemodule", resourceCulture);
            }
        }
        
        public static string ParameterType {
            get {
                return ResourceManager.GetString("ParameterType", resourceCulture);
            }
        }
        
        public static string Parity {
            get {
                return ResourceManager.GetString("Parity", resourceCulture);
            }
        }
        
        public static string PasswExpireDate {
            get {
                return ResourceManager.GetString("PasswExpireDate", resourceCulture);
            }
        }
        
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        public static string Password2 {
            get {
                return ResourceManager.GetString("Password2", resourceCulture);
            }
        }
        
        public static string Password3 {
            get {
                return ResourceManager.GetString("Password3", resourceCulture);
            }
        }
        
        public static string Password4 {
            get {
                return ResourceManager.GetString("Password4", resourceCulture);
            }
        }
        
        public static string Password5 {
            get {
                return ResourceManager.GetString("Password5", resourceCulture);
            }
        }
        
        public static string Password6 {
            get {
                return ResourceManager.GetString("Password6", resourceCulture);
            }
        }
        
        public static string Password7 {
            get {
                return ResourceManager.GetString("Password7", resourceCulture);
            }
        }
        
        public static string Password8 {
            get {
                return ResourceManager.GetString("Password8", resourceCulture);
            }
        }
        
        public static string PasswordChanged {
            get {
                return ResourceManager.GetString("PasswordChanged", resourceCulture);
            }
        }
        
        public static string PasswordExpirationPeriodDay {
            get {
                return ResourceManager.GetString("PasswordExpirationPeriodDay", resourceCulture);
            }
        }
        
        public static string PasswordExpireDate {
            get {
                return ResourceManager.GetString("PasswordExpireDate", resourceCulture);
            }
        }
        
        public static string Passwordfieldcannotbeleftblank {
            get {
                return ResourceManager.GetString("Passwordfieldcannotbeleftblank", resourceCulture);
            }
        }
        
        public static string Passwordmustincludebothloweranduppercasechars {
            get {
                return ResourceManager.GetString("Passwordmustincludebothloweranduppercasechars", resourceCulture);
            }
        }
        
        public static string Passwordmustincludebothnumbersandletters {
            get {
                return ResourceManager.GetString("Passwordmustincludebothnumbersandletters", resourceCulture);
            }
        }
        
        public static string Passwordmustincludespecialcharacters {
            get {
                return ResourceManager.GetString("Passwordmustincludespecialcharacters", resourceCulture);
            }
        }
        
        public static string Passwordnotconfirmed {
            get {
                return ResourceManager.GetString("Passwordnotconfirmed", resourceCulture);
            }
        }
        
        public static string PasswordUpdateDate {
            get {
                return ResourceManager.GetString("PasswordUpdateDate", resourceCulture);
            }
        }
        
        public static string PasswordUpdateTime {
            get {
                return ResourceManager.GetString("PasswordUpdateTime", resourceCulture);
            }
        }
        
        public static string PasswUpdateDate {
            get {
                return ResourceManager.GetString("PasswUpdateDate", resourceCulture);
            }
        }
        
        public static string PasswUpdateTime {
            get {
                return ResourceManager.GetString("PasswUpdateTime", resourceCulture);
            }
        }
        
        public static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        public static string PasteHTML {
            get {
                return ResourceManager.GetString("PasteHTML", resourceCulture);
            }
        }
        
        public static string Pastetoeditor {
            get {
                return ResourceManager.GetString("Pastetoeditor", resourceCulture);
            }
        }
        
        public static string Pastsearch {
            get {
                return ResourceManager.GetString("Pastsearch", resourceCulture);
            }
        }
        
        public static string Pattern {
            get {
                return ResourceManager.GetString("Pattern", resourceCulture);
            }
        }
        
        public static string Patterns {
            get {
                return ResourceManager.GetString("Patterns", resourceCulture);
            }
        }
        
        public static string Pause {
            get {
                return ResourceManager.GetString("Pause", resourceCulture);
            }
        }
        
        public static string PayforUndertheLowerLimit {
            get {
                return ResourceManager.GetString("PayforUndertheLowerLimit", resourceCulture);
            }
        }
        
        public static string PaymentCodeLookup {
            get {
                return ResourceManager.GetString("PaymentCodeLookup", resourceCulture);
            }
        }
        
        public static string PaymentDate {
            get {
                return ResourceManager.GetString("PaymentDate", resourceCulture);
            }
        }
        
        public static string PaymentType {
            get {
                return ResourceManager.GetString("PaymentType", resourceCulture);
            }
        }
        
        public static string Payroll {
            get {
                return ResourceManager.GetString("Payroll", resourceCulture);
            }
        }
        
        public static string PCName {
            get {
                return ResourceManager.GetString("PCName", resourceCulture);
            }
        }
        
        public static string PDF {
            get {
                return ResourceManager.GetString("PDF", resourceCulture);
            }
        }
        
        public static string Performsthevalidoperationandgoestothescreenwherethesessiondetailsarelisted {
            get {
                return ResourceManager.GetString("Performsthevalidoperationandgoestothescreenwherethesessiondetailsarelisted", resourceCulture);
            }
        }
        
        public static string Permissionalignhorizontally {
            get {
                return ResourceManager.GetString("Permissionalignhorizontally", resourceCulture);
            }
        }
        
        public static string PermissionDefinitions {
            get {
                return ResourceManager.GetString("PermissionDefinitions", resourceCulture);
            }
        }
        
        public static string Persian {
            get {
                return ResourceManager.GetString("Persian", resourceCulture);
            }
        }
        
        public static string Personel {
            get {
                return ResourceManager.GetString("Personel", resourceCulture);
            }
        }
        
        public static string Phone {
            get {
                return ResourceManager.GetString("Phone", resourceCulture);
            }
        }
        
        public static string Phone1 {
            get {
                return ResourceManager.GetString("Phone1", resourceCulture);
            }
        }
        
        public static string Phone2 {
            get {
                return ResourceManager.GetString("Phone2", resourceCulture);
            }
        }
        
        public static string Phone3 {
            get {
                return ResourceManager.GetString("Phone3", resourceCulture);
            }
        }
        
        public static string PhonePrefix {
            get {
                return ResourceManager.GetString("PhonePrefix", resourceCulture);
            }
        }
        
        public static string Pictureforbackground {
            get {
                return ResourceManager.GetString("Pictureforbackground", resourceCulture);
            }
        }
        
        public static string Pictureusagetype {
            get {
                return ResourceManager.GetString("Pictureusagetype", resourceCulture);
            }
        }
        
        public static string PiNcode {
            get {
                return ResourceManager.GetString("PiNcode", resourceCulture);
            }
        }
        
        public static string Place {
            get {
                return ResourceManager.GetString("Place", resourceCulture);
            }
        }
        
        public static string PleasebesurethatbankingapplicationhasalreadyinstalledforOnlineBanking {
            get {
                return ResourceManager.GetString("PleasebesurethatbankingapplicationhasalreadyinstalledforOnlineBanking", resourceCulture);
            }
        }
        
        public static string PleasechecktheSQLstatemententered {
            get {
                return ResourceManager.GetString("PleasechecktheSQLstatemententered", resourceCulture);
            }
        }
        
        public static string Pleasecheckyourinternetconnection {
            get {
                return ResourceManager.GetString("Pleasecheckyourinternetconnection", resourceCulture);
            }
        }
        
        public static string Pleaseclickforhelppicture {
            get {
                return ResourceManager.GetString("Pleaseclickforhelppicture", resourceCulture);
            }
        }
        
        public static string Pleaseclicktoapplyyourselections {
            get {
                return ResourceManager.GetString("Pleaseclicktoapplyyourselections", resourceCulture);
            }
        }
        
        public static string Pleaseclicktorestartthedisplayedmonitoring {
            get {
                return ResourceManager.GetString("Pleaseclicktorestartthedisplayedmonitoring", resourceCulture);
            }
        }
        
        public static string Pleaseclicktostopthedisplayedmonitoring {
            get {
                return ResourceManager.GetString("Pleaseclicktostopthedisplayedmonitoring", resourceCulture);
            }
        }
        
        public static string Pleaseconnecttoacompany {
            get {
                return ResourceManager.GetString("Pleaseconnecttoacompany", resourceCulture);
            }
        }
    }
}
