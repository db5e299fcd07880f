namespace Dorlevel.Framework.Resource.Resx {
    using System;
    
    
    public partial class CommonResx {
        
        /// <summary>
        ///   Looks up a localized string similar to This design type requires item structure. So be sure the matching table for items on the Word design template exists..
        /// </summary>
        public static string ThisdesigntyperequiresitemstructureSobesurethematchingtableforitemsontheWorddesigntemplateexists {
            get {
                return ResourceManager.GetString("ThisdesigntyperequiresitemstructureSobesurethematchingtableforitemsontheWorddesigntemp" +
                        "lateexists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This file in use. Enter different filename!.
        /// </summary>
        public static string ThisfileinuseEnterdifferentfilename {
            get {
                return ResourceManager.GetString("ThisfileinuseEnterdifferentfilename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This filename is not valid!.
        /// </summary>
        public static string Thisfilenamenotvalid {
            get {
                return ResourceManager.GetString("Thisfilenamenotvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This property cannot be set in runtime mode!.
        /// </summary>
        public static string Thispropertycannotbesetinruntimemode {
            get {
                return ResourceManager.GetString("Thispropertycannotbesetinruntimemode", resourceCulture);
            }
        }
        
        public static string Thisrecordisintheportfolioandithasreturnstatus {
            get {
                return ResourceManager.GetString("Thisrecordisintheportfolioandithasreturnstatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This wizard is used for the batch configuration of products..
        /// </summary>
        public static string Thiswizardisusedforthebatchconfigurationofproducts {
            get {
                return ResourceManager.GetString("Thiswizardisusedforthebatchconfigurationofproducts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3.
        /// </summary>
        public static string Three {
            get {
                return ResourceManager.GetString("Three", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Thursday.
        /// </summary>
        public static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to thWeek.
        /// </summary>
        public static string thWeek {
            get {
                return ResourceManager.GetString("thWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tile.
        /// </summary>
        public static string Tile {
            get {
                return ResourceManager.GetString("Tile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tile Horizontally.
        /// </summary>
        public static string TileHorizontally {
            get {
                return ResourceManager.GetString("TileHorizontally", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tile Vertically.
        /// </summary>
        public static string TileVertically {
            get {
                return ResourceManager.GetString("TileVertically", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time.
        /// </summary>
        public static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Time interval.
        /// </summary>
        public static string Timeinterval {
            get {
                return ResourceManager.GetString("Timeinterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Title.
        /// </summary>
        public static string Title {
            get {
                return ResourceManager.GetString("Title", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To.
        /// </summary>
        public static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To be Closed.
        /// </summary>
        public static string TobeClosed {
            get {
                return ResourceManager.GetString("TobeClosed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Today.
        /// </summary>
        public static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to to filters.
        /// </summary>
        public static string tofilters {
            get {
                return ResourceManager.GetString("tofilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tomorrow.
        /// </summary>
        public static string Tomorrow {
            get {
                return ResourceManager.GetString("Tomorrow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tools.
        /// </summary>
        public static string Tools {
            get {
                return ResourceManager.GetString("Tools", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Too many cells are formatted..
        /// </summary>
        public static string Toomanycellsformatted {
            get {
                return ResourceManager.GetString("Toomanycellsformatted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top.
        /// </summary>
        public static string Top {
            get {
                return ResourceManager.GetString("Top", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top align vertically.
        /// </summary>
        public static string Topalignvertically {
            get {
                return ResourceManager.GetString("Topalignvertically", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top  and Bottom Margins.
        /// </summary>
        public static string TopandBottomMargins {
            get {
                return ResourceManager.GetString("TopandBottomMargins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Toplam Panel.
        /// </summary>
        public static string ToplamPanel {
            get {
                return ResourceManager.GetString("ToplamPanel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top of  Page.
        /// </summary>
        public static string TopofPage {
            get {
                return ResourceManager.GetString("TopofPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Top title.
        /// </summary>
        public static string Toptitle {
            get {
                return ResourceManager.GetString("Toptitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to to row.
        /// </summary>
        public static string torow {
            get {
                return ResourceManager.GetString("torow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Amnt.
        /// </summary>
        public static string TotalAmnt {
            get {
                return ResourceManager.GetString("TotalAmnt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total comment count.
        /// </summary>
        public static string Totalcommentcount {
            get {
                return ResourceManager.GetString("Totalcommentcount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Fields.
        /// </summary>
        public static string TotalFields {
            get {
                return ResourceManager.GetString("TotalFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total of.
        /// </summary>
        public static string TotalOf {
            get {
                return ResourceManager.GetString("TotalOf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Operation.
        /// </summary>
        public static string TotalOperation {
            get {
                return ResourceManager.GetString("TotalOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Page.
        /// </summary>
        public static string TotalPage {
            get {
                return ResourceManager.GetString("TotalPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Pages.
        /// </summary>
        public static string TotalPages {
            get {
                return ResourceManager.GetString("TotalPages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Total Quantity.
        /// </summary>
        public static string TotalQuantity {
            get {
                return ResourceManager.GetString("TotalQuantity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Totals.
        /// </summary>
        public static string Totals {
            get {
                return ResourceManager.GetString("Totals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To whom it may concern.
        /// </summary>
        public static string Towhomitmayconcern {
            get {
                return ResourceManager.GetString("Towhomitmayconcern", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction info.
        /// </summary>
        public static string Transactioninfo {
            get {
                return ResourceManager.GetString("Transactioninfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transaction Type.
        /// </summary>
        public static string TransactionType {
            get {
                return ResourceManager.GetString("TransactionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer cannot be done while distribution applications running at pocketpc.
        ///Please end the pocketpc programs..
        /// </summary>
        public static string TransfercannotbedonewhiledistributionapplicationsrunningatpocketpcPleaseendthepocketpcprogram {
            get {
                return ResourceManager.GetString("TransfercannotbedonewhiledistributionapplicationsrunningatpocketpcPleaseendthepocketpc" +
                        "program", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transferring data to target application.
        /// </summary>
        public static string Transferringdatatotargetapplication {
            get {
                return ResourceManager.GetString("Transferringdatatotargetapplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transferring detail information.
        /// </summary>
        public static string Transferringdetailinformation {
            get {
                return ResourceManager.GetString("Transferringdetailinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transparent display.
        /// </summary>
        public static string Transparentdisplay {
            get {
                return ResourceManager.GetString("Transparentdisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TRiAL.
        /// </summary>
        public static string TRiAL {
            get {
                return ResourceManager.GetString("TRiAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to T.R ID.No.
        /// </summary>
        public static string TRidentityNo {
            get {
                return ResourceManager.GetString("TRidentityNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger.
        /// </summary>
        public static string Trigger {
            get {
                return ResourceManager.GetString("Trigger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trigger Name.
        /// </summary>
        public static string TriggerName {
            get {
                return ResourceManager.GetString("TriggerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tuesday.
        /// </summary>
        public static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tüm Kayıtları Temizle.
        /// </summary>
        public static string TUmKayitlariTemizle {
            get {
                return ResourceManager.GetString("TUmKayitlariTemizle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tüm Taslakları Sil.
        /// </summary>
        public static string TUmTaslaklariSil {
            get {
                return ResourceManager.GetString("TUmTaslaklariSil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turkey.
        /// </summary>
        public static string Turkey {
            get {
                return ResourceManager.GetString("Turkey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turkish.
        /// </summary>
        public static string Turkish {
            get {
                return ResourceManager.GetString("Turkish", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turkish Characteri Si.
        /// </summary>
        public static string TurkishCharacteriSi {
            get {
                return ResourceManager.GetString("TurkishCharacteriSi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turkish Character U.
        /// </summary>
        public static string TurkishCharacterU {
            get {
                return ResourceManager.GetString("TurkishCharacterU", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turkish Lira.
        /// </summary>
        public static string TurkishLira {
            get {
                return ResourceManager.GetString("TurkishLira", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turn opposite X-axis.
        /// </summary>
        public static string TurnoppositeXaxis {
            get {
                return ResourceManager.GetString("TurnoppositeXaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Turn opposite Y-axis.
        /// </summary>
        public static string TurnoppositeYaxis {
            get {
                return ResourceManager.GetString("TurnoppositeYaxis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 2.
        /// </summary>
        public static string Two {
            get {
                return ResourceManager.GetString("Two", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TXT.
        /// </summary>
        public static string TXT {
            get {
                return ResourceManager.GetString("TXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type.
        /// </summary>
        public static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type  of.
        /// </summary>
        public static string TypeOf {
            get {
                return ResourceManager.GetString("TypeOf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Type  of Purchased Product and/or  Service.
        /// </summary>
        public static string TypeofPurchasedProductandorService {
            get {
                return ResourceManager.GetString("TypeofPurchasedProductandorService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to UC.
        /// </summary>
        public static string UC {
            get {
                return ResourceManager.GetString("UC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ukrainian.
        /// </summary>
        public static string Ukrainian {
            get {
                return ResourceManager.GetString("Ukrainian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undefined database type.
        /// </summary>
        public static string Undefineddatabasetype {
            get {
                return ResourceManager.GetString("Undefineddatabasetype", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Underline.
        /// </summary>
        public static string Underline {
            get {
                return ResourceManager.GetString("Underline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Underlined.
        /// </summary>
        public static string Underlined {
            get {
                return ResourceManager.GetString("Underlined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undo.
        /// </summary>
        public static string Undo {
            get {
                return ResourceManager.GetString("Undo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unfreeze Panes.
        /// </summary>
        public static string UnfreezePanes {
            get {
                return ResourceManager.GetString("UnfreezePanes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unit.
        /// </summary>
        public static string Unit {
            get {
                return ResourceManager.GetString("Unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to unknown.
        /// </summary>
        public static string unknown {
            get {
                return ResourceManager.GetString("unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlimited internet User.
        /// </summary>
        public static string UnlimitedinternetUser {
            get {
                return ResourceManager.GetString("UnlimitedinternetUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unlock User.
        /// </summary>
        public static string UnlockUser {
            get {
                return ResourceManager.GetString("UnlockUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unread.
        /// </summary>
        public static string Unread {
            get {
                return ResourceManager.GetString("Unread", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unselected.
        /// </summary>
        public static string Unselected {
            get {
                return ResourceManager.GetString("Unselected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Up.
        /// </summary>
        public static string Up {
            get {
                return ResourceManager.GetString("Up", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Access.
        /// </summary>
        public static string UpdateAccess {
            get {
                return ResourceManager.GetString("UpdateAccess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update  All inflation Rates.
        /// </summary>
        public static string UpdateAllinflationRates {
            get {
                return ResourceManager.GetString("UpdateAllinflationRates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Cascade.
        /// </summary>
        public static string UpdateCascade {
            get {
                return ResourceManager.GetString("UpdateCascade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update  coordinate information.
        /// </summary>
        public static string Updatecoordinateinformation {
            get {
                return ResourceManager.GetString("Updatecoordinateinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update  Cur. Acc. address information.
        /// </summary>
        public static string UpdateCurAccaddressinformation {
            get {
                return ResourceManager.GetString("UpdateCurAccaddressinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updated.
        /// </summary>
        public static string Updated {
            get {
                return ResourceManager.GetString("Updated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Date.
        /// </summary>
        public static string UpdateDate {
            get {
                return ResourceManager.GetString("UpdateDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updated on date {0} by user {1}..
        /// </summary>
        public static string Updatedondate0byuser {
            get {
                return ResourceManager.GetString("Updatedondate0byuser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update logon detail.
        /// </summary>
        public static string Updatelogondetail {
            get {
                return ResourceManager.GetString("Updatelogondetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update on statement reference keys will be done Module program entry will be available after update  has been done.
        /// </summary>
        public static string UpdateonstatementreferencekeyswillbedoneModuleprogramentrywillbeavailableafterupdatehasbeendone {
            get {
                return ResourceManager.GetString("UpdateonstatementreferencekeyswillbedoneModuleprogramentrywillbeavailableafterupdatehas" +
                        "beendone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Options.
        /// </summary>
        public static string UpdateOptions {
            get {
                return ResourceManager.GetString("UpdateOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updates will be saved. Are you sure?.
        /// </summary>
        public static string UpdateswillbesavedAreyousure {
            get {
                return ResourceManager.GetString("UpdateswillbesavedAreyousure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update Type.
        /// </summary>
        public static string UpdateType {
            get {
                return ResourceManager.GetString("UpdateType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Updating satellite picture.
        /// </summary>
        public static string Updatingsatellitepicture {
            get {
                return ResourceManager.GetString("Updatingsatellitepicture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to US Dollar.
        /// </summary>
        public static string USDollar {
            get {
                return ResourceManager.GetString("USDollar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use animation during selection.
        /// </summary>
        public static string Useanimationduringselection {
            get {
                return ResourceManager.GetString("Useanimationduringselection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Code box to define a new code.
        /// </summary>
        public static string UseCodeboxtodefineanewcode {
            get {
                return ResourceManager.GetString("UseCodeboxtodefineanewcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use F8 key to find in text..
        /// </summary>
        public static string UseF8keytofindintext {
            get {
                return ResourceManager.GetString("UseF8keytofindintext", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use in Search.
        /// </summary>
        public static string UseinSearch {
            get {
                return ResourceManager.GetString("UseinSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        public static string User {
            get {
                return ResourceManager.GetString("User", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Accounts.
        /// </summary>
        public static string UserAccounts {
            get {
                return ResourceManager.GetString("UserAccounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User And Module Privileges Definition.
        /// </summary>
        public static string UserAndModulePrivilegesDefinition {
            get {
                return ResourceManager.GetString("UserAndModulePrivilegesDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User And Privileges Definition.
        /// </summary>
        public static string UserAndPrivilegesDefinition {
            get {
                return ResourceManager.GetString("UserAndPrivilegesDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Based Filter Report.
        /// </summary>
        public static string UserBasedFilterReport {
            get {
                return ResourceManager.GetString("UserBasedFilterReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User based locking.
        /// </summary>
        public static string Userbasedlocking {
            get {
                return ResourceManager.GetString("Userbasedlocking", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Code.
        /// </summary>
        public static string UserCode {
            get {
                return ResourceManager.GetString("UserCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User code must be bigger than 0!.
        /// </summary>
        public static string Usercodemustbebiggerthan0 {
            get {
                return ResourceManager.GetString("Usercodemustbebiggerthan0", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Codes Lookup.
        /// </summary>
        public static string UserCodesLookup {
            get {
                return ResourceManager.GetString("UserCodesLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User code undefined.
        /// </summary>
        public static string Usercodeundefined {
            get {
                return ResourceManager.GetString("Usercodeundefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Copy.
        /// </summary>
        public static string UserCopy {
            get {
                return ResourceManager.GetString("UserCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Defined Operations.
        /// </summary>
        public static string UserDefinedOperations {
            get {
                return ResourceManager.GetString("UserDefinedOperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User defined screen titlecount.
        /// </summary>
        public static string Userdefinedscreentitlecount {
            get {
                return ResourceManager.GetString("Userdefinedscreentitlecount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Definition.
        /// </summary>
        public static string UserDefinition {
            get {
                return ResourceManager.GetString("UserDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Definitions.
        /// </summary>
        public static string UserDefinitions {
            get {
                return ResourceManager.GetString("UserDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User E-Mail Definitions.
        /// </summary>
        public static string UserEMailDefinitions {
            get {
                return ResourceManager.GetString("UserEMailDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Filter Definition Operations.
        /// </summary>
        public static string UserFilterDefinitionOperations {
            get {
                return ResourceManager.GetString("UserFilterDefinitionOperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Group.
        /// </summary>
        public static string UserGroup {
            get {
                return ResourceManager.GetString("UserGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Group Lookup.
        /// </summary>
        public static string UserGroupLookup {
            get {
                return ResourceManager.GetString("UserGroupLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Group Records.
        /// </summary>
        public static string UserGroupRecords {
            get {
                return ResourceManager.GetString("UserGroupRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User iD.
        /// </summary>
        public static string UseriD {
            get {
                return ResourceManager.GetString("UseriD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User iD Range.
        /// </summary>
        public static string UseriDRange {
            get {
                return ResourceManager.GetString("UseriDRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User info for record.
        /// </summary>
        public static string Userinfoforrecord {
            get {
                return ResourceManager.GetString("Userinfoforrecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User information.
        /// </summary>
        public static string Userinformation {
            get {
                return ResourceManager.GetString("Userinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User is defined.
        /// </summary>
        public static string userisdefined {
            get {
                return ResourceManager.GetString("userisdefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Lockout Date.
        /// </summary>
        public static string UserLockoutDate {
            get {
                return ResourceManager.GetString("UserLockoutDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Lockout Time.
        /// </summary>
        public static string UserLockoutTime {
            get {
                return ResourceManager.GetString("UserLockoutTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Lookup.
        /// </summary>
        public static string UserLookup {
            get {
                return ResourceManager.GetString("UserLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Menu.
        /// </summary>
        public static string UserMenu {
            get {
                return ResourceManager.GetString("UserMenu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User modified.
        /// </summary>
        public static string Usermodified {
            get {
                return ResourceManager.GetString("Usermodified", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Module Permissions Definition.
        /// </summary>
        public static string UserModulePermissionsDefinition {
            get {
                return ResourceManager.GetString("UserModulePermissionsDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Module Privileges Definition.
        /// </summary>
        public static string UserModulePrivilegesDefinition {
            get {
                return ResourceManager.GetString("UserModulePrivilegesDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Name.
        /// </summary>
        public static string UserName {
            get {
                return ResourceManager.GetString("UserName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username exists!.
        /// </summary>
        public static string Usernameexists {
            get {
                return ResourceManager.GetString("Usernameexists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Username not found!.
        /// </summary>
        public static string Usernamenotfound {
            get {
                return ResourceManager.GetString("Usernamenotfound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User No and Name.
        /// </summary>
        public static string UserNoandName {
            get {
                return ResourceManager.GetString("UserNoandName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User not deleted.
        /// </summary>
        public static string Usernotdeleted {
            get {
                return ResourceManager.GetString("Usernotdeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User not found.
        /// </summary>
        public static string Usernotfound {
            get {
                return ResourceManager.GetString("Usernotfound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User not opened.
        /// </summary>
        public static string Usernotopened {
            get {
                return ResourceManager.GetString("Usernotopened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Number.
        /// </summary>
        public static string UserNumber {
            get {
                return ResourceManager.GetString("UserNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Number for Package.
        /// </summary>
        public static string UserNumberforPackage {
            get {
                return ResourceManager.GetString("UserNumberforPackage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User opened.
        /// </summary>
        public static string Useropened {
            get {
                return ResourceManager.GetString("Useropened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Parameters.
        /// </summary>
        public static string UserParameters {
            get {
                return ResourceManager.GetString("UserParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Permissions.
        /// </summary>
        public static string UserPermissions {
            get {
                return ResourceManager.GetString("UserPermissions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to USER PRiViLEGES.
        /// </summary>
        public static string USERPRiViLEGES {
            get {
                return ResourceManager.GetString("USERPRiViLEGES", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Privileges List.
        /// </summary>
        public static string UserPrivilegesList {
            get {
                return ResourceManager.GetString("UserPrivilegesList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Privileges Modification.
        /// </summary>
        public static string UserPrivilegesModification {
            get {
                return ResourceManager.GetString("UserPrivilegesModification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Privileges not found.
        /// </summary>
        public static string UserPrivilegesnotfound {
            get {
                return ResourceManager.GetString("UserPrivilegesnotfound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Program Permissions Definition.
        /// </summary>
        public static string UserProgramPermissionsDefinition {
            get {
                return ResourceManager.GetString("UserProgramPermissionsDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Records.
        /// </summary>
        public static string UserRecords {
            get {
                return ResourceManager.GetString("UserRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Reports.
        /// </summary>
        public static string UserReports {
            get {
                return ResourceManager.GetString("UserReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User rights could not be accessed!.
        /// </summary>
        public static string UserrightscouldnotbeaccessedUser {
            get {
                return ResourceManager.GetString("UserrightscouldnotbeaccessedUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User&apos;s.
        /// </summary>
        public static string Users {
            get {
                return ResourceManager.GetString("Users", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Settings.
        /// </summary>
        public static string UserSettings {
            get {
                return ResourceManager.GetString("UserSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use Settings.
        /// </summary>
        public static string UseSettings {
            get {
                return ResourceManager.GetString("UseSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Use this page to share report with people..
        /// </summary>
        public static string Usethispagetosharereportwithpeople {
            get {
                return ResourceManager.GetString("Usethispagetosharereportwithpeople", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Using here, you can define the fields that you shall use within the template. .
        /// </summary>
        public static string Usinghereyoucandefinethefieldsthatyoushallusewithinthetemplate {
            get {
                return ResourceManager.GetString("Usinghereyoucandefinethefieldsthatyoushallusewithinthetemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uygulama Kisitlamasi.
        /// </summary>
        public static string UygulamaKisitlamasi {
            get {
                return ResourceManager.GetString("UygulamaKisitlamasi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Üzerinde değişiklik yaptığınız nesne Taslak kayıt tipindedir. Kayıt güncellensin mi&quot;.
        /// </summary>
        public static string UzerindedeişiklikyaptiiniznsorgutaslaikayitlidirkayitgUncellensinmi {
            get {
                return ResourceManager.GetString("UzerindedeişiklikyaptiiniznsorgutaslaikayitlidirkayitgUncellensinmi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid.
        /// </summary>
        public static string Valid {
            get {
                return ResourceManager.GetString("Valid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid account types AGM.
        /// </summary>
        public static string ValidaccounttypesAGM {
            get {
                return ResourceManager.GetString("ValidaccounttypesAGM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid characters for Current Account type must be ASKTMD.
        /// </summary>
        public static string ValidcharactersforCurrentAccounttypemustbeASKTMD {
            get {
                return ResourceManager.GetString("ValidcharactersforCurrentAccounttypemustbeASKTMD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid Current Account types A S K T M D.
        /// </summary>
        public static string ValidCurrentAccounttypesASKTMD {
            get {
                return ResourceManager.GetString("ValidCurrentAccounttypesASKTMD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid document types 2 3 4 6 7.
        /// </summary>
        public static string Validdocumenttypes23467 {
            get {
                return ResourceManager.GetString("Validdocumenttypes23467", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validity Beginning Date.
        /// </summary>
        public static string ValidityBeginningDate {
            get {
                return ResourceManager.GetString("ValidityBeginningDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validity Ending Date.
        /// </summary>
        public static string ValidityEndingDate {
            get {
                return ResourceManager.GetString("ValidityEndingDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validity Report by Columns.
        /// </summary>
        public static string ValidityReportbyColumns {
            get {
                return ResourceManager.GetString("ValidityReportbyColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validity Time.
        /// </summary>
        public static string ValidityTime {
            get {
                return ResourceManager.GetString("ValidityTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validity Values by Columns.
        /// </summary>
        public static string ValidityValuesbyColumns {
            get {
                return ResourceManager.GetString("ValidityValuesbyColumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid Login Date.
        /// </summary>
        public static string ValidLoginDate {
            get {
                return ResourceManager.GetString("ValidLoginDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid Login Time.
        /// </summary>
        public static string ValidLoginTime {
            get {
                return ResourceManager.GetString("ValidLoginTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid type for project maybe A or M.
        /// </summary>
        public static string ValidtypeforprojectmaybeAorM {
            get {
                return ResourceManager.GetString("ValidtypeforprojectmaybeAorM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid visa record.
        /// </summary>
        public static string Validvisarecord {
            get {
                return ResourceManager.GetString("Validvisarecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value.
        /// </summary>
        public static string Value {
            get {
                return ResourceManager.GetString("Value", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value 2.
        /// </summary>
        public static string Value2 {
            get {
                return ResourceManager.GetString("Value2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value Code.
        /// </summary>
        public static string ValueCode {
            get {
                return ResourceManager.GetString("ValueCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value Desc..
        /// </summary>
        public static string ValueDesc {
            get {
                return ResourceManager.GetString("ValueDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value Entry.
        /// </summary>
        public static string ValueEntry {
            get {
                return ResourceManager.GetString("ValueEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value is not valid for {0}..
        /// </summary>
        public static string ValueIsNotValidFor {
            get {
                return ResourceManager.GetString("ValueIsNotValidFor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value must be bigger than zero!.
        /// </summary>
        public static string Valuemustbebiggerthanzero {
            get {
                return ResourceManager.GetString("Valuemustbebiggerthanzero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value must be non negative.
        /// </summary>
        public static string ValueMustBeNonNegative {
            get {
                return ResourceManager.GetString("ValueMustBeNonNegative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value must be non zero..
        /// </summary>
        public static string ValueMustBeNonZero {
            get {
                return ResourceManager.GetString("ValueMustBeNonZero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value must be positive..
        /// </summary>
        public static string ValueMustBePositive {
            get {
                return ResourceManager.GetString("ValueMustBePositive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Values.
        /// </summary>
        public static string Values {
            get {
                return ResourceManager.GetString("Values", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value too big.
        /// </summary>
        public static string Valuetoobig {
            get {
                return ResourceManager.GetString("Valuetoobig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Variable.
        /// </summary>
        public static string Variable {
            get {
                return ResourceManager.GetString("Variable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VAT amount of purchase invoice.
        /// </summary>
        public static string VATamountofpurchaseinvoice {
            get {
                return ResourceManager.GetString("VATamountofpurchaseinvoice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VAT period in which discounting right of the document is used.
        /// </summary>
        public static string VATperiodinwhichdiscountingrightofthedocumentisused {
            get {
                return ResourceManager.GetString("VATperiodinwhichdiscountingrightofthedocumentisused", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VAT record to be downloaded of this document is updated.
        /// </summary>
        public static string VATrecordtobedownloadedofthisdocumentisupdated {
            get {
                return ResourceManager.GetString("VATrecordtobedownloadedofthisdocumentisupdated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vchr No.
        /// </summary>
        public static string VchrNo {
            get {
                return ResourceManager.GetString("VchrNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vchr Type.
        /// </summary>
        public static string VchrType {
            get {
                return ResourceManager.GetString("VchrType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VCL Palette.
        /// </summary>
        public static string VCLPalette {
            get {
                return ResourceManager.GetString("VCLPalette", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Veri Giriş Kisayollari.
        /// </summary>
        public static string VeriGirişiKisayollari {
            get {
                return ResourceManager.GetString("VeriGirişiKisayollari", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version.
        /// </summary>
        public static string Version {
            get {
                return ResourceManager.GetString("Version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version info.
        /// </summary>
        public static string Versioninfo {
            get {
                return ResourceManager.GetString("Versioninfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version of the files used in Dorlevel programs.
        /// </summary>
        public static string VersionofthefilesusedinNetsisprograms {
            get {
                return ResourceManager.GetString("VersionofthefilesusedinNetsisprograms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View.
        /// </summary>
        public static string View {
            get {
                return ResourceManager.GetString("View", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Bank Account Master Records.
        /// </summary>
        public static string ViewBankAccountMasterRecords {
            get {
                return ResourceManager.GetString("ViewBankAccountMasterRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Bank Account Transactions.
        /// </summary>
        public static string ViewBankAccountTransactions {
            get {
                return ResourceManager.GetString("ViewBankAccountTransactions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Comments.
        /// </summary>
        public static string ViewComments {
            get {
                return ResourceManager.GetString("ViewComments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Cur. Acc. transactions.
        /// </summary>
        public static string ViewCurAcctransactions {
            get {
                return ResourceManager.GetString("ViewCurAcctransactions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Data.
        /// </summary>
        public static string ViewData {
            get {
                return ResourceManager.GetString("ViewData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View details.
        /// </summary>
        public static string Viewdetails {
            get {
                return ResourceManager.GetString("Viewdetails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Manual Acc. Settle.
        /// </summary>
        public static string ViewManualAccSettle {
            get {
                return ResourceManager.GetString("ViewManualAccSettle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Name.
        /// </summary>
        public static string ViewName {
            get {
                return ResourceManager.GetString("ViewName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View Names.
        /// </summary>
        public static string ViewNames {
            get {
                return ResourceManager.GetString("ViewNames", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View the next record.
        /// </summary>
        public static string ViewTheNextRecord {
            get {
                return ResourceManager.GetString("ViewTheNextRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View the prior record.
        /// </summary>
        public static string ViewThePriorRecord {
            get {
                return ResourceManager.GetString("ViewThePriorRecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to View To Report.
        /// </summary>
        public static string ViewToReport {
            get {
                return ResourceManager.GetString("ViewToReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vocalize.
        /// </summary>
        public static string Vocalize {
            get {
                return ResourceManager.GetString("Vocalize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vocalizing.
        /// </summary>
        public static string Vocalizing {
            get {
                return ResourceManager.GetString("Vocalizing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vocalizing Script Entries.
        /// </summary>
        public static string VocalizingScriptEntries {
            get {
                return ResourceManager.GetString("VocalizingScriptEntries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voice Recognition Records.
        /// </summary>
        public static string VoiceRecognitionRecords {
            get {
                return ResourceManager.GetString("VoiceRecognitionRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher No.
        /// </summary>
        public static string VoucherNo {
            get {
                return ResourceManager.GetString("VoucherNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher Records.
        /// </summary>
        public static string VoucherRecords {
            get {
                return ResourceManager.GetString("VoucherRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher Records Header Definitions.
        /// </summary>
        public static string VoucherRecordsHeaderDefinitions {
            get {
                return ResourceManager.GetString("VoucherRecordsHeaderDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher Records item Definitions.
        /// </summary>
        public static string VoucherRecordsitemDefinitions {
            get {
                return ResourceManager.GetString("VoucherRecordsitemDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher Records Template Definitions.
        /// </summary>
        public static string VoucherRecordsTemplateDefinitions {
            get {
                return ResourceManager.GetString("VoucherRecordsTemplateDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher Records Template List.
        /// </summary>
        public static string VoucherRecordsTemplateList {
            get {
                return ResourceManager.GetString("VoucherRecordsTemplateList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher Records Template Value Entry.
        /// </summary>
        public static string VoucherRecordsTemplateValueEntry {
            get {
                return ResourceManager.GetString("VoucherRecordsTemplateValueEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher Records Template Value Entry Fields.
        /// </summary>
        public static string VoucherRecordsTemplateValueEntryFields {
            get {
                return ResourceManager.GetString("VoucherRecordsTemplateValueEntryFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Voucher Record Templates.
        /// </summary>
        public static string VoucherRecordTemplates {
            get {
                return ResourceManager.GetString("VoucherRecordTemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VTS Format.
        /// </summary>
        public static string VTSFormat {
            get {
                return ResourceManager.GetString("VTSFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wage Calculation Code.
        /// </summary>
        public static string WageCalculationCode {
            get {
                return ResourceManager.GetString("WageCalculationCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait for Forwarding.
        /// </summary>
        public static string WaitforForwarding {
            get {
                return ResourceManager.GetString("WaitforForwarding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wait Time when Stopped.
        /// </summary>
        public static string WaitTimewhenStopped {
            get {
                return ResourceManager.GetString("WaitTimewhenStopped", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Warning!.
        /// </summary>
        public static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Archive.
        /// </summary>
        public static string WebArchive {
            get {
                return ResourceManager.GetString("WebArchive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web Service.
        /// </summary>
        public static string WebService {
            get {
                return ResourceManager.GetString("WebService", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Web service error during run. Program will be closed. Please start and run   program again then if error happens again please contact with Dorlevel.
        /// </summary>
        public static string webserviceerrorduringrun {
            get {
                return ResourceManager.GetString("webserviceerrorduringrun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wednesday.
        /// </summary>
        public static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Week.
        /// </summary>
        public static string Week {
            get {
                return ResourceManager.GetString("Week", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Week interval.
        /// </summary>
        public static string Weekinterval {
            get {
                return ResourceManager.GetString("Weekinterval", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weekly.
        /// </summary>
        public static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weeks.
        /// </summary>
        public static string Weeks {
            get {
                return ResourceManager.GetString("Weeks", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Welcome to Personal Page Design.You can start page design by selecting your template..
        /// </summary>
        public static string WelcometoPersonalPageDesignYoucanstartpagedesignbyselectingyourtemplate {
            get {
                return ResourceManager.GetString("WelcometoPersonalPageDesignYoucanstartpagedesignbyselectingyourtemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Welcome to the Personal Page Design.
        /// </summary>
        public static string WelcometothePersonalPageDesign {
            get {
                return ResourceManager.GetString("WelcometothePersonalPageDesign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wgt.Tot Base Date.
        /// </summary>
        public static string WgtTotBaseDate {
            get {
                return ResourceManager.GetString("WgtTotBaseDate", resourceCulture);
            }
        }
    }
}
