namespace Dorlevel.Framework.Resource.Resx {
    internal partial class CommonResx_az {
        
        internal static string NextField {
            get {
                return ResourceManager.GetString("NextField", resourceCulture);
            }
        }

        internal static string NextMonth {
            get {
                return ResourceManager.GetString("NextMonth", resourceCulture);
            }
        }
        
        internal static string NextPage {
            get {
                return ResourceManager.GetString("NextPage", resourceCulture);
            }
        }
        
        internal static string NextRecord {
            get {
                return ResourceManager.GetString("NextRecord", resourceCulture);
            }
        }
        
        internal static string Nextsearch {
            get {
                return ResourceManager.GetString("Nextsearch", resourceCulture);
            }
        }
        
        internal static string NextWeek {
            get {
                return ResourceManager.GetString("NextWeek", resourceCulture);
            }
        }
        
        internal static string NextYear {
            get {
                return ResourceManager.GetString("NextYear", resourceCulture);
            }
        }
        
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        internal static string No3consecutivecharactersofusernameallowedinpassword {
            get {
                return ResourceManager.GetString("No3consecutivecharactersofusernameallowedinpassword", resourceCulture);
            }
        }
        
        internal static string Noblanksallowedinpassword {
            get {
                return ResourceManager.GetString("Noblanksallowedinpassword", resourceCulture);
            }
        }
        
        internal static string Nocolumnthathasnumericalvaluefoundattheselectedarea {
            get {
                return ResourceManager.GetString("Nocolumnthathasnumericalvaluefoundattheselectedarea", resourceCulture);
            }
        }
        
        internal static string Nodateindefinedfields {
            get {
                return ResourceManager.GetString("Nodateindefinedfields", resourceCulture);
            }
        }
        
        internal static string Nodeleteprivileges {
            get {
                return ResourceManager.GetString("Nodeleteprivileges", resourceCulture);
            }
        }
        
        internal static string Noentitydefinitionfoundforselectedcompany {
            get {
                return ResourceManager.GetString("Noentitydefinitionfoundforselectedcompany", resourceCulture);
            }
        }
        
        internal static string Noheadquarterbranchdefinitionfoundforentity {
            get {
                return ResourceManager.GetString("Noheadquarterbranchdefinitionfoundforentity", resourceCulture);
            }
        }
        
        internal static string Nohelpfilefoundforthispackage {
            get {
                return ResourceManager.GetString("Nohelpfilefoundforthispackage", resourceCulture);
            }
        }
        
        internal static string NohelpinformationfoundfortheactivewindowYouwillbedirectedtothestandardpage {
            get {
                return ResourceManager.GetString("NohelpinformationfoundfortheactivewindowYouwillbedirectedtothestandardpage", resourceCulture);
            }
        }
        
        internal static string Noimcompletetransactionexist {
            get {
                return ResourceManager.GetString("Noimcompletetransactionexist", resourceCulture);
            }
        }
        
        internal static string NoIncompleteDocument {
            get {
                return ResourceManager.GetString("NoIncompleteDocument", resourceCulture);
            }
        }
        
        internal static string NoinfoFoundForGivenReport {
            get {
                return ResourceManager.GetString("NoinfoFoundForGivenReport", resourceCulture);
            }
        }
        
        internal static string Noinsertprivileges {
            get {
                return ResourceManager.GetString("Noinsertprivileges", resourceCulture);
            }
        }
        
        internal static string Nominator {
            get {
                return ResourceManager.GetString("Nominator", resourceCulture);
            }
        }
        
        internal static string None {
            get {
                return ResourceManager.GetString("None", resourceCulture);
            }
        }
        
        internal static string Nonullpasswordentry {
            get {
                return ResourceManager.GetString("Nonullpasswordentry", resourceCulture);
            }
        }
        
        internal static string Nonumericalvaluefoundattheselectedareatocreateachart {
            get {
                return ResourceManager.GetString("Nonumericalvaluefoundattheselectedareatocreateachart", resourceCulture);
            }
        }
        
        internal static string Nooperationprivileges {
            get {
                return ResourceManager.GetString("Nooperationprivileges", resourceCulture);
            }
        }
        
        internal static string NoPrintZeros {
            get {
                return ResourceManager.GetString("NoPrintZeros", resourceCulture);
            }
        }
        
        internal static string NoRecordFoundWithGivenParameters {
            get {
                return ResourceManager.GetString("NoRecordFoundWithGivenParameters", resourceCulture);
            }
        }
        
        internal static string NorecordinKulParamtable {
            get {
                return ResourceManager.GetString("NorecordinKulParamtable", resourceCulture);
            }
        }
        
        internal static string Normalimage {
            get {
                return ResourceManager.GetString("Normalimage", resourceCulture);
            }
        }
        
        internal static string Normalmapdisplaying {
            get {
                return ResourceManager.GetString("Normalmapdisplaying", resourceCulture);
            }
        }
        
        internal static string NorwegianKrone {
            get {
                return ResourceManager.GetString("NorwegianKrone", resourceCulture);
            }
        }
        
        internal static string NosdatabaseobjectisfoundYoushouldrunDBUpdateandlastsetdocumentsapplication {
            get {
                return ResourceManager.GetString("NosdatabaseobjectisfoundYoushouldrunDBUpdateandlastsetdocumentsapplication", resourceCulture);
            }
        }
        
        internal static string Noselectprivileges {
            get {
                return ResourceManager.GetString("Noselectprivileges", resourceCulture);
            }
        }
        
        internal static string Nosinglecharacterallowedtorepeat3timesinarowinpassword {
            get {
                return ResourceManager.GetString("Nosinglecharacterallowedtorepeat3timesinarowinpassword", resourceCulture);
            }
        }
        
        internal static string Nosourceinformationfound {
            get {
                return ResourceManager.GetString("Nosourceinformationfound", resourceCulture);
            }
        }
        
        internal static string not {
            get {
                return ResourceManager.GetString("not", resourceCulture);
            }
        }
        
        internal static string Notenoughdatatoplotachart {
            get {
                return ResourceManager.GetString("Notenoughdatatoplotachart", resourceCulture);
            }
        }
        
        internal static string NotEqual {
            get {
                return ResourceManager.GetString("NotEqual", resourceCulture);
            }
        }
        
        internal static string NotFilterable {
            get {
                return ResourceManager.GetString("NotFilterable", resourceCulture);
            }
        }
        
        internal static string NotFound {
            get {
                return ResourceManager.GetString("NotFound", resourceCulture);
            }
        }
        
        internal static string NotifiedviaHTML {
            get {
                return ResourceManager.GetString("NotifiedviaHTML", resourceCulture);
            }
        }
        
        internal static string NotifiedviaMail {
            get {
                return ResourceManager.GetString("NotifiedviaMail", resourceCulture);
            }
        }
        
        internal static string NotifiedviaSMS {
            get {
                return ResourceManager.GetString("NotifiedviaSMS", resourceCulture);
            }
        }
        
        internal static string Notlike {
            get {
                return ResourceManager.GetString("Notlike", resourceCulture);
            }
        }
        
        internal static string NotReady {
            get {
                return ResourceManager.GetString("NotReady", resourceCulture);
            }
        }
        
        internal static string NotSelectable {
            get {
                return ResourceManager.GetString("NotSelectable", resourceCulture);
            }
        }
        
        internal static string NotSortable {
            get {
                return ResourceManager.GetString("NotSortable", resourceCulture);
            }
        }
        
        internal static string NotStarted {
            get {
                return ResourceManager.GetString("NotStarted", resourceCulture);
            }
        }
        
        internal static string NotValidAsTCIdentityNo {
            get {
                return ResourceManager.GetString("NotValidAsTCIdentityNo", resourceCulture);
            }
        }
        
        internal static string Noupdateprivileges {
            get {
                return ResourceManager.GetString("Noupdateprivileges", resourceCulture);
            }
        }
        
        internal static string Nouserlastnameallowedinpassword {
            get {
                return ResourceManager.GetString("Nouserlastnameallowedinpassword", resourceCulture);
            }
        }
        
        internal static string Nousernameorlastnameallowedinpassword {
            get {
                return ResourceManager.GetString("Nousernameorlastnameallowedinpassword", resourceCulture);
            }
        }
        
        internal static string Nousernamesallowedinpassword {
            get {
                return ResourceManager.GetString("Nousernamesallowedinpassword", resourceCulture);
            }
        }
        
        internal static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }
        
        internal static string nsorguAiklama {
            get {
                return ResourceManager.GetString("nsorguAiklama", resourceCulture);
            }
        }
        
        internal static string nsorgulamadakullanilantUmsahalarindeerlerisaklanacaktirDevametmekistiyormusunuz {
            get {
                return ResourceManager.GetString("nsorgulamadakullanilantUmsahalarindeerlerisaklanacaktirDevametmekistiyormusunuz", resourceCulture);
            }
        }
        
        internal static string nsorgulamadakullanilantUmsahalarindeerlerisaklandiOkubutonunukullanaraksaklanansondeerlerigeriyUkleyebilirsiniz {
            get {
                return ResourceManager.GetString("nsorgulamadakullanilantUmsahalarindeerlerisaklandiOkubutonunukullanaraksaklanansondeerlerigeriyUkleyebilirsiniz", resourceCulture);
            }
        }
        
        internal static string nsorgutaslaiiinfarklibiraiklamabilgisigirmekistermisiniz {
            get {
                return ResourceManager.GetString("nsorgutaslaiiinfarklibiraiklamabilgisigirmekistermisiniz", resourceCulture);
            }
        }
        
        internal static string nsorgutaslainaaitaiklamabilgisinideiştirebilmekiinaiklamahUcresindeifttiklamanizgerekmektedir {
            get {
                return ResourceManager.GetString("nsorgutaslainaaitaiklamabilgisinideiştirebilmekiinaiklamahUcresindeifttiklamanizgerekmektedir", resourceCulture);
            }
        }
        
        internal static string nsorguTaslaklaris {
            get {
                return ResourceManager.GetString("nsorguTaslaklaris", resourceCulture);
            }
        }
        
        internal static string NTUserName {
            get {
                return ResourceManager.GetString("NTUserName", resourceCulture);
            }
        }
        
        internal static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }
        
        internal static string NumberedList {
            get {
                return ResourceManager.GetString("NumberedList", resourceCulture);
            }
        }
        
        internal static string NumberGroupSeparator {
            get {
                return ResourceManager.GetString("NumberGroupSeparator", resourceCulture);
            }
        }
        
        internal static string NumberOf {
            get {
                return ResourceManager.GetString("NumberOf", resourceCulture);
            }
        }
        
        internal static string NumberofCopies {
            get {
                return ResourceManager.GetString("NumberofCopies", resourceCulture);
            }
        }
        
        internal static string Numberoferrors {
            get {
                return ResourceManager.GetString("Numberoferrors", resourceCulture);
            }
        }
        
        internal static string NumberofincorrectLoginAttempts {
            get {
                return ResourceManager.GetString("NumberofincorrectLoginAttempts", resourceCulture);
            }
        }
        
        internal static string NumberOfinvalidLogin {
            get {
                return ResourceManager.GetString("NumberOfinvalidLogin", resourceCulture);
            }
        }
        
        internal static string NumberofLines {
            get {
                return ResourceManager.GetString("NumberofLines", resourceCulture);
            }
        }
        
        internal static string Numberofmessagesinpackage {
            get {
                return ResourceManager.GetString("Numberofmessagesinpackage", resourceCulture);
            }
        }
        
        internal static string NumberofRowstodisplayperPage {
            get {
                return ResourceManager.GetString("NumberofRowstodisplayperPage", resourceCulture);
            }
        }
        
        internal static string NumericField {
            get {
                return ResourceManager.GetString("NumericField", resourceCulture);
            }
        }
        
        internal static string NVSConnection {
            get {
                return ResourceManager.GetString("NVSConnection", resourceCulture);
            }
        }
        
        internal static string NVSsystemusestheusernamethatwasdefinedinlogondetailbutitcontrolsonlylogondetailthatwasmarkedasCheckPassword {
            get {
                return ResourceManager.GetString("NVSsystemusestheusernamethatwasdefinedinlogondetailbutitcontrolsonlylogondetailthatwasmarkedasCheckPassword", resourceCulture);
            }
        }
        
        internal static string ObjectBrowser {
            get {
                return ResourceManager.GetString("ObjectBrowser", resourceCulture);
            }
        }
        
        internal static string ObjectEvent {
            get {
                return ResourceManager.GetString("ObjectEvent", resourceCulture);
            }
        }
        
        internal static string Objectinspector {
            get {
                return ResourceManager.GetString("Objectinspector", resourceCulture);
            }
        }
        
        internal static string ObjectMethod {
            get {
                return ResourceManager.GetString("ObjectMethod", resourceCulture);
            }
        }
        
        internal static string ObjectName {
            get {
                return ResourceManager.GetString("ObjectName", resourceCulture);
            }
        }
        
        internal static string ObjectsNotAssigned {
            get {
                return ResourceManager.GetString("ObjectsNotAssigned", resourceCulture);
            }
        }
        
        internal static string ObjectView {
            get {
                return ResourceManager.GetString("ObjectView", resourceCulture);
            }
        }
        
        internal static string October {
            get {
                return ResourceManager.GetString("October", resourceCulture);
            }
        }
        
        internal static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        internal static string OldFAssets {
            get {
                return ResourceManager.GetString("OldFAssets", resourceCulture);
            }
        }
        
        internal static string Oldpasswordincorrect {
            get {
                return ResourceManager.GetString("Oldpasswordincorrect", resourceCulture);
            }
        }
        
        internal static string OldPword {
            get {
                return ResourceManager.GetString("OldPword", resourceCulture);
            }
        }
        
        internal static string Oldrecordloggingduringupdateprocess {
            get {
                return ResourceManager.GetString("Oldrecordloggingduringupdateprocess", resourceCulture);
            }
        }
        
        internal static string OldValue {
            get {
                return ResourceManager.GetString("OldValue", resourceCulture);
            }
        }
        
        internal static string Once {
            get {
                return ResourceManager.GetString("Once", resourceCulture);
            }
        }
        
        internal static string One {
            get {
                return ResourceManager.GetString("One", resourceCulture);
            }
        }
        
        internal static string Onlinebankingoperationscompleted {
            get {
                return ResourceManager.GetString("Onlinebankingoperationscompleted", resourceCulture);
            }
        }
        
        internal static string OnlySelectedOnes {
            get {
                return ResourceManager.GetString("OnlySelectedOnes", resourceCulture);
            }
        }
        
        internal static string Onlyselectedtext {
            get {
                return ResourceManager.GetString("Onlyselectedtext", resourceCulture);
            }
        }
        
        internal static string Onlytheactionsthatyouhaverightstoperformareshown {
            get {
                return ResourceManager.GetString("Onlytheactionsthatyouhaverightstoperformareshown", resourceCulture);
            }
        }
        
        internal static string OnlyuserPermissionswillbecopiedSure {
            get {
                return ResourceManager.GetString("OnlyuserPermissionswillbecopiedSure", resourceCulture);
            }
        }
        
        internal static string Onlywords {
            get {
                return ResourceManager.GetString("Onlywords", resourceCulture);
            }
        }
        
        internal static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        internal static string OpenAll {
            get {
                return ResourceManager.GetString("OpenAll", resourceCulture);
            }
        }
        
        internal static string OpenDateintervalEnd {
            get {
                return ResourceManager.GetString("OpenDateintervalEnd", resourceCulture);
            }
        }
        
        internal static string OpenDateintervalStart {
            get {
                return ResourceManager.GetString("OpenDateintervalStart", resourceCulture);
            }
        }
        
        internal static string OpenFile {
            get {
                return ResourceManager.GetString("OpenFile", resourceCulture);
            }
        }
        
        internal static string OpeninNewWindow {
            get {
                return ResourceManager.GetString("OpeninNewWindow", resourceCulture);
            }
        }
        
        internal static string OpeninternalExtendReport {
            get {
                return ResourceManager.GetString("OpeninternalExtendReport", resourceCulture);
            }
        }
        
        internal static string OpenLookup {
            get {
                return ResourceManager.GetString("OpenLookup", resourceCulture);
            }
        }
        
        internal static string OpenMasterCard {
            get {
                return ResourceManager.GetString("OpenMasterCard", resourceCulture);
            }
        }
        
        internal static string OpenRelationalReport {
            get {
                return ResourceManager.GetString("OpenRelationalReport", resourceCulture);
            }
        }
        
        internal static string Opensearchfield {
            get {
                return ResourceManager.GetString("Opensearchfield", resourceCulture);
            }
        }
        
        internal static string Opensignedfile {
            get {
                return ResourceManager.GetString("Opensignedfile", resourceCulture);
            }
        }
        
        internal static string Opensprinterpropertiesdialog {
            get {
                return ResourceManager.GetString("Opensprinterpropertiesdialog", resourceCulture);
            }
        }
        
        internal static string Opensstoredreport {
            get {
                return ResourceManager.GetString("Opensstoredreport", resourceCulture);
            }
        }
        
        internal static string OperatingSystemUserName {
            get {
                return ResourceManager.GetString("OperatingSystemUserName", resourceCulture);
            }
        }
        
        internal static string Operation {
            get {
                return ResourceManager.GetString("Operation", resourceCulture);
            }
        }
        
        internal static string Operationallowedinvaliddateinterval {
            get {
                return ResourceManager.GetString("Operationallowedinvaliddateinterval", resourceCulture);
            }
        }
        
        internal static string OperationAmount {
            get {
                return ResourceManager.GetString("OperationAmount", resourceCulture);
            }
        }
        
        internal static string OperationCompleted {
            get {
                return ResourceManager.GetString("OperationCompleted", resourceCulture);
            }
        }
        
        internal static string Operationcouldnotbesuccessfullycompletedtosaverecordsatthespecifiedtime {
            get {
                return ResourceManager.GetString("Operationcouldnotbesuccessfullycompletedtosaverecordsatthespecifiedtime", resourceCulture);
            }
        }
        
        internal static string operationDefaultshortcutrecordedinthesystemisnotusableCannotassign {
            get {
                return ResourceManager.GetString("operationDefaultshortcutrecordedinthesystemisnotusableCannotassign", resourceCulture);
            }
        }
        
        internal static string OperationDescription {
            get {
                return ResourceManager.GetString("OperationDescription", resourceCulture);
            }
        }
        
        internal static string OperationExplanation {
            get {
                return ResourceManager.GetString("OperationExplanation", resourceCulture);
            }
        }
        
        internal static string OperationName {
            get {
                return ResourceManager.GetString("OperationName", resourceCulture);
            }
        }
        
        internal static string Operationnotstarted {
            get {
                return ResourceManager.GetString("Operationnotstarted", resourceCulture);
            }
        }
        
        internal static string OperationResult {
            get {
                return ResourceManager.GetString("OperationResult", resourceCulture);
            }
        }
        
        internal static string Operations {
            get {
                return ResourceManager.GetString("Operations", resourceCulture);
            }
        }
        
        internal static string Operationscompleted {
            get {
                return ResourceManager.GetString("Operationscompleted", resourceCulture);
            }
        }
        
        internal static string Operationsrelatedtoconstraintspecification {
            get {
                return ResourceManager.GetString("Operationsrelatedtoconstraintspecification", resourceCulture);
            }
        }
        
        internal static string Operationsrelatedtothecurrentmonitoringlist {
            get {
                return ResourceManager.GetString("Operationsrelatedtothecurrentmonitoringlist", resourceCulture);
            }
        }
        
        internal static string OperationStarted {
            get {
                return ResourceManager.GetString("OperationStarted", resourceCulture);
            }
        }
        
        internal static string OperationSuccessfull {
            get {
                return ResourceManager.GetString("OperationSuccessfull", resourceCulture);
            }
        }
        
        internal static string Operationsuccessfullycompletedtosaverecordsatthespecifiedtime {
            get {
                return ResourceManager.GetString("Operationsuccessfullycompletedtosaverecordsatthespecifiedtime", resourceCulture);
            }
        }
        
        internal static string Operationtosaverecordsatthespecifiedtimecompletedwithwarnings {
            get {
                return ResourceManager.GetString("Operationtosaverecordsatthespecifiedtimecompletedwithwarnings", resourceCulture);
            }
        }
        
        internal static string OperationType {
            get {
                return ResourceManager.GetString("OperationType", resourceCulture);
            }
        }
        
        internal static string Operationwillbecancelled {
            get {
                return ResourceManager.GetString("Operationwillbecancelled", resourceCulture);
            }
        }
        
        internal static string Operator {
            get {
                return ResourceManager.GetString("Operator", resourceCulture);
            }
        }
        
        internal static string OperatorMessageCode {
            get {
                return ResourceManager.GetString("OperatorMessageCode", resourceCulture);
            }
        }
        
        internal static string OperatorParameters {
            get {
                return ResourceManager.GetString("OperatorParameters", resourceCulture);
            }
        }
        
        internal static string OperatorVariantiD {
            get {
                return ResourceManager.GetString("OperatorVariantiD", resourceCulture);
            }
        }
        
        internal static string Optionalsearch {
            get {
                return ResourceManager.GetString("Optionalsearch", resourceCulture);
            }
        }
        
        internal static string Options {
            get {
                return ResourceManager.GetString("Options", resourceCulture);
            }
        }
        
        internal static string Or {
            get {
                return ResourceManager.GetString("Or", resourceCulture);
            }
        }
        
        internal static string Orange {
            get {
                return ResourceManager.GetString("Orange", resourceCulture);
            }
        }
        
        internal static string Order {
            get {
                return ResourceManager.GetString("Order", resourceCulture);
            }
        }
        
        internal static string OrderControlAtExit {
            get {
                return ResourceManager.GetString("OrderControlAtExit", resourceCulture);
            }
        }
        
        internal static string OrderDirection {
            get {
                return ResourceManager.GetString("OrderDirection", resourceCulture);
            }
        }
        
        internal static string OrderingAndGrouping {
            get {
                return ResourceManager.GetString("OrderingAndGrouping", resourceCulture);
            }
        }
        
        internal static string Orientation {
            get {
                return ResourceManager.GetString("Orientation", resourceCulture);
            }
        }
        
        internal static string OriginalName {
            get {
                return ResourceManager.GetString("OriginalName", resourceCulture);
            }
        }
        
        internal static string orisnotallowedasfirstcharacterofpassword {
            get {
                return ResourceManager.GetString("orisnotallowedasfirstcharacterofpassword", resourceCulture);
            }
        }
        
        internal static string OrtalamaTarih {
            get {
                return ResourceManager.GetString("OrtalamaTarih", resourceCulture);
            }
        }
        
        internal static string OSUserNo {
            get {
                return ResourceManager.GetString("OSUserNo", resourceCulture);
            }
        }
        
        internal static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }
        
        internal static string Otherinfo {
            get {
                return ResourceManager.GetString("Otherinfo", resourceCulture);
            }
        }
        
        internal static string OtherOptions {
            get {
                return ResourceManager.GetString("OtherOptions", resourceCulture);
            }
        }
        
        internal static string OtherParities {
            get {
                return ResourceManager.GetString("OtherParities", resourceCulture);
            }
        }
        
        internal static string OtherPrice {
            get {
                return ResourceManager.GetString("OtherPrice", resourceCulture);
            }
        }
        
        internal static string Others {
            get {
                return ResourceManager.GetString("Others", resourceCulture);
            }
        }
        
        internal static string OtherShortcuts {
            get {
                return ResourceManager.GetString("OtherShortcuts", resourceCulture);
            }
        }
        
        internal static string OutboundDataTransfer {
            get {
                return ResourceManager.GetString("OutboundDataTransfer", resourceCulture);
            }
        }
        
        internal static string Outofoffice {
            get {
                return ResourceManager.GetString("Outofoffice", resourceCulture);
            }
        }
        
        internal static string Output {
            get {
                return ResourceManager.GetString("Output", resourceCulture);
            }
        }
        
        internal static string Overthendown {
            get {
                return ResourceManager.GetString("Overthendown", resourceCulture);
            }
        }
        
        internal static string Overwrite {
            get {
                return ResourceManager.GetString("Overwrite", resourceCulture);
            }
        }
        
        internal static string PackageDatabasePasswordKey {
            get {
                return ResourceManager.GetString("PackageDatabasePasswordKey", resourceCulture);
            }
        }
        
        internal static string Packageinfo {
            get {
                return ResourceManager.GetString("Packageinfo", resourceCulture);
            }
        }
        
        internal static string PackageStatus {
            get {
                return ResourceManager.GetString("PackageStatus", resourceCulture);
            }
        }
        
        internal static string PacketName {
            get {
                return ResourceManager.GetString("PacketName", resourceCulture);
            }
        }
        
        internal static string PacketNo {
            get {
                return ResourceManager.GetString("PacketNo", resourceCulture);
            }
        }
        
        internal static string Page {
            get {
                return ResourceManager.GetString("Page", resourceCulture);
            }
        }
        
        internal static string PageAddress {
            get {
                return ResourceManager.GetString("PageAddress", resourceCulture);
            }
        }
        
        internal static string PageAppearanceSettings {
            get {
                return ResourceManager.GetString("PageAppearanceSettings", resourceCulture);
            }
        }
        
        internal static string Pagebreakatthfieldchange {
            get {
                return ResourceManager.GetString("Pagebreakatthfieldchange", resourceCulture);
            }
        }
        
        internal static string PageBreakonSubTotal {
            get {
                return ResourceManager.GetString("PageBreakonSubTotal", resourceCulture);
            }
        }
        
        internal static string PageDesigner {
            get {
                return ResourceManager.GetString("PageDesigner", resourceCulture);
            }
        }
        
        internal static string PageDisplayRights {
            get {
                return ResourceManager.GetString("PageDisplayRights", resourceCulture);
            }
        }
        
        internal static string PageMapcontrolisdesignedforprovidinginformationaboutthefeaturesofthevisibleoperationunitsonthepageByusinglinksbelowyoucangetinformationforthedesiredoperationunit {
            get {
                return ResourceManager.GetString("PageMapcontrolisdesignedforprovidinginformationaboutthefeaturesofthevisibleoperationunitsonthepageByusinglinksbelowyoucangetinformationforthedesiredoperationunit", resourceCulture);
            }
        }
        
        internal static string PageNo {
            get {
                return ResourceManager.GetString("PageNo", resourceCulture);
            }
        }
        
        internal static string Pagenotinsharing {
            get {
                return ResourceManager.GetString("Pagenotinsharing", resourceCulture);
            }
        }
        
        internal static string Pagenotopened {
            get {
                return ResourceManager.GetString("Pagenotopened", resourceCulture);
            }
        }
        
        internal static string PageNumber {
            get {
                return ResourceManager.GetString("PageNumber", resourceCulture);
            }
        }
        
        internal static string PageNumbers {
            get {
                return ResourceManager.GetString("PageNumbers", resourceCulture);
            }
        }
        
        internal static string PageOrder {
            get {
                return ResourceManager.GetString("PageOrder", resourceCulture);
            }
        }
        
        internal static string PageSetup {
            get {
                return ResourceManager.GetString("PageSetup", resourceCulture);
            }
        }
        
        internal static string PagesFromTo {
            get {
                return ResourceManager.GetString("PagesFromTo", resourceCulture);
            }
        }
        
        internal static string PagesYouCreated {
            get {
                return ResourceManager.GetString("PagesYouCreated", resourceCulture);
            }
        }
        
        internal static string PagesYouhaveDisplayRightsfor {
            get {
                return ResourceManager.GetString("PagesYouhaveDisplayRightsfor", resourceCulture);
            }
        }
        
        internal static string PageViewSettingsForRedcodePages {
            get {
                return ResourceManager.GetString("PageViewSettingsForRedcodePages", resourceCulture);
            }
        }
        
        internal static string Paging {
            get {
                return ResourceManager.GetString("Paging", resourceCulture);
            }
        }
        
        internal static string Parameterinformation {
            get {
                return ResourceManager.GetString("Parameterinformation", resourceCulture);
            }
        }
        
        internal static string ParameterName {
            get {
                return ResourceManager.GetString("ParameterName", resourceCulture);
            }
        }
        
        internal static string Parameternotfound {
            get {
                return ResourceManager.GetString("Parameternotfound", resourceCulture);
            }
        }
        
        internal static string ParameterRecords {
            get {
                return ResourceManager.GetString("ParameterRecords", resourceCulture);
            }
        }
        
        internal static string Parameters {
            get {
                return ResourceManager.GetString("Parameters", resourceCulture);
            }
        }
        
        internal static string ParametersetupdonebycurrentNetsisuserisvalidforallreportsofactivemodule {
            get {
                return ResourceManager.GetString("ParametersetupdonebycurrentNetsisuserisvalidforallreportsofactivemodule", resourceCulture);
            }
        }
        
        internal static string ParameterType {
            get {
                return ResourceManager.GetString("ParameterType", resourceCulture);
            }
        }
        
        internal static string Parity {
            get {
                return ResourceManager.GetString("Parity", resourceCulture);
            }
        }
        
        internal static string PasswExpireDate {
            get {
                return ResourceManager.GetString("PasswExpireDate", resourceCulture);
            }
        }
        
        internal static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        internal static string Password2 {
            get {
                return ResourceManager.GetString("Password2", resourceCulture);
            }
        }
        
        internal static string Password3 {
            get {
                return ResourceManager.GetString("Password3", resourceCulture);
            }
        }
        
        internal static string Password4 {
            get {
                return ResourceManager.GetString("Password4", resourceCulture);
            }
        }
        
        internal static string Password5 {
            get {
                return ResourceManager.GetString("Password5", resourceCulture);
            }
        }
        
        internal static string Password6 {
            get {
                return ResourceManager.GetString("Password6", resourceCulture);
            }
        }
        
        internal static string Password7 {
            get {
                return ResourceManager.GetString("Password7", resourceCulture);
            }
        }
        
        internal static string Password8 {
            get {
                return ResourceManager.GetString("Password8", resourceCulture);
            }
        }
        
        internal static string PasswordChanged {
            get {
                return ResourceManager.GetString("PasswordChanged", resourceCulture);
            }
        }
        
        internal static string PasswordExpirationPeriodDay {
            get {
                return ResourceManager.GetString("PasswordExpirationPeriodDay", resourceCulture);
            }
        }
        
        internal static string PasswordExpireDate {
            get {
                return ResourceManager.GetString("PasswordExpireDate", resourceCulture);
            }
        }
        
        internal static string Passwordfieldcannotbeleftblank {
            get {
                return ResourceManager.GetString("Passwordfieldcannotbeleftblank", resourceCulture);
            }
        }
        
        internal static string Passwordmustincludebothloweranduppercasechars {
            get {
                return ResourceManager.GetString("Passwordmustincludebothloweranduppercasechars", resourceCulture);
            }
        }
        
        internal static string Passwordmustincludebothnumbersandletters {
            get {
                return ResourceManager.GetString("Passwordmustincludebothnumbersandletters", resourceCulture);
            }
        }
        
        internal static string Passwordmustincludespecialcharacters {
            get {
                return ResourceManager.GetString("Passwordmustincludespecialcharacters", resourceCulture);
            }
        }
        
        internal static string Passwordnotconfirmed {
            get {
                return ResourceManager.GetString("Passwordnotconfirmed", resourceCulture);
            }
        }
        
        internal static string PasswordUpdateDate {
            get {
                return ResourceManager.GetString("PasswordUpdateDate", resourceCulture);
            }
        }
        
        internal static string PasswordUpdateTime {
            get {
                return ResourceManager.GetString("PasswordUpdateTime", resourceCulture);
            }
        }
        
        internal static string PasswUpdateDate {
            get {
                return ResourceManager.GetString("PasswUpdateDate", resourceCulture);
            }
        }
        
        internal static string PasswUpdateTime {
            get {
                return ResourceManager.GetString("PasswUpdateTime", resourceCulture);
            }
        }
        
        internal static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        internal static string PasteHTML {
            get {
                return ResourceManager.GetString("PasteHTML", resourceCulture);
            }
        }
        
        internal static string Pastetoeditor {
            get {
                return ResourceManager.GetString("Pastetoeditor", resourceCulture);
            }
        }
        
        internal static string Pastsearch {
            get {
                return ResourceManager.GetString("Pastsearch", resourceCulture);
            }
        }
        
        internal static string Pattern {
            get {
                return ResourceManager.GetString("Pattern", resourceCulture);
            }
        }
    }
}
