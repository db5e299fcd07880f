namespace Dorlevel.Framework.Resource.Resx {
    using global::System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class CommonResx_en {
        
        /// <summary>
        ///   Looks up a localized string similar to By using this data party you may view the details and display the constraints of a monitoring job and on this monitoring job you may perform stop/restart, pause/resume and update the paused monitoring flow on the monitoring screenoperations.
        /// </summary>
        public static string Byusingthisdatapartyoumayviewthedetailsanddisplaytheconstraintsofamonitoringjobandonthismonitoringjobyoumayperformstoprestartpauseresumeandupdatethepausedmonitoringflowonthemonitoringscreenoperations {
            get {
                return ResourceManager.GetString("Byusingthisdatapartyoumayviewthedetailsanddisplaytheconstraintsofamonitoringjobandonthismonitoringjobyoumayperformstoprestartpauseresumeandupdatethepausedmonitoringflowonthemonitoringscreenoperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By using this field you can define a new general statement template or update the selected template information.
        /// </summary>
        public static string Byusingthisfieldyoucandefineanewgeneralstatementtemplateorupdatetheselectedtemplateinformation {
            get {
                return ResourceManager.GetString("Byusingthisfieldyoucandefineanewgeneralstatementtemplateorupdatetheselectedtemplateinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By using this field you can make a new voucher record definition or update the information on the selected template.
        /// </summary>
        public static string Byusingthisfieldyoucanmakeanewvoucherrecorddefinitionorupdatetheinformationontheselectedtemplate {
            get {
                return ResourceManager.GetString("Byusingthisfieldyoucanmakeanewvoucherrecorddefinitionorupdatetheinformationontheselectedtemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By using this field you can match the fields in the tables with value keys that you defined above.
        /// </summary>
        public static string Byusingthisfieldyoucanmatchthefieldsinthetableswithvaluekeysthatyoudefinedabove {
            get {
                return ResourceManager.GetString("Byusingthisfieldyoucanmatchthefieldsinthetableswithvaluekeysthatyoudefinedabove", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By using this field you can match the template fields defined in the interface with the fields of the document which shall be created by using templates.
        /// </summary>
        public static string Byusingthisfieldyoucanmatchthetemplatefieldsdefinedintheinterfacewiththefieldsofthedocumentwhichshallbecreatedbyusingtemplates {
            get {
                return ResourceManager.GetString("Byusingthisfieldyoucanmatchthetemplatefieldsdefinedintheinterfacewiththefieldsofthedocumentwhichshallbecreatedbyusingtemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By using this filed you can display a previously defined voucher record templates.
        /// </summary>
        public static string Byusingthisfiledyoucandisplayapreviouslydefinedvoucherrecordtemplates {
            get {
                return ResourceManager.GetString("Byusingthisfiledyoucandisplayapreviouslydefinedvoucherrecordtemplates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By using this filed you can fill the entry info you defined in the chosen template.
        /// </summary>
        public static string Byusingthisfiledyoucanfilltheentryinfoyoudefinedinthechosentemplate {
            get {
                return ResourceManager.GetString("Byusingthisfiledyoucanfilltheentryinfoyoudefinedinthechosentemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to By using this filed you can make entries for the information to be used in template definition.
        /// </summary>
        public static string Byusingthisfiledyoucanmakeentriesfortheinformationtobeusedintemplatedefinition {
            get {
                return ResourceManager.GetString("Byusingthisfiledyoucanmakeentriesfortheinformationtobeusedintemplatedefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cache.
        /// </summary>
        public static string Cache {
            get {
                return ResourceManager.GetString("Cache", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculate the average maturity.
        /// </summary>
        public static string CalculateAverageTerm {
            get {
                return ResourceManager.GetString("CalculateAverageTerm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation.
        /// </summary>
        public static string Calculation {
            get {
                return ResourceManager.GetString("Calculation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation options.
        /// </summary>
        public static string CalculationOptions {
            get {
                return ResourceManager.GetString("CalculationOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation type.
        /// </summary>
        public static string CalculationType {
            get {
                return ResourceManager.GetString("CalculationType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculator.
        /// </summary>
        public static string Calculator {
            get {
                return ResourceManager.GetString("Calculator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calendar.
        /// </summary>
        public static string Calendar {
            get {
                return ResourceManager.GetString("Calendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CAD.
        /// </summary>
        public static string CanadianDollar {
            get {
                return ResourceManager.GetString("CanadianDollar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancels the default settings of the shortcuts.
        /// </summary>
        public static string CancelDefaultShortcutSettings {
            get {
                return ResourceManager.GetString("CancelDefaultShortcutSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancels the new header-footer.
        /// </summary>
        public static string Cancelnewheaderfooter {
            get {
                return ResourceManager.GetString("Cancelnewheaderfooter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel the operation if an error occurs.
        /// </summary>
        public static string CancelOperationifErrorOccurs {
            get {
                return ResourceManager.GetString("CancelOperationifErrorOccurs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Stopping the process.
        /// </summary>
        public static string CancelProcess {
            get {
                return ResourceManager.GetString("CancelProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancels the changes.
        /// </summary>
        public static string Cancelschanges {
            get {
                return ResourceManager.GetString("Cancelschanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancels the selection.
        /// </summary>
        public static string Cancelselection {
            get {
                return ResourceManager.GetString("Cancelselection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel Sharing.
        /// </summary>
        public static string CancelSharing {
            get {
                return ResourceManager.GetString("CancelSharing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancels integration date modification.
        /// </summary>
        public static string Cancelsintegrationdatemodification {
            get {
                return ResourceManager.GetString("Cancelsintegrationdatemodification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancels log deletion.
        /// </summary>
        public static string Cancelslogdeletion {
            get {
                return ResourceManager.GetString("Cancelslogdeletion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancels operation and goes to the screen where the session details are listed.
        /// </summary>
        public static string Cancelsoperationandgoestothescreenwherethesessiondetailsarelisted {
            get {
                return ResourceManager.GetString("Cancelsoperationandgoestothescreenwherethesessiondetailsarelisted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancels operations.
        /// </summary>
        public static string Cancelsoperations {
            get {
                return ResourceManager.GetString("Cancelsoperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel the opetaion.
        /// </summary>
        public static string CancelTheOperation {
            get {
                return ResourceManager.GetString("CancelTheOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can Comment.
        /// </summary>
        public static string CanComment {
            get {
                return ResourceManager.GetString("CanComment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Can Delete.
        /// </summary>
        public static string CanDelete {
            get {
                return ResourceManager.GetString("CanDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File cannot be accessed.
        /// </summary>
        public static string Cannotaccessfile {
            get {
                return ResourceManager.GetString("Cannotaccessfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot be forwarded to the receiver.
        /// </summary>
        public static string Cannotbeforwardedtoreceiver {
            get {
                return ResourceManager.GetString("Cannotbeforwardedtoreceiver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cannot be loaded.
        /// </summary>
        public static string cannotbeloaded {
            get {
                return ResourceManager.GetString("cannotbeloaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot complete the operation.
        /// </summary>
        public static string Cannotcompleteoperation {
            get {
                return ResourceManager.GetString("Cannotcompleteoperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot complete the operations.
        /// </summary>
        public static string Cannotcompleteoperations {
            get {
                return ResourceManager.GetString("Cannotcompleteoperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current user cannot be deleted.
        /// </summary>
        public static string Cannotdeletecurrentuser {
            get {
                return ResourceManager.GetString("Cannotdeletecurrentuser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished Goods Receipt cannot be deleted.
        /// </summary>
        public static string CannotdeleteFinishedGoodsReceipt {
            get {
                return ResourceManager.GetString("CannotdeleteFinishedGoodsReceipt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid visa records cannot be deleted.
        /// </summary>
        public static string Cannotdeletevalidvisarecord {
            get {
                return ResourceManager.GetString("Cannotdeletevalidvisarecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot insert into database.
        /// </summary>
        public static string Cannotinsertintodatabase {
            get {
                return ResourceManager.GetString("Cannotinsertintodatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot login without a PiN code.
        /// </summary>
        public static string CannotloginwithoutaPiNcode {
            get {
                return ResourceManager.GetString("CannotloginwithoutaPiNcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot run query with bank IBAN info left blank.
        /// </summary>
        public static string CannotrunquerywithbankiBANinfoleftblank {
            get {
                return ResourceManager.GetString("CannotrunquerywithbankiBANinfoleftblank", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot save record as a record already exists with the same package type, database name and section value info..
        /// </summary>
        public static string Cannotsaverecordasarecordalreadyexistswiththesamepackagetypedatabasenameandsectionvalueinfo {
            get {
                return ResourceManager.GetString("Cannotsaverecordasarecordalreadyexistswiththesamepackagetypedatabasenameandsectionvalueinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valid visa record values cannot be updated.
        /// </summary>
        public static string Cannotupdatevalidvisarecordvalue {
            get {
                return ResourceManager.GetString("Cannotupdatevalidvisarecordvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Caption.
        /// </summary>
        public static string Caption {
            get {
                return ResourceManager.GetString("Caption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Card Info.
        /// </summary>
        public static string Cardinfo {
            get {
                return ResourceManager.GetString("Cardinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Card Owner.
        /// </summary>
        public static string CardOwner {
            get {
                return ResourceManager.GetString("CardOwner", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Card Owner Information.
        /// </summary>
        public static string CardOwnerinformation {
            get {
                return ResourceManager.GetString("CardOwnerinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Card Serial No.
        /// </summary>
        public static string CardSerialNumber {
            get {
                return ResourceManager.GetString("CardSerialNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot perform transaction since this account has been locked..
        /// </summary>
        public static string Carikilitliolduuiinişlemyapamazsiniz {
            get {
                return ResourceManager.GetString("Carikilitliolduuiinişlemyapamazsiniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cannot perform transaction with this account since cari code is locked or relevant info is void..
        /// </summary>
        public static string CariKodukilitliyadatanimsizişlemyapamazsiniz {
            get {
                return ResourceManager.GetString("CariKodukilitliyadatanimsizişlemyapamazsiniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cascade.
        /// </summary>
        public static string Cascade {
            get {
                return ResourceManager.GetString("Cascade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CaseSensitive.
        /// </summary>
        public static string CaseSensitive {
            get {
                return ResourceManager.GetString("CaseSensitive", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cash.
        /// </summary>
        public static string Cash {
            get {
                return ResourceManager.GetString("Cash", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cash Buy.
        /// </summary>
        public static string CashBuy {
            get {
                return ResourceManager.GetString("CashBuy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cash code not defined.
        /// </summary>
        public static string Cashcodenotdefined {
            get {
                return ResourceManager.GetString("Cashcodenotdefined", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cash is undefined by FX.
        /// </summary>
        public static string CashisnotdefinedwithFX {
            get {
                return ResourceManager.GetString("CashisnotdefinedwithFX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cash Sell.
        /// </summary>
        public static string CashSell {
            get {
                return ResourceManager.GetString("CashSell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Catalog Description.
        /// </summary>
        public static string CatalogDescription {
            get {
                return ResourceManager.GetString("CatalogDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Category Options.
        /// </summary>
        public static string CategoryOptions {
            get {
                return ResourceManager.GetString("CategoryOptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC.
        /// </summary>
        public static string CC {
            get {
                return ResourceManager.GetString("CC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC Mail.
        /// </summary>
        public static string CCMail {
            get {
                return ResourceManager.GetString("CCMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CC Total Operation Amount.
        /// </summary>
        public static string ccTotalOperationAmount {
            get {
                return ResourceManager.GetString("ccTotalOperationAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to C Digit.
        /// </summary>
        public static string CDigit {
            get {
                return ResourceManager.GetString("CDigit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cell Properties.
        /// </summary>
        public static string CellProperties {
            get {
                return ResourceManager.GetString("CellProperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cellular Phone.
        /// </summary>
        public static string CellularPhone {
            get {
                return ResourceManager.GetString("CellularPhone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If the cell in the formula has blank contents, it returns zero. If the cell contains text, the function displays #VALUE! in the formula or formula bar. If the cell contains a logical value, the function returns 0 when the value is TRUE, or 1 when the value is FALSE..
        /// </summary>
        public static string CellWindow {
            get {
                return ResourceManager.GetString("CellWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Celsus.
        /// </summary>
        public static string Celsus {
            get {
                return ResourceManager.GetString("Celsus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Center.
        /// </summary>
        public static string Center {
            get {
                return ResourceManager.GetString("Center", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Center Horizontally.
        /// </summary>
        public static string Centerhorizontally {
            get {
                return ResourceManager.GetString("Centerhorizontally", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Center in Section.
        /// </summary>
        public static string CenterinSelection {
            get {
                return ResourceManager.GetString("CenterinSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Center on Page.
        /// </summary>
        public static string CenterOnPage {
            get {
                return ResourceManager.GetString("CenterOnPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Center Vertically.
        /// </summary>
        public static string Centervertically {
            get {
                return ResourceManager.GetString("Centervertically", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Centre.
        /// </summary>
        public static string Centre {
            get {
                return ResourceManager.GetString("Centre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Certain Days of the Week.
        /// </summary>
        public static string CertainDaysoftheWeek {
            get {
                return ResourceManager.GetString("CertainDaysoftheWeek", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Certified Version.
        /// </summary>
        public static string CertifiedVersion {
            get {
                return ResourceManager.GetString("CertifiedVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change.
        /// </summary>
        public static string Change {
            get {
                return ResourceManager.GetString("Change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change All... Window.
        /// </summary>
        public static string ChangeAllWindow {
            get {
                return ResourceManager.GetString("ChangeAllWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Appearance.
        /// </summary>
        public static string ChangeAppearance {
            get {
                return ResourceManager.GetString("ChangeAppearance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Base Date.
        /// </summary>
        public static string ChangeBaseDate {
            get {
                return ResourceManager.GetString("ChangeBaseDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Company.
        /// </summary>
        public static string ChangeCompany {
            get {
                return ResourceManager.GetString("ChangeCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Data Source.
        /// </summary>
        public static string ChangeDataSource {
            get {
                return ResourceManager.GetString("ChangeDataSource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Date Locking Password.
        /// </summary>
        public static string ChangeDateLockingPassword {
            get {
                return ResourceManager.GetString("ChangeDateLockingPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Password.
        /// </summary>
        public static string ChangePassword {
            get {
                return ResourceManager.GetString("ChangePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Text.
        /// </summary>
        public static string ChangeText {
            get {
                return ResourceManager.GetString("ChangeText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change Theme.
        /// </summary>
        public static string ChangeTheme {
            get {
                return ResourceManager.GetString("ChangeTheme", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change... Window.
        /// </summary>
        public static string ChangeWindow {
            get {
                return ResourceManager.GetString("ChangeWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Character.
        /// </summary>
        public static string Character {
            get {
                return ResourceManager.GetString("Character", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Character Encoding.
        /// </summary>
        public static string CharacterEncoding {
            get {
                return ResourceManager.GetString("CharacterEncoding", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Character given for type end is invalid.
        /// </summary>
        public static string Charactergivenfortypeendisinvalid {
            get {
                return ResourceManager.GetString("Charactergivenfortypeendisinvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Character given for type start is invalid.
        /// </summary>
        public static string Charactergivenfortypestartisinvalid {
            get {
                return ResourceManager.GetString("Charactergivenfortypestartisinvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Character Size.
        /// </summary>
        public static string CharacterSize {
            get {
                return ResourceManager.GetString("CharacterSize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Character Width.
        /// </summary>
        public static string CharacterWidth {
            get {
                return ResourceManager.GetString("CharacterWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to If the cell in the formula has blank contents, it returns zero. If the cell contains text, the function displays #VALUE! in the formula or formula bar. If the cell contains a logical value, the function returns 0 when the value is TRUE, or 1 when the value is FALSE..
        /// </summary>
        public static string CharacterWindow {
            get {
                return ResourceManager.GetString("CharacterWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart Labels.
        /// </summary>
        public static string Chartlabels {
            get {
                return ResourceManager.GetString("Chartlabels", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart Properties.
        /// </summary>
        public static string Chartproperties {
            get {
                return ResourceManager.GetString("Chartproperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart Representation Properties.
        /// </summary>
        public static string Chartrepresentationproperties {
            get {
                return ResourceManager.GetString("Chartrepresentationproperties", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart Type.
        /// </summary>
        public static string Charttype {
            get {
                return ResourceManager.GetString("Charttype", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart Wizard For Reports.
        /// </summary>
        public static string Chartwizardforreports {
            get {
                return ResourceManager.GetString("Chartwizardforreports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check.
        /// </summary>
        public static string Check {
            get {
                return ResourceManager.GetString("Check", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CheckBox.
        /// </summary>
        public static string CheckBox {
            get {
                return ResourceManager.GetString("CheckBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check Collection.
        /// </summary>
        public static string CheckCollection {
            get {
                return ResourceManager.GetString("CheckCollection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check duplicate configurations before save.
        /// </summary>
        public static string Checkduplicateconfigurationsbeforesave {
            get {
                return ResourceManager.GetString("Checkduplicateconfigurationsbeforesave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checked by.
        /// </summary>
        public static string Checkedby {
            get {
                return ResourceManager.GetString("Checkedby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check Null Password on Opening Program.
        /// </summary>
        public static string CheckNullPasswordonOpeningProgram {
            get {
                return ResourceManager.GetString("CheckNullPasswordonOpeningProgram", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check Nulls.
        /// </summary>
        public static string CheckNulls {
            get {
                return ResourceManager.GetString("CheckNulls", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check Payment.
        /// </summary>
        public static string CheckPayment {
            get {
                return ResourceManager.GetString("CheckPayment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Checks the usability of the shortcut.
        /// </summary>
        public static string Checkstheusabilityoftheshortcut {
            get {
                return ResourceManager.GetString("Checkstheusabilityoftheshortcut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the border style and double-click on the border to choose color.
        /// </summary>
        public static string Chooseborderstyleanddoubleclickonbordertochangecolor {
            get {
                return ResourceManager.GetString("Chooseborderstyleanddoubleclickonbordertochangecolor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Choose the permissions you want these users to have.
        /// </summary>
        public static string Choosethepermissionsyouwanttheseuserstohave {
            get {
                return ResourceManager.GetString("Choosethepermissionsyouwanttheseuserstohave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chose valid operation type.
        /// </summary>
        public static string Chosevalidoperationtype {
            get {
                return ResourceManager.GetString("Chosevalidoperationtype", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cities of Turkey.
        /// </summary>
        public static string CitiesofTurkey {
            get {
                return ResourceManager.GetString("CitiesofTurkey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City Code.
        /// </summary>
        public static string CityCode {
            get {
                return ResourceManager.GetString("CityCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to City/Country.
        /// </summary>
        public static string CityCountry {
            get {
                return ResourceManager.GetString("CityCountry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class members.
        /// </summary>
        public static string Classmembers {
            get {
                return ResourceManager.GetString("Classmembers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class Name.
        /// </summary>
        public static string ClassName {
            get {
                return ResourceManager.GetString("ClassName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Class Members.
        /// </summary>
        public static string ClasssMembers {
            get {
                return ResourceManager.GetString("ClasssMembers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear.
        /// </summary>
        public static string Clear {
            get {
                return ResourceManager.GetString("Clear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear All.
        /// </summary>
        public static string ClearAcc {
            get {
                return ResourceManager.GetString("ClearAcc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear all.
        /// </summary>
        public static string ClearAll {
            get {
                return ResourceManager.GetString("ClearAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear all constraints.
        /// </summary>
        public static string ClearallConstraints {
            get {
                return ResourceManager.GetString("ClearallConstraints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear background.
        /// </summary>
        public static string Clearbackground {
            get {
                return ResourceManager.GetString("Clearbackground", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear categories.
        /// </summary>
        public static string ClearCategories {
            get {
                return ResourceManager.GetString("ClearCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clears categories specified for the message.
        /// </summary>
        public static string Clearcategoriesspecifiedformessage {
            get {
                return ResourceManager.GetString("Clearcategoriesspecifiedformessage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear constraints.
        /// </summary>
        public static string ClearConstraints {
            get {
                return ResourceManager.GetString("ClearConstraints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear Login List.
        /// </summary>
        public static string Clearlogin {
            get {
                return ResourceManager.GetString("Clearlogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear Parameters.
        /// </summary>
        public static string ClearParameters {
            get {
                return ResourceManager.GetString("ClearParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clears the existing log-in info and adds the new info to the list and logs in.
        /// </summary>
        public static string Clearsexistinglogininfoaddsnewinfotothelistandlogsin {
            get {
                return ResourceManager.GetString("Clearsexistinglogininfoaddsnewinfotothelistandlogsin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clears the design.
        /// </summary>
        public static string Clearthedesign {
            get {
                return ResourceManager.GetString("Clearthedesign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear Word.
        /// </summary>
        public static string ClearWord {
            get {
                return ResourceManager.GetString("ClearWord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to change message category.
        /// </summary>
        public static string Clicktochangemessagecategory {
            get {
                return ResourceManager.GetString("Clicktochangemessagecategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to change message status.
        /// </summary>
        public static string Clicktochangemessagestatus {
            get {
                return ResourceManager.GetString("Clicktochangemessagestatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to do detailed search.
        /// </summary>
        public static string Clicktododetailedsearch {
            get {
                return ResourceManager.GetString("Clicktododetailedsearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to manually update message list.
        /// </summary>
        public static string Clicktomanuallyupdatemessagelist {
            get {
                return ResourceManager.GetString("Clicktomanuallyupdatemessagelist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to reach report.
        /// </summary>
        public static string Clicktoreachreport {
            get {
                return ResourceManager.GetString("Clicktoreachreport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to reach report list.
        /// </summary>
        public static string Clicktoreachreportlist {
            get {
                return ResourceManager.GetString("Clicktoreachreportlist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to sort messages from first to last.
        /// </summary>
        public static string Clicktosortmessagesfromfirsttolast {
            get {
                return ResourceManager.GetString("Clicktosortmessagesfromfirsttolast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to sort messages from last to first.
        /// </summary>
        public static string Clicktosortmessagesfromlasttofirst {
            get {
                return ResourceManager.GetString("Clicktosortmessagesfromlasttofirst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to start new monitoring.
        /// </summary>
        public static string Clicktostartnewmonitoring {
            get {
                return ResourceManager.GetString("Clicktostartnewmonitoring", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Click to update message list.
        /// </summary>
        public static string Clicktoupdatemessagelist {
            get {
                return ResourceManager.GetString("Clicktoupdatemessagelist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client.
        /// </summary>
        public static string Client {
            get {
                return ResourceManager.GetString("Client", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Client Name.
        /// </summary>
        public static string ClientName {
            get {
                return ResourceManager.GetString("ClientName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close.
        /// </summary>
        public static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close All.
        /// </summary>
        public static string CloseAll {
            get {
                return ResourceManager.GetString("CloseAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closed.
        /// </summary>
        public static string Closed {
            get {
                return ResourceManager.GetString("Closed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closed Date.
        /// </summary>
        public static string ClosedDate {
            get {
                return ResourceManager.GetString("ClosedDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closes the find dialog.
        /// </summary>
        public static string Closesdialog {
            get {
                return ResourceManager.GetString("Closesdialog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closes search field.
        /// </summary>
        public static string Closesearchfield {
            get {
                return ResourceManager.GetString("Closesearchfield", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closes Format Cells Window.
        /// </summary>
        public static string Closesformatcellswindow {
            get {
                return ResourceManager.GetString("Closesformatcellswindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closes the lookup of FX codes .
        /// </summary>
        public static string ClosesFXlookup {
            get {
                return ResourceManager.GetString("ClosesFXlookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closes log lookup.
        /// </summary>
        public static string Closesloglookup {
            get {
                return ResourceManager.GetString("Closesloglookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close Warnings.
        /// </summary>
        public static string CloseWarnings {
            get {
                return ResourceManager.GetString("CloseWarnings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close Window.
        /// </summary>
        public static string CloseWindow {
            get {
                return ResourceManager.GetString("CloseWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closing.
        /// </summary>
        public static string Closing {
            get {
                return ResourceManager.GetString("Closing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closing Reason.
        /// </summary>
        public static string ClosingReason {
            get {
                return ResourceManager.GetString("ClosingReason", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code.
        /// </summary>
        public static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code 1.
        /// </summary>
        public static string Code1 {
            get {
                return ResourceManager.GetString("Code1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code 2.
        /// </summary>
        public static string Code2 {
            get {
                return ResourceManager.GetString("Code2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code 2 Explanation.
        /// </summary>
        public static string Code2Explanation {
            get {
                return ResourceManager.GetString("Code2Explanation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code 2 Lookup.
        /// </summary>
        public static string Code2Lookup {
            get {
                return ResourceManager.GetString("Code2Lookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code 3.
        /// </summary>
        public static string Code3 {
            get {
                return ResourceManager.GetString("Code3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code 3 Explanation.
        /// </summary>
        public static string Code3Explanation {
            get {
                return ResourceManager.GetString("Code3Explanation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code 3 Lookup.
        /// </summary>
        public static string Code3Lookup {
            get {
                return ResourceManager.GetString("Code3Lookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code 4.
        /// </summary>
        public static string Code4 {
            get {
                return ResourceManager.GetString("Code4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code 4 Explanation.
        /// </summary>
        public static string Code4Explanation {
            get {
                return ResourceManager.GetString("Code4Explanation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code 4 Lookup.
        /// </summary>
        public static string Code4Lookup {
            get {
                return ResourceManager.GetString("Code4Lookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code 5.
        /// </summary>
        public static string Code5 {
            get {
                return ResourceManager.GetString("Code5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code 5 Explanation.
        /// </summary>
        public static string Code5Explanation {
            get {
                return ResourceManager.GetString("Code5Explanation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code 5 Lookup.
        /// </summary>
        public static string Code5Lookup {
            get {
                return ResourceManager.GetString("Code5Lookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code Competion.
        /// </summary>
        public static string CodeCompetion {
            get {
                return ResourceManager.GetString("CodeCompetion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code Completion.
        /// </summary>
        public static string CodeCompletion {
            get {
                return ResourceManager.GetString("CodeCompletion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code Content.
        /// </summary>
        public static string CodeContent {
            get {
                return ResourceManager.GetString("CodeContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code Definition.
        /// </summary>
        public static string CodeDefinition {
            get {
                return ResourceManager.GetString("CodeDefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code development.
        /// </summary>
        public static string Codedevelopment {
            get {
                return ResourceManager.GetString("Codedevelopment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code Explanation.
        /// </summary>
        public static string CodeExplanation {
            get {
                return ResourceManager.GetString("CodeExplanation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code, has relational transactions. Record was not deleted!.
        /// </summary>
        public static string CodehasrelationaltransactionsRecordnotdeleted {
            get {
                return ResourceManager.GetString("CodehasrelationaltransactionsRecordnotdeleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code Lookup.
        /// </summary>
        public static string CodeLookup {
            get {
                return ResourceManager.GetString("CodeLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code/Name Window Name.
        /// </summary>
        public static string CodeNameWindowName {
            get {
                return ResourceManager.GetString("CodeNameWindowName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code No.
        /// </summary>
        public static string CodeNo {
            get {
                return ResourceManager.GetString("CodeNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code not found.
        /// </summary>
        public static string Codenotfound {
            get {
                return ResourceManager.GetString("Codenotfound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Code Range.
        /// </summary>
        public static string CodeRange {
            get {
                return ResourceManager.GetString("CodeRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collected.
        /// </summary>
        public static string Collected {
            get {
                return ResourceManager.GetString("Collected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Collective Assignment.
        /// </summary>
        public static string CollectiveAssignment {
            get {
                return ResourceManager.GetString("CollectiveAssignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color Dialog Box.
        /// </summary>
        public static string Colordialogbox {
            get {
                return ResourceManager.GetString("Colordialogbox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Color Distribution.
        /// </summary>
        public static string ColorDistribution {
            get {
                return ResourceManager.GetString("ColorDistribution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Colors.
        /// </summary>
        public static string Colors {
            get {
                return ResourceManager.GetString("Colors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column.
        /// </summary>
        public static string Column {
            get {
                return ResourceManager.GetString("Column", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Chart.
        /// </summary>
        public static string ColumnChart {
            get {
                return ResourceManager.GetString("ColumnChart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column DB Name.
        /// </summary>
        public static string ColumnDBName {
            get {
                return ResourceManager.GetString("ColumnDBName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column information.
        /// </summary>
        public static string Columninformation {
            get {
                return ResourceManager.GetString("Columninformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Name.
        /// </summary>
        public static string ColumnName {
            get {
                return ResourceManager.GetString("ColumnName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column No.
        /// </summary>
        public static string ColumnNo {
            get {
                return ResourceManager.GetString("ColumnNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Numbers.
        /// </summary>
        public static string ColumnNumbers {
            get {
                return ResourceManager.GetString("ColumnNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Columns.
        /// </summary>
        public static string Columns {
            get {
                return ResourceManager.GetString("Columns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Settings.
        /// </summary>
        public static string ColumnSettings {
            get {
                return ResourceManager.GetString("ColumnSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Space.
        /// </summary>
        public static string ColumnSpace {
            get {
                return ResourceManager.GetString("ColumnSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Titles Row.
        /// </summary>
        public static string ColumnTitlesRow {
            get {
                return ResourceManager.GetString("ColumnTitlesRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Type.
        /// </summary>
        public static string ColumnType {
            get {
                return ResourceManager.GetString("ColumnType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Column Width.
        /// </summary>
        public static string ColumnWidth {
            get {
                return ResourceManager.GetString("ColumnWidth", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ComboBox.
        /// </summary>
        public static string ComboBox {
            get {
                return ResourceManager.GetString("ComboBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comment Text.
        /// </summary>
        public static string CommantText {
            get {
                return ResourceManager.GetString("CommantText", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commenting Right.
        /// </summary>
        public static string CommentingRight {
            get {
                return ResourceManager.GetString("CommentingRight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comments.
        /// </summary>
        public static string Comments {
            get {
                return ResourceManager.GetString("Comments", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company.
        /// </summary>
        public static string Company {
            get {
                return ResourceManager.GetString("Company", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company and company detail operations.
        /// </summary>
        public static string Companyandcompanydetailoperations {
            get {
                return ResourceManager.GetString("Companyandcompanydetailoperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company Detail.
        /// </summary>
        public static string CompanyDetail {
            get {
                return ResourceManager.GetString("CompanyDetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company Foreign Exchange Decimal Amount.
        /// </summary>
        public static string CompanyForeignExchangeDecimalAmount {
            get {
                return ResourceManager.GetString("CompanyForeignExchangeDecimalAmount", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company Name.
        /// </summary>
        public static string CompanyName {
            get {
                return ResourceManager.GetString("CompanyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Company Title.
        /// </summary>
        public static string CompanyTitle {
            get {
                return ResourceManager.GetString("CompanyTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Comp Code.
        /// </summary>
        public static string CompCode {
            get {
                return ResourceManager.GetString("CompCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to C# Compile Again.
        /// </summary>
        public static string CompileAgain {
            get {
                return ResourceManager.GetString("CompileAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compile All.
        /// </summary>
        public static string CompileAll {
            get {
                return ResourceManager.GetString("CompileAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complaint.
        /// </summary>
        public static string Complaint {
            get {
                return ResourceManager.GetString("Complaint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed.
        /// </summary>
        public static string Completed {
            get {
                return ResourceManager.GetString("Completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed recording operation.
        /// </summary>
        public static string Completedrecordingoperation {
            get {
                return ResourceManager.GetString("Completedrecordingoperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completed Reports.
        /// </summary>
        public static string CompletedReports {
            get {
                return ResourceManager.GetString("CompletedReports", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Complete Sharing.
        /// </summary>
        public static string CompleteSharing {
            get {
                return ResourceManager.GetString("CompleteSharing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Completion of the password change operation by hitting the OK button.
        /// </summary>
        public static string CompletionofthepasswordchangeoperationbyhittingtheOKbutton {
            get {
                return ResourceManager.GetString("CompletionofthepasswordchangeoperationbyhittingtheOKbutton", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Components including a sign represent programs and their tabs have not been visited yet. You may wait a while as the component opens for the first time..
        /// </summary>
        public static string ComponentsincludingasignrepresentprogramsandtheirtabshavenotbeenvisitedyetYoumaywaitawhileasthecomponentopensforthefirsttime {
            get {
                return ResourceManager.GetString("ComponentsincludingasignrepresentprogramsandtheirtabshavenotbeenvisitedyetYoumaywaitawhileasthecomponentopensforthefirsttime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Component that caused the error.
        /// </summary>
        public static string Componentthatcausedtheerror {
            get {
                return ResourceManager.GetString("Componentthatcausedtheerror", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to COM Port not opened.
        /// </summary>
        public static string COMPortnotopened {
            get {
                return ResourceManager.GetString("COMPortnotopened", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compounded interest calculation.
        /// </summary>
        public static string CompoundedinterestCalculation {
            get {
                return ResourceManager.GetString("CompoundedinterestCalculation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compressed.
        /// </summary>
        public static string Compressed {
            get {
                return ResourceManager.GetString("Compressed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compressed File.
        /// </summary>
        public static string CompressedFile {
            get {
                return ResourceManager.GetString("CompressedFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compulsory.
        /// </summary>
        public static string Compulsory {
            get {
                return ResourceManager.GetString("Compulsory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compulsory card usage in entries.
        /// </summary>
        public static string Compulsorycardusageinentries {
            get {
                return ResourceManager.GetString("Compulsorycardusageinentries", resourceCulture);
            }
        }
    }
}
