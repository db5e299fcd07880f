#pragma warning disable 1591

namespace Dorlevel.Framework.Resource.Resx {
    internal partial class CommonResx_az {
        internal static string TemplateValueMatch {
            get {
                return ResourceManager.GetString("TemplateValueMatch", resourceCulture);
            }
        }
        internal static string TestLookup {
            get {
                return ResourceManager.GetString("TestLookup", resourceCulture);
            }
        }
        internal static string Text {
            get {
                return ResourceManager.GetString("Text", resourceCulture);
            }
        }
        internal static string TextBox {
            get {
                return ResourceManager.GetString("TextBox", resourceCulture);
            }
        }
        internal static string TextCharacterType {
            get {
                return ResourceManager.GetString("TextCharacterType", resourceCulture);
            }
        }
        internal static string TextField {
            get {
                return ResourceManager.GetString("TextField", resourceCulture);
            }
        }
        internal static string TextFile {
            get {
                return ResourceManager.GetString("TextFile", resourceCulture);
            }
        }
        internal static string TextFileName {
            get {
                return ResourceManager.GetString("TextFileName", resourceCulture);
            }
        }
        internal static string TexttoSpeechFunctions {
            get {
                return ResourceManager.GetString("TexttoSpeechFunctions", resourceCulture);
            }
        }
        internal static string ThatContains {
            get {
                return ResourceManager.GetString("ThatContains", resourceCulture);
            }
        }
        internal static string TheapplicationshouldnotbeendeduntiloperationhasbeendoneEntrytomoduleprogramisnotpossibleiftheoperationisnotdoneUpdatenow {
            get {
                return ResourceManager.GetString("TheapplicationshouldnotbeendeduntiloperationhasbeendoneEntrytomoduleprogramisnotpossibleiftheoperationisnotdoneUpdatenow", resourceCulture);
            }
        }
        internal static string Thecharacterpressed {
            get {
                return ResourceManager.GetString("Thecharacterpressed", resourceCulture);
            }
        }
        internal static string Thegreatest {
            get {
                return ResourceManager.GetString("Thegreatest", resourceCulture);
            }
        }
        internal static string Thekeycodeforthekeycombinationpressed {
            get {
                return ResourceManager.GetString("Thekeycodeforthekeycombinationpressed", resourceCulture);
            }
        }
        internal static string Theme {
            get {
                return ResourceManager.GetString("Theme", resourceCulture);
            }
        }
        internal static string ThemeOptions {
            get {
                return ResourceManager.GetString("ThemeOptions", resourceCulture);
            }
        }
        internal static string ThemeParameters {
            get {
                return ResourceManager.GetString("ThemeParameters", resourceCulture);
            }
        }
        internal static string Theoperationwillmodifytheactiveversioninfo {
            get {
                return ResourceManager.GetString("Theoperationwillmodifytheactiveversioninfo", resourceCulture);
            }
        }
        internal static string ThereisalreadyafilewiththisnamePleaseenteradifferentfilename {
            get {
                return ResourceManager.GetString("ThereisalreadyafilewiththisnamePleaseenteradifferentfilename", resourceCulture);
            }
        }
        internal static string Thereisnoactiontoperforminoperationunit {
            get {
                return ResourceManager.GetString("Thereisnoactiontoperforminoperationunit", resourceCulture);
            }
        }
        internal static string Thereisnodatatodisplay {
            get {
                return ResourceManager.GetString("Thereisnodatatodisplay", resourceCulture);
            }
        }
        internal static string Thereisnoflowinformationforoperationunit {
            get {
                return ResourceManager.GetString("Thereisnoflowinformationforoperationunit", resourceCulture);
            }
        }
        internal static string ThereisnoneedtodefinePermissionsforadministratoruser {
            get {
                return ResourceManager.GetString("ThereisnoneedtodefinePermissionsforadministratoruser", resourceCulture);
            }
        }
        internal static string Thereisnonumericalcolumningrid {
            get {
                return ResourceManager.GetString("Thereisnonumericalcolumningrid", resourceCulture);
            }
        }
        internal static string Thereisntenoughrowinclipboard {
            get {
                return ResourceManager.GetString("Thereisntenoughrowinclipboard", resourceCulture);
            }
        }
        internal static string Theshortcutkeyyoutrytosetcannotbeusedasanactiveshortcut {
            get {
                return ResourceManager.GetString("Theshortcutkeyyoutrytosetcannotbeusedasanactiveshortcut", resourceCulture);
            }
        }
        internal static string TheshortcutkeyyoutrytosetisalreadyusedasshortcutforanotheroperationTryanotherkeycombination {
            get {
                return ResourceManager.GetString("TheshortcutkeyyoutrytosetisalreadyusedasshortcutforanotheroperationTryanotherkeycombination", resourceCulture);
            }
        }
        internal static string Theshortcutkeyyoutrytosetissameascurrentshortcutkey {
            get {
                return ResourceManager.GetString("Theshortcutkeyyoutrytosetissameascurrentshortcutkey", resourceCulture);
            }
        }
        internal static string TheshortcutyouselectedisaninvalidshortcutthatisreservedbyWebbrowsers {
            get {
                return ResourceManager.GetString("TheshortcutyouselectedisaninvalidshortcutthatisreservedbyWebbrowsers", resourceCulture);
            }
        }
        internal static string Theshortcutyouselectedisinvalid {
            get {
                return ResourceManager.GetString("Theshortcutyouselectedisinvalid", resourceCulture);
            }
        }
        internal static string Theshortcutyouselectedisvalid {
            get {
                return ResourceManager.GetString("Theshortcutyouselectedisvalid", resourceCulture);
            }
        }
        internal static string Thesmallest {
            get {
                return ResourceManager.GetString("Thesmallest", resourceCulture);
            }
        }
        internal static string Thetotalcountofthevisibleoperationunitsincurrentpage {
            get {
                return ResourceManager.GetString("Thetotalcountofthevisibleoperationunitsincurrentpage", resourceCulture);
            }
        }
        internal static string Thick {
            get {
                return ResourceManager.GetString("Thick", resourceCulture);
            }
        }
        internal static string ThickLine {
            get {
                return ResourceManager.GetString("ThickLine", resourceCulture);
            }
        }
        internal static string ThinLine {
            get {
                return ResourceManager.GetString("ThinLine", resourceCulture);
            }
        }
        internal static string ThirdWeek {
            get {
                return ResourceManager.GetString("ThirdWeek", resourceCulture);
            }
        }
        internal static string ThisdesigntyperequiresitemstructureSobesurethematchingtableforitemsontheWorddesigntemplateexists {
            get {
                return ResourceManager.GetString("ThisdesigntyperequiresitemstructureSobesurethematchingtableforitemsontheWorddesigntemplateexists", resourceCulture);
            }
        }
        internal static string ThisfileinuseEnterdifferentfilename {
            get {
                return ResourceManager.GetString("ThisfileinuseEnterdifferentfilename", resourceCulture);
            }
        }
        internal static string Thisfilenamenotvalid {
            get {
                return ResourceManager.GetString("Thisfilenamenotvalid", resourceCulture);
            }
        }
        internal static string Thispropertycannotbesetinruntimemode {
            get {
                return ResourceManager.GetString("Thispropertycannotbesetinruntimemode", resourceCulture);
            }
        }
        internal static string Thisrecordisintheportfolioandithasreturnstatus {
            get {
                return ResourceManager.GetString("Thisrecordisintheportfolioandithasreturnstatus", resourceCulture);
            }
        }
        internal static string Thiswizardisusedforthebatchconfigurationofproducts {
            get {
                return ResourceManager.GetString("Thiswizardisusedforthebatchconfigurationofproducts", resourceCulture);
            }
        }
        internal static string Three {
            get {
                return ResourceManager.GetString("Three", resourceCulture);
            }
        }
        internal static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        internal static string thWeek {
            get {
                return ResourceManager.GetString("thWeek", resourceCulture);
            }
        }
        internal static string Tile {
            get {
                return ResourceManager.GetString("Tile", resourceCulture);
            }
        }
        internal static string TileHorizontally {
            get {
                return ResourceManager.GetString("TileHorizontally", resourceCulture);
            }
        }
        internal static string TileVertically {
            get {
                return ResourceManager.GetString("TileVertically", resourceCulture);
            }
        }
        internal static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        internal static string Timeinterval {
            get {
                return ResourceManager.GetString("Timeinterval", resourceCulture);
            }
        }
        internal static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        internal static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        internal static string TobeClosed {
            get {
                return ResourceManager.GetString("TobeClosed", resourceCulture);
            }
        }
        internal static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        internal static string tofilters {
            get {
                return ResourceManager.GetString("tofilters", resourceCulture);
            }
        }
        internal static string Tomorrow {
            get {
                return ResourceManager.GetString("Tomorrow", resourceCulture);
            }
        }
        internal static string Tools {
            get {
                return ResourceManager.GetString("Tools", resourceCulture);
            }
        }
        internal static string Toomanycellsformatted {
            get {
                return ResourceManager.GetString("Toomanycellsformatted", resourceCulture);
            }
        }
        internal static string Top {
            get {
                return ResourceManager.GetString("Top", resourceCulture);
            }
        }
        internal static string Topalignvertically {
            get {
                return ResourceManager.GetString("Topalignvertically", resourceCulture);
            }
        }
        internal static string TopandBottomMargins {
            get {
                return ResourceManager.GetString("TopandBottomMargins", resourceCulture);
            }
        }
        internal static string ToplamPanel {
            get {
                return ResourceManager.GetString("ToplamPanel", resourceCulture);
            }
        }
        internal static string TopofPage {
            get {
                return ResourceManager.GetString("TopofPage", resourceCulture);
            }
        }
        internal static string Toptitle {
            get {
                return ResourceManager.GetString("Toptitle", resourceCulture);
            }
        }
        internal static string torow {
            get {
                return ResourceManager.GetString("torow", resourceCulture);
            }
        }
        internal static string TotalAmnt {
            get {
                return ResourceManager.GetString("TotalAmnt", resourceCulture);
            }
        }
        internal static string Totalcommentcount {
            get {
                return ResourceManager.GetString("Totalcommentcount", resourceCulture);
            }
        }
        internal static string TotalFields {
            get {
                return ResourceManager.GetString("TotalFields", resourceCulture);
            }
        }
        internal static string TotalOf {
            get {
                return ResourceManager.GetString("TotalOf", resourceCulture);
            }
        }
        internal static string TotalOperation {
            get {
                return ResourceManager.GetString("TotalOperation", resourceCulture);
            }
        }
        internal static string TotalPage {
            get {
                return ResourceManager.GetString("TotalPage", resourceCulture);
            }
        }
        internal static string TotalPages {
            get {
                return ResourceManager.GetString("TotalPages", resourceCulture);
            }
        }
        internal static string TotalQuantity {
            get {
                return ResourceManager.GetString("TotalQuantity", resourceCulture);
            }
        }
        internal static string Totals {
            get {
                return ResourceManager.GetString("Totals", resourceCulture);
            }
        }
        internal static string Towhomitmayconcern {
            get {
                return ResourceManager.GetString("Towhomitmayconcern", resourceCulture);
            }
        }
        internal static string Transactioninfo {
            get {
                return ResourceManager.GetString("Transactioninfo", resourceCulture);
            }
        }
        internal static string TransactionType {
            get {
                return ResourceManager.GetString("TransactionType", resourceCulture);
            }
        }
        internal static string TransfercannotbedonewhiledistributionapplicationsrunningatpocketpcPleaseendthepocketpcprogram {
            get {
                return ResourceManager.GetString("TransfercannotbedonewhiledistributionapplicationsrunningatpocketpcPleaseendthepocketpcprogram", resourceCulture);
            }
        }
        internal static string Transferringdatatotargetapplication {
            get {
                return ResourceManager.GetString("Transferringdatatotargetapplication", resourceCulture);
            }
        }
        internal static string Transferringdetailinformation {
            get {
                return ResourceManager.GetString("Transferringdetailinformation", resourceCulture);
            }
        }
        internal static string Transparentdisplay {
            get {
                return ResourceManager.GetString("Transparentdisplay", resourceCulture);
            }
        }
        internal static string TRiAL {
            get {
                return ResourceManager.GetString("TRiAL", resourceCulture);
            }
        }
        internal static string TRidentityNo {
            get {
                return ResourceManager.GetString("TRidentityNo", resourceCulture);
            }
        }
        internal static string Trigger {
            get {
                return ResourceManager.GetString("Trigger", resourceCulture);
            }
        }
        internal static string TriggerName {
            get {
                return ResourceManager.GetString("TriggerName", resourceCulture);
            }
        }
        internal static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
        internal static string TUmKayitlariTemizle {
            get {
                return ResourceManager.GetString("TUmKayitlariTemizle", resourceCulture);
            }
        }
        internal static string TUmTaslaklariSil {
            get {
                return ResourceManager.GetString("TUmTaslaklariSil", resourceCulture);
            }
        }
        internal static string Turkey {
            get {
                return ResourceManager.GetString("Turkey", resourceCulture);
            }
        }
        internal static string Turkish {
            get {
                return ResourceManager.GetString("Turkish", resourceCulture);
            }
        }
        internal static string TurkishCharacteriSi {
            get {
                return ResourceManager.GetString("TurkishCharacteriSi", resourceCulture);
            }
        }
        internal static string TurkishCharacterU {
            get {
                return ResourceManager.GetString("TurkishCharacterU", resourceCulture);
            }
        }
        internal static string TurkishLira {
            get {
                return ResourceManager.GetString("TurkishLira", resourceCulture);
            }
        }
        internal static string TurnoppositeXaxis {
            get {
                return ResourceManager.GetString("TurnoppositeXaxis", resourceCulture);
            }
        }
        internal static string TurnoppositeYaxis {
            get {
                return ResourceManager.GetString("TurnoppositeYaxis", resourceCulture);
            }
        }
        internal static string Two {
            get {
                return ResourceManager.GetString("Two", resourceCulture);
            }
        }
        internal static string TXT {
            get {
                return ResourceManager.GetString("TXT", resourceCulture);
            }
        }
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        internal static string TypeOf {
            get {
                return ResourceManager.GetString("TypeOf", resourceCulture);
            }
        }
        internal static string TypeofPurchasedProductandorService {
            get {
                return ResourceManager.GetString("TypeofPurchasedProductandorService", resourceCulture);
            }
        }
        internal static string UC {
            get {
                return ResourceManager.GetString("UC", resourceCulture);
            }
        }
        internal static string Ukrainian {
            get {
                return ResourceManager.GetString("Ukrainian", resourceCulture);
            }
        }
        internal static string Undefineddatabasetype {
            get {
                return ResourceManager.GetString("Undefineddatabasetype", resourceCulture);
            }
        }
        internal static string Underline {
            get {
                return ResourceManager.GetString("Underline", resourceCulture);
            }
        }
        internal static string Underlined {
            get {
                return ResourceManager.GetString("Underlined", resourceCulture);
            }
        }
        internal static string Undo {
            get {
                return ResourceManager.GetString("Undo", resourceCulture);
            }
        }
        internal static string UnfreezePanes {
            get {
                return ResourceManager.GetString("UnfreezePanes", resourceCulture);
            }
        }
        internal static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        internal static string unknown {
            get {
                return ResourceManager.GetString("unknown", resourceCulture);
            }
        }
        internal static string UnlimitedinternetUser {
            get {
                return ResourceManager.GetString("UnlimitedinternetUser", resourceCulture);
            }
        }
        internal static string UnlockUser {
            get {
                return ResourceManager.GetString("UnlockUser", resourceCulture);
            }
        }
        internal static string Unread {
            get {
                return ResourceManager.GetString("Unread", resourceCulture);
            }
        }
        internal static string Unselected {
            get {
                return ResourceManager.GetString("Unselected", resourceCulture);
            }
        }
        internal static string Up {
            get {
                return ResourceManager.GetString("Up", resourceCulture);
            }
        }
        internal static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        internal static string UpdateAccess {
            get {
                return ResourceManager.GetString("UpdateAccess", resourceCulture);
            }
        }
        internal static string UpdateAllinflationRates {
            get {
                return ResourceManager.GetString("UpdateAllinflationRates", resourceCulture);
            }
        }
        internal static string UpdateCascade {
            get {
                return ResourceManager.GetString("UpdateCascade", resourceCulture);
            }
        }
        internal static string Updatecoordinateinformation {
            get {
                return ResourceManager.GetString("Updatecoordinateinformation", resourceCulture);
            }
        }
        internal static string UpdateCurAccaddressinformation {
            get {
                return ResourceManager.GetString("UpdateCurAccaddressinformation", resourceCulture);
            }
        }
        internal static string Updated {
            get {
                return ResourceManager.GetString("Updated", resourceCulture);
            }
        }
        internal static string UpdateDate {
            get {
                return ResourceManager.GetString("UpdateDate", resourceCulture);
            }
        }
        internal static string Updatedondate0byuser {
            get {
                return ResourceManager.GetString("Updatedondate0byuser", resourceCulture);
            }
        }
        internal static string Updatelogondetail {
            get {
                return ResourceManager.GetString("Updatelogondetail", resourceCulture);
            }
        }
        internal static string UpdateonstatementreferencekeyswillbedoneModuleprogramentrywillbeavailableafterupdatehasbeendone {
            get {
                return ResourceManager.GetString("UpdateonstatementreferencekeyswillbedoneModuleprogramentrywillbeavailableafterupdatehasbeendone", resourceCulture);
            }
        }
        internal static string UpdateOptions {
            get {
                return ResourceManager.GetString("UpdateOptions", resourceCulture);
            }
        }
        internal static string UpdateswillbesavedAreyousure {
            get {
                return ResourceManager.GetString("UpdateswillbesavedAreyousure", resourceCulture);
            }
        }
        internal static string UpdateType {
            get {
                return ResourceManager.GetString("UpdateType", resourceCulture);
            }
        }
        internal static string Updatingsatellitepicture {
            get {
                return ResourceManager.GetString("Updatingsatellitepicture", resourceCulture);
            }
        }
        internal static string USDollar {
            get {
                return ResourceManager.GetString("USDollar", resourceCulture);
            }
        }
        internal static string Useanimationduringselection {
            get {
                return ResourceManager.GetString("Useanimationduringselection", resourceCulture);
            }
        }
        internal static string UseCodeboxtodefineanewcode {
            get {
                return ResourceManager.GetString("UseCodeboxtodefineanewcode", resourceCulture);
            }
        }
        internal static string UseF8keytofindintext {
            get {
                return ResourceManager.GetString("UseF8keytofindintext", resourceCulture);
            }
        }
        internal static string UseinSearch {
            get {
                return ResourceManager.GetString("UseinSearch", resourceCulture);
            }
        }
        internal static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        internal static string UserAccounts {
            get {
                return ResourceManager.GetString("UserAccounts", resourceCulture);
            }
        }
        internal static string UserAndModulePrivilegesDefinition {
            get {
                return ResourceManager.GetString("UserAndModulePrivilegesDefinition", resourceCulture);
            }
        }
        internal static string UserAndPrivilegesDefinition {
            get {
                return ResourceManager.GetString("UserAndPrivilegesDefinition", resourceCulture);
            }
        }
        internal static string UserBasedFilterReport {
            get {
                return ResourceManager.GetString("UserBasedFilterReport", resourceCulture);
            }
        }
        internal static string Userbasedlocking {
            get {
                return ResourceManager.GetString("Userbasedlocking", resourceCulture);
            }
        }
        internal static string UserCode {
            get {
                return ResourceManager.GetString("UserCode", resourceCulture);
            }
        }
        internal static string Usercodemustbebiggerthan0 {
            get {
                return ResourceManager.GetString("Usercodemustbebiggerthan0", resourceCulture);
            }
        }
        internal static string UserCodesLookup {
            get {
                return ResourceManager.GetString("UserCodesLookup", resourceCulture);
            }
        }
        internal static string Usercodeundefined {
            get {
                return ResourceManager.GetString("Usercodeundefined", resourceCulture);
            }
        }
        internal static string UserCopy {
            get {
                return ResourceManager.GetString("UserCopy", resourceCulture);
            }
        }
        internal static string UserDefinedOperations {
            get {
                return ResourceManager.GetString("UserDefinedOperations", resourceCulture);
            }
        }
        internal static string Userdefinedscreentitlecount {
            get {
                return ResourceManager.GetString("Userdefinedscreentitlecount", resourceCulture);
            }
        }
        internal static string UserDefinition {
            get {
                return ResourceManager.GetString("UserDefinition", resourceCulture);
            }
        }
        internal static string UserDefinitions {
            get {
                return ResourceManager.GetString("UserDefinitions", resourceCulture);
            }
        }
        internal static string UserEMailDefinitions {
            get {
                return ResourceManager.GetString("UserEMailDefinitions", resourceCulture);
            }
        }
        internal static string UserFilterDefinitionOperations {
            get {
                return ResourceManager.GetString("UserFilterDefinitionOperations", resourceCulture);
            }
        }
        internal static string UserGroup {
            get {
                return ResourceManager.GetString("UserGroup", resourceCulture);
            }
        }
        internal static string UserGroupLookup {
            get {
                return ResourceManager.GetString("UserGroupLookup", resourceCulture);
            }
        }
        internal static string UserGroupRecords {
            get {
                return ResourceManager.GetString("UserGroupRecords", resourceCulture);
            }
        }
        internal static string UseriD {
            get {
                return ResourceManager.GetString("UseriD", resourceCulture);
            }
        }
        internal static string UseriDRange {
            get {
                return ResourceManager.GetString("UseriDRange", resourceCulture);
            }
        }
        internal static string Userinfoforrecord {
            get {
                return ResourceManager.GetString("Userinfoforrecord", resourceCulture);
            }
        }
        internal static string Userinformation {
            get {
                return ResourceManager.GetString("Userinformation", resourceCulture);
            }
        }
        internal static string userisdefined {
            get {
                return ResourceManager.GetString("userisdefined", resourceCulture);
            }
        }
        internal static string UserLockoutDate {
            get {
                return ResourceManager.GetString("UserLockoutDate", resourceCulture);
            }
        }
        internal static string UserLockoutTime {
            get {
                return ResourceManager.GetString("UserLockoutTime", resourceCulture);
            }
        }
        internal static string UserLookup {
            get {
                return ResourceManager.GetString("UserLookup", resourceCulture);
            }
        }
        internal static string UserMenu {
            get {
                return ResourceManager.GetString("UserMenu", resourceCulture);
            }
        }
        internal static string Usermodified {
            get {
                return ResourceManager.GetString("Usermodified", resourceCulture);
            }
        }
        internal static string UserModulePermissionsDefinition {
            get {
                return ResourceManager.GetString("UserModulePermissionsDefinition", resourceCulture);
            }
        }
        internal static string UserModulePrivilegesDefinition {
            get {
                return ResourceManager.GetString("UserModulePrivilegesDefinition", resourceCulture);
            }
        }
        internal static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
        internal static string Usernameexists {
            get {
                return ResourceManager.GetString("Usernameexists", resourceCulture);
            }
        }
        internal static string Usernamenotfound {
            get {
                return ResourceManager.GetString("Usernamenotfound", resourceCulture);
            }
        }
        internal static string UserNoandName {
            get {
                return ResourceManager.GetString("UserNoandName", resourceCulture);
            }
        }
        internal static string Usernotdeleted {
            get {
                return ResourceManager.GetString("Usernotdeleted", resourceCulture);
            }
        }
        internal static string Usernotfound {
            get {
                return ResourceManager.GetString("Usernotfound", resourceCulture);
            }
        }
        internal static string Usernotopened {
            get {
                return ResourceManager.GetString("Usernotopened", resourceCulture);
            }
        }
        internal static string UserNumber {
            get {
                return ResourceManager.GetString("UserNumber", resourceCulture);
            }
        }
        internal static string UserNumberforPackage {
            get {
                return ResourceManager.GetString("UserNumberforPackage", resourceCulture);
            }
        }
        internal static string Useropened {
            get {
                return ResourceManager.GetString("Useropened", resourceCulture);
            }
        }
        internal static string UserParameters {
            get {
                return ResourceManager.GetString("UserParameters", resourceCulture);
            }
        }
        internal static string UserPermissions {
            get {
                return ResourceManager.GetString("UserPermissions", resourceCulture);
            }
        }
        internal static string USERPRiViLEGES {
            get {
                return ResourceManager.GetString("USERPRiViLEGES", resourceCulture);
            }
        }
        internal static string UserPrivilegesList {
            get {
                return ResourceManager.GetString("UserPrivilegesList", resourceCulture);
            }
        }
        internal static string UserPrivilegesModification {
            get {
                return ResourceManager.GetString("UserPrivilegesModification", resourceCulture);
            }
        }
        internal static string UserPrivilegesnotfound {
            get {
                return ResourceManager.GetString("UserPrivilegesnotfound", resourceCulture);
            }
        }
        internal static string UserProgramPermissionsDefinition {
            get {
                return ResourceManager.GetString("UserProgramPermissionsDefinition", resourceCulture);
            }
        }
        internal static string UserRecords {
            get {
                return ResourceManager.GetString("UserRecords", resourceCulture);
            }
        }
        internal static string UserReports {
            get {
                return ResourceManager.GetString("UserReports", resourceCulture);
            }
        }
        internal static string UserrightscouldnotbeaccessedUser {
            get {
                return ResourceManager.GetString("UserrightscouldnotbeaccessedUser", resourceCulture);
            }
        }
        internal static string Users {
            get {
                return ResourceManager.GetString("Users", resourceCulture);
            }
        }
        internal static string UserSettings {
            get {
                return ResourceManager.GetString("UserSettings", resourceCulture);
            }
        }
        internal static string UseSettings {
            get {
                return ResourceManager.GetString("UseSettings", resourceCulture);
            }
        }
        internal static string Usethispagetosharereportwithpeople {
            get {
                return ResourceManager.GetString("Usethispagetosharereportwithpeople", resourceCulture);
            }
        }
        internal static string Usinghereyoucandefinethefieldsthatyoushallusewithinthetemplate {
            get {
                return ResourceManager.GetString("Usinghereyoucandefinethefieldsthatyoushallusewithinthetemplate", resourceCulture);
            }
        }
        internal static string UygulamaKisitlamasi {
            get {
                return ResourceManager.GetString("UygulamaKisitlamasi", resourceCulture);
            }
        }
        internal static string UzerindedeişiklikyaptiiniznsorgutaslaikayitlidirkayitgUncellensinmi {
            get {
                return ResourceManager.GetString("UzerindedeişiklikyaptiiniznsorgutaslaikayitlidirkayitgUncellensinmi", resourceCulture);
            }
        }
        internal static string Valid {
            get {
                return ResourceManager.GetString("Valid", resourceCulture);
            }
        }
        internal static string ValidaccounttypesAGM {
            get {
                return ResourceManager.GetString("ValidaccounttypesAGM", resourceCulture);
            }
        }
        internal static string ValidcharactersforCurrentAccounttypemustbeASKTMD {
            get {
                return ResourceManager.GetString("ValidcharactersforCurrentAccounttypemustbeASKTMD", resourceCulture);
            }
        }
        internal static string ValidCurrentAccounttypesASKTMD {
            get {
                return ResourceManager.GetString("ValidCurrentAccounttypesASKTMD", resourceCulture);
            }
        }
        internal static string Validdocumenttypes23467 {
            get {
                return ResourceManager.GetString("Validdocumenttypes23467", resourceCulture);
            }
        }
        internal static string ValidityBeginningDate {
            get {
                return ResourceManager.GetString("ValidityBeginningDate", resourceCulture);
            }
        }
        internal static string ValidityEndingDate {
            get {
                return ResourceManager.GetString("ValidityEndingDate", resourceCulture);
            }
        }
        internal static string ValidityReportbyColumns {
            get {
                return ResourceManager.GetString("ValidityReportbyColumns", resourceCulture);
            }
        }
        internal static string ValidityTime {
            get {
                return ResourceManager.GetString("ValidityTime", resourceCulture);
            }
        }
        internal static string ValidityValuesbyColumns {
            get {
                return ResourceManager.GetString("ValidityValuesbyColumns", resourceCulture);
            }
        }
        internal static string ValidLoginDate {
            get {
                return ResourceManager.GetString("ValidLoginDate", resourceCulture);
            }
        }
        internal static string ValidLoginTime {
            get {
                return ResourceManager.GetString("ValidLoginTime", resourceCulture);
            }
        }
        internal static string ValidtypeforprojectmaybeAorM {
            get {
                return ResourceManager.GetString("ValidtypeforprojectmaybeAorM", resourceCulture);
            }
        }
        internal static string Validvisarecord {
            get {
                return ResourceManager.GetString("Validvisarecord", resourceCulture);
            }
        }
        internal static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        internal static string Value2 {
            get {
                return ResourceManager.GetString("Value2", resourceCulture);
            }
        }
        internal static string ValueCode {
            get {
                return ResourceManager.GetString("ValueCode", resourceCulture);
            }
        }
        internal static string ValueDesc {
            get {
                return ResourceManager.GetString("ValueDesc", resourceCulture);
            }
        }
        internal static string ValueEntry {
            get {
                return ResourceManager.GetString("ValueEntry", resourceCulture);
            }
        }
        internal static string ValueIsNotValidFor {
            get {
                return ResourceManager.GetString("ValueIsNotValidFor", resourceCulture);
            }
        }
        internal static string Valuemustbebiggerthanzero {
            get {
                return ResourceManager.GetString("Valuemustbebiggerthanzero", resourceCulture);
            }
        }
        internal static string ValueMustBeNonNegative {
            get {
                return ResourceManager.GetString("ValueMustBeNonNegative", resourceCulture);
            }
        }
        internal static string ValueMustBeNonZero {
            get {
                return ResourceManager.GetString("ValueMustBeNonZero", resourceCulture);
            }
        }
        internal static string ValueMustBePositive {
            get {
                return ResourceManager.GetString("ValueMustBePositive", resourceCulture);
            }
        }
        internal static string Values {
            get {
                return ResourceManager.GetString("Values", resourceCulture);
            }
        }
        internal static string Valuetoobig {
            get {
                return ResourceManager.GetString("Valuetoobig", resourceCulture);
            }
        }
        internal static string Variable {
            get {
                return ResourceManager.GetString("Variable", resourceCulture);
            }
        }
        internal static string VATamountofpurchaseinvoice {
            get {
                return ResourceManager.GetString("VATamountofpurchaseinvoice", resourceCulture);
            }
        }
        internal static string VATperiodinwhichdiscountingrightofthedocumentisused {
            get {
                return ResourceManager.GetString("VATperiodinwhichdiscountingrightofthedocumentisused", resourceCulture);
            }
        }
        internal static string VATrecordtobedownloadedofthisdocumentisupdated {
            get {
                return ResourceManager.GetString("VATrecordtobedownloadedofthisdocumentisupdated", resourceCulture);
            }
        }
        internal static string VchrNo {
            get {
                return ResourceManager.GetString("VchrNo", resourceCulture);
            }
        }
    }
}
