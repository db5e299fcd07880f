namespace Dorlevel.Framework.Resource.Resx {
    using System;
    
    
    public partial class CommonResx_en {
        
        /// <summary>
        ///   Looks up a localized string similar to Return Parameter.
        /// </summary>
        public static string ReturnParameter {
            get {
                return ResourceManager.GetString("ReturnParameter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Return to report wizard.
        /// </summary>
        public static string Returnstoreportwizard {
            get {
                return ResourceManager.GetString("Returnstoreportwizard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Retype.
        /// </summary>
        public static string Retype {
            get {
                return ResourceManager.GetString("Retype", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Revenue.
        /// </summary>
        public static string Revenue {
            get {
                return ResourceManager.GetString("Revenue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Reverse record to ledger.
        /// </summary>
        public static string ReverseRecordtoLedger {
            get {
                return ResourceManager.GetString("ReverseRecordtoLedger", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Revoke delete permission to all.
        /// </summary>
        public static string RevokeDeletePermissionToAll {
            get {
                return ResourceManager.GetString("RevokeDeletePermissionToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Revoke insert permission to all.
        /// </summary>
        public static string RevokeinsertPermissionToAll {
            get {
                return ResourceManager.GetString("RevokeinsertPermissionToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Revoke permission from data column.
        /// </summary>
        public static string RevokePermissionFromColumn {
            get {
                return ResourceManager.GetString("RevokePermissionFromColumn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Revoke select permission to all.
        /// </summary>
        public static string RevokeSelectPermissionToAll {
            get {
                return ResourceManager.GetString("RevokeSelectPermissionToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Revoke update permission to all.
        /// </summary>
        public static string RevokeUpdatePermissionToAll {
            get {
                return ResourceManager.GetString("RevokeUpdatePermissionToAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ribbon.
        /// </summary>
        public static string Ribbon {
            get {
                return ResourceManager.GetString("Ribbon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Click.
        /// </summary>
        public static string RightClick {
            get {
                return ResourceManager.GetString("RightClick", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rights.
        /// </summary>
        public static string Rights {
            get {
                return ResourceManager.GetString("Rights", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Right Selection.
        /// </summary>
        public static string RightSelection {
            get {
                return ResourceManager.GetString("RightSelection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rightvalue.
        /// </summary>
        public static string Rightvalue {
            get {
                return ResourceManager.GetString("Rightvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Romanian Leu.
        /// </summary>
        public static string RomanianLeu {
            get {
                return ResourceManager.GetString("RomanianLeu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Root Directory.
        /// </summary>
        public static string RootDirectory {
            get {
                return ResourceManager.GetString("RootDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Round.
        /// </summary>
        public static string Round {
            get {
                return ResourceManager.GetString("Round", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rounding Base.
        /// </summary>
        public static string RoundingBase {
            get {
                return ResourceManager.GetString("RoundingBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Round Type.
        /// </summary>
        public static string RoundType {
            get {
                return ResourceManager.GetString("RoundType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Route Code.
        /// </summary>
        public static string RouteCode {
            get {
                return ResourceManager.GetString("RouteCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Route Explanation.
        /// </summary>
        public static string RouteExplanation {
            get {
                return ResourceManager.GetString("RouteExplanation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row.
        /// </summary>
        public static string Row {
            get {
                return ResourceManager.GetString("Row", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row Based Security.
        /// </summary>
        public static string RowBaseSecurity {
            get {
                return ResourceManager.GetString("RowBaseSecurity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row Based Security Arrangement.
        /// </summary>
        public static string RowBaseSecurityArrangement {
            get {
                return ResourceManager.GetString("RowBaseSecurityArrangement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row Based Security On Reporting.
        /// </summary>
        public static string RowBaseSecurityReport {
            get {
                return ResourceManager.GetString("RowBaseSecurityReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row saved.
        /// </summary>
        public static string RowdSAVED {
            get {
                return ResourceManager.GetString("RowdSAVED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row updated.
        /// </summary>
        public static string RowdUPDATED {
            get {
                return ResourceManager.GetString("RowdUPDATED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row Height.
        /// </summary>
        public static string RowHeight {
            get {
                return ResourceManager.GetString("RowHeight", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row info.
        /// </summary>
        public static string Rowinfo {
            get {
                return ResourceManager.GetString("Rowinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row Numbers.
        /// </summary>
        public static string RowNumbers {
            get {
                return ResourceManager.GetString("RowNumbers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rows available to use.
        /// </summary>
        public static string Rowsavailabletouse {
            get {
                return ResourceManager.GetString("Rowsavailabletouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row Separator.
        /// </summary>
        public static string RowSeparator {
            get {
                return ResourceManager.GetString("RowSeparator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Row Space.
        /// </summary>
        public static string RowSpace {
            get {
                return ResourceManager.GetString("RowSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to RTF.
        /// </summary>
        public static string RTF {
            get {
                return ResourceManager.GetString("RTF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rule Window.
        /// </summary>
        public static string RuleWindow {
            get {
                return ResourceManager.GetString("RuleWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run on set days.
        /// </summary>
        public static string RunDays {
            get {
                return ResourceManager.GetString("RunDays", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run on set months.
        /// </summary>
        public static string RunMonths {
            get {
                return ResourceManager.GetString("RunMonths", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running.
        /// </summary>
        public static string Running {
            get {
                return ResourceManager.GetString("Running", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Running, please wait.
        /// </summary>
        public static string RunningPleasewait {
            get {
                return ResourceManager.GetString("RunningPleasewait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Run Package.
        /// </summary>
        public static string RunPackage {
            get {
                return ResourceManager.GetString("RunPackage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Russia.
        /// </summary>
        public static string Russia {
            get {
                return ResourceManager.GetString("Russia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Russian.
        /// </summary>
        public static string Russian {
            get {
                return ResourceManager.GetString("Russian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Russian Ruble.
        /// </summary>
        public static string RussianRuble {
            get {
                return ResourceManager.GetString("RussianRuble", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SabitKartAcmethodcannotbefound!.
        /// </summary>
        public static string SabitKartAcmethodcannotbefound {
            get {
                return ResourceManager.GetString("SabitKartAcmethodcannotbefound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ser Kopyala.
        /// </summary>
        public static string ŞablonKopyalama {
            get {
                return ResourceManager.GetString("ŞablonKopyalama", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show only active branch sites.
        /// </summary>
        public static string SadeceAktifişyerleriniGster {
            get {
                return ResourceManager.GetString("SadeceAktifişyerleriniGster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your save latest search field values reloaded to screen.
        /// </summary>
        public static string SakladiinizsonnsorgulamadeerleriekranageriyUklendi {
            get {
                return ResourceManager.GetString("SakladiinizsonnsorgulamadeerleriekranageriyUklendi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Your save latest search field values be reloaded to screen. Do want to continue?.
        /// </summary>
        public static string SakladiinizsonnsorgulamadeerleriekranageriyUklenecektirDevametmekistiyormusunuz {
            get {
                return ResourceManager.GetString("SakladiinizsonnsorgulamadeerleriekranageriyUklenecektirDevametmekistiyormusunuz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Salesman.
        /// </summary>
        public static string Salesman {
            get {
                return ResourceManager.GetString("Salesman", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Salesman Code.
        /// </summary>
        public static string SalesRepCode {
            get {
                return ResourceManager.GetString("SalesRepCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sample.
        /// </summary>
        public static string Sample {
            get {
                return ResourceManager.GetString("Sample", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sample Report.
        /// </summary>
        public static string SampleReport {
            get {
                return ResourceManager.GetString("SampleReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Satış Koşulu.
        /// </summary>
        public static string SatişKoşulu {
            get {
                return ResourceManager.GetString("SatişKoşulu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saturday.
        /// </summary>
        public static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saudi Riyal.
        /// </summary>
        public static string SaudiRiyal {
            get {
                return ResourceManager.GetString("SaudiRiyal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save.
        /// </summary>
        public static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save and Print.
        /// </summary>
        public static string SaveAndPrint {
            get {
                return ResourceManager.GetString("SaveAndPrint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save As.
        /// </summary>
        public static string SaveAs {
            get {
                return ResourceManager.GetString("SaveAs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save As Different Name.
        /// </summary>
        public static string SaveAsDifName {
            get {
                return ResourceManager.GetString("SaveAsDifName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save changes.
        /// </summary>
        public static string Savechanges {
            get {
                return ResourceManager.GetString("Savechanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Config and Go Back.
        /// </summary>
        public static string SaveConfigandGoBack {
            get {
                return ResourceManager.GetString("SaveConfigandGoBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Content.
        /// </summary>
        public static string SaveContent {
            get {
                return ResourceManager.GetString("SaveContent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saved.
        /// </summary>
        public static string Saved {
            get {
                return ResourceManager.GetString("Saved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Design.
        /// </summary>
        public static string SaveDesign {
            get {
                return ResourceManager.GetString("SaveDesign", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Doc.
        /// </summary>
        public static string SaveDoc {
            get {
                return ResourceManager.GetString("SaveDoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saved on [date] by [user].
        /// </summary>
        public static string Savedondate0byuser {
            get {
                return ResourceManager.GetString("Savedondate0byuser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save file.
        /// </summary>
        public static string Savefile {
            get {
                return ResourceManager.GetString("Savefile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save initial query.
        /// </summary>
        public static string SaveinitialQuery {
            get {
                return ResourceManager.GetString("SaveinitialQuery", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save / Load Template.
        /// </summary>
        public static string SaveLoadTemplate {
            get {
                return ResourceManager.GetString("SaveLoadTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Parameters.
        /// </summary>
        public static string SaveParameters {
            get {
                return ResourceManager.GetString("SaveParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saves changes.
        /// </summary>
        public static string Saveschanges {
            get {
                return ResourceManager.GetString("Saveschanges", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saves the screen settings.
        /// </summary>
        public static string Savescreensettings {
            get {
                return ResourceManager.GetString("Savescreensettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saves the column setting.
        /// </summary>
        public static string Savethecolumnsetting {
            get {
                return ResourceManager.GetString("Savethecolumnsetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save Updates.
        /// </summary>
        public static string SaveUpdates {
            get {
                return ResourceManager.GetString("SaveUpdates", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Save User Settings.
        /// </summary>
        public static string SaveUserSettings {
            get {
                return ResourceManager.GetString("SaveUserSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving failed.
        /// </summary>
        public static string Savingfailed {
            get {
                return ResourceManager.GetString("Savingfailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving Macro.
        /// </summary>
        public static string SavingMacro {
            get {
                return ResourceManager.GetString("SavingMacro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Saving to database.
        /// </summary>
        public static string Savingtodatabase {
            get {
                return ResourceManager.GetString("Savingtodatabase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Page Font Change.
        /// </summary>
        public static string SayfagrUnUmUnUdeiştir {
            get {
                return ResourceManager.GetString("SayfagrUnUmUnUdeiştir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item List.
        /// </summary>
        public static string SBOM {
            get {
                return ResourceManager.GetString("SBOM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scale.
        /// </summary>
        public static string Scale {
            get {
                return ResourceManager.GetString("Scale", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scaling.
        /// </summary>
        public static string Scaling {
            get {
                return ResourceManager.GetString("Scaling", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Screen Printer.
        /// </summary>
        public static string ScreenPrinter {
            get {
                return ResourceManager.GetString("ScreenPrinter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Screen refresh frequency (seconds).
        /// </summary>
        public static string ScreenRefrechFrequencyseconds {
            get {
                return ResourceManager.GetString("ScreenRefrechFrequencyseconds", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Screen settings.
        /// </summary>
        public static string Screensettings {
            get {
                return ResourceManager.GetString("Screensettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Script.
        /// </summary>
        public static string Script {
            get {
                return ResourceManager.GetString("Script", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Script Defnition.
        /// </summary>
        public static string Scriptdefinition {
            get {
                return ResourceManager.GetString("Scriptdefinition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Scroll up.
        /// </summary>
        public static string ScrollUp {
            get {
                return ResourceManager.GetString("ScrollUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search.
        /// </summary>
        public static string Search {
            get {
                return ResourceManager.GetString("Search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search completed.
        /// </summary>
        public static string Searchcompleted {
            get {
                return ResourceManager.GetString("Searchcompleted", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search from structuring information.
        /// </summary>
        public static string Searchfromstructuringinformation {
            get {
                return ResourceManager.GetString("Searchfromstructuringinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search results.
        /// </summary>
        public static string Searchresults {
            get {
                return ResourceManager.GetString("Searchresults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Specifications.
        /// </summary>
        public static string SearchSpecifications {
            get {
                return ResourceManager.GetString("SearchSpecifications", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Type.
        /// </summary>
        public static string SearchType {
            get {
                return ResourceManager.GetString("SearchType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Window.
        /// </summary>
        public static string SearchWindow {
            get {
                return ResourceManager.GetString("SearchWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search with the code or name.
        /// </summary>
        public static string SearchWithCodeOrName {
            get {
                return ResourceManager.GetString("SearchWithCodeOrName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secure Logout.
        /// </summary>
        public static string SecureLogout {
            get {
                return ResourceManager.GetString("SecureLogout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Secure Logout Page.
        /// </summary>
        public static string SecureLogoutPageForRedcode {
            get {
                return ResourceManager.GetString("SecureLogoutPageForRedcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Security Definitions.
        /// </summary>
        public static string SecurityDefinitions {
            get {
                return ResourceManager.GetString("SecurityDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected style code is already in use. Please selected another style code.
        /// </summary>
        public static string SeilenşablonkodudahancekullanilmişLUtfenbaşkabirşablonkoduseiniz {
            get {
                return ResourceManager.GetString("SeilenşablonkodudahancekullanilmişLUtfenbaşkabirşablonkoduseiniz", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected draft will be deleted. Do you want to continue ?.
        /// </summary>
        public static string SeiliTaslaiSil {
            get {
                return ResourceManager.GetString("SeiliTaslaiSil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tab Properties.
        /// </summary>
        public static string SekmeGrUnUm {
            get {
                return ResourceManager.GetString("SekmeGrUnUm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select.
        /// </summary>
        public static string Select {
            get {
                return ResourceManager.GetString("Select", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a branch site from branch site list.
        /// </summary>
        public static string Selectabranchsitefrombranchsitelist {
            get {
                return ResourceManager.GetString("Selectabranchsitefrombranchsitelist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a company name from Company list.
        /// </summary>
        public static string Selectacompanynamefromcompanylist {
            get {
                return ResourceManager.GetString("Selectacompanynamefromcompanylist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select All.
        /// </summary>
        public static string SelectAll {
            get {
                return ResourceManager.GetString("SelectAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all columns.
        /// </summary>
        public static string Selectallcolumns {
            get {
                return ResourceManager.GetString("Selectallcolumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select all objects from the list.
        /// </summary>
        public static string Selectallobjectsfromlist {
            get {
                return ResourceManager.GetString("Selectallobjectsfromlist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select an entity from the entity list.
        /// </summary>
        public static string Selectanentityfromentitylist {
            get {
                return ResourceManager.GetString("Selectanentityfromentitylist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to At least one field should be selected.
        /// </summary>
        public static string Selectatleastonefield {
            get {
                return ResourceManager.GetString("Selectatleastonefield", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a user from the user list.
        /// </summary>
        public static string Selectauserfromuserlist {
            get {
                return ResourceManager.GetString("Selectauserfromuserlist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the begin date.
        /// </summary>
        public static string Selectbegindate {
            get {
                return ResourceManager.GetString("Selectbegindate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the chart type.
        /// </summary>
        public static string Selectcharttype {
            get {
                return ResourceManager.GetString("Selectcharttype", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the company to extend.
        /// </summary>
        public static string Selectcompanytodetailto {
            get {
                return ResourceManager.GetString("Selectcompanytodetailto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select a defined user.
        /// </summary>
        public static string Selectdefineduser {
            get {
                return ResourceManager.GetString("Selectdefineduser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Fields.
        /// </summary>
        public static string Selected {
            get {
                return ResourceManager.GetString("Selected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to the selected company not defined incorrectly.
        /// </summary>
        public static string Selectedcompanynotdefinedcorrectly {
            get {
                return ResourceManager.GetString("Selectedcompanynotdefinedcorrectly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The entity you selected is not defined correctly.
        /// </summary>
        public static string Selectedentitynotdefinedcorrectly {
            get {
                return ResourceManager.GetString("Selectedentitynotdefinedcorrectly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected Fields.
        /// </summary>
        public static string SelectedFields {
            get {
                return ResourceManager.GetString("SelectedFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the end date.
        /// </summary>
        public static string Selectenddate {
            get {
                return ResourceManager.GetString("Selectenddate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selective.
        /// </summary>
        public static string Selective {
            get {
                return ResourceManager.GetString("Selective", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select message list update option.
        /// </summary>
        public static string Selectmessagelistupdateoption {
            get {
                return ResourceManager.GetString("Selectmessagelistupdateoption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the message to display from the list.
        /// </summary>
        public static string Selectmessagetodisplayfromthelist {
            get {
                return ResourceManager.GetString("Selectmessagetodisplayfromthelist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the picture from the file.
        /// </summary>
        public static string Selectpicturefromfile {
            get {
                return ResourceManager.GetString("Selectpicturefromfile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the record to delete.
        /// </summary>
        public static string Selectrecordtodelete {
            get {
                return ResourceManager.GetString("Selectrecordtodelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the record you want to update.
        /// </summary>
        public static string Selectrecordyouwanttoupdate {
            get {
                return ResourceManager.GetString("Selectrecordyouwanttoupdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SELECT SQL statement can be entered here.
        /// </summary>
        public static string SelectSQLstatementcanbeenteredhere {
            get {
                return ResourceManager.GetString("SelectSQLstatementcanbeenteredhere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select the reports you want to get from the list below.
        /// </summary>
        public static string Selectthereportsyouwanttogetfromthelistbelow {
            get {
                return ResourceManager.GetString("Selectthereportsyouwanttogetfromthelistbelow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select time interval to automatically update message list.
        /// </summary>
        public static string Selecttimeintervaltoautomaticallyupdatemessagelist {
            get {
                return ResourceManager.GetString("Selecttimeintervaltoautomaticallyupdatemessagelist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select users&apos; groups or everyone to share the report with.
        /// </summary>
        public static string Selectusersgroupsoreveryonetosharethereportwith {
            get {
                return ResourceManager.GetString("Selectusersgroupsoreveryonetosharethereportwith", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sell.
        /// </summary>
        public static string Sell {
            get {
                return ResourceManager.GetString("Sell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Date.
        /// </summary>
        public static string SendDate {
            get {
                return ResourceManager.GetString("SendDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send EMail.
        /// </summary>
        public static string SendEMail {
            get {
                return ResourceManager.GetString("SendEMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender e-Mail.
        /// </summary>
        public static string SenderAddress {
            get {
                return ResourceManager.GetString("SenderAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sender Name.
        /// </summary>
        public static string SenderName {
            get {
                return ResourceManager.GetString("SenderName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sending Date.
        /// </summary>
        public static string SendingDate {
            get {
                return ResourceManager.GetString("SendingDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sending e-Mail.
        /// </summary>
        public static string SendingEMail {
            get {
                return ResourceManager.GetString("SendingEMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sending e-Mail failed.
        /// </summary>
        public static string SendingEMailfailed {
            get {
                return ResourceManager.GetString("SendingEMailfailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e-Mails are added to sending queue. The e-mails being sent in the queue will be shown in the screen.
        /// </summary>
        public static string SendingEMailsinqueue {
            get {
                return ResourceManager.GetString("SendingEMailsinqueue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sending multiple e-Mails.
        /// </summary>
        public static string SendingMultiEMail {
            get {
                return ResourceManager.GetString("SendingMultiEMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sending multiple SMS.
        /// </summary>
        public static string SendingMultiSMS {
            get {
                return ResourceManager.GetString("SendingMultiSMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send It.
        /// </summary>
        public static string Sendit {
            get {
                return ResourceManager.GetString("Sendit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Mail.
        /// </summary>
        public static string SendMail {
            get {
                return ResourceManager.GetString("SendMail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send Message.
        /// </summary>
        public static string SendMessages {
            get {
                return ResourceManager.GetString("SendMessages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send to Back.
        /// </summary>
        public static string SendtoBack {
            get {
                return ResourceManager.GetString("SendtoBack", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sent.
        /// </summary>
        public static string Sent {
            get {
                return ResourceManager.GetString("Sent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sent to DORLEVEL.
        /// </summary>
        public static string SenttoDorlevel {
            get {
                return ResourceManager.GetString("SenttoDorlevel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Separator.
        /// </summary>
        public static string Separator {
            get {
                return ResourceManager.GetString("Separator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to September.
        /// </summary>
        public static string September {
            get {
                return ResourceManager.GetString("September", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequence.
        /// </summary>
        public static string Seq {
            get {
                return ResourceManager.GetString("Seq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequence No.
        /// </summary>
        public static string SeqNo {
            get {
                return ResourceManager.GetString("SeqNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sequence No.
        /// </summary>
        public static string SequenceNo {
            get {
                return ResourceManager.GetString("SequenceNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Code.
        /// </summary>
        public static string SerialCode {
            get {
                return ResourceManager.GetString("SerialCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Entry.
        /// </summary>
        public static string SerialEntry {
            get {
                return ResourceManager.GetString("SerialEntry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Modification.
        /// </summary>
        public static string SerialModification {
            get {
                return ResourceManager.GetString("SerialModification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial No.
        /// </summary>
        public static string SerialNo {
            get {
                return ResourceManager.GetString("SerialNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial No 2.
        /// </summary>
        public static string SerialNo2 {
            get {
                return ResourceManager.GetString("SerialNo2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Records.
        /// </summary>
        public static string SerialRecords {
            get {
                return ResourceManager.GetString("SerialRecords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Serial Tracking.
        /// </summary>
        public static string SerialTrackingLookup {
            get {
                return ResourceManager.GetString("SerialTrackingLookup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Series.
        /// </summary>
        public static string Series {
            get {
                return ResourceManager.GetString("Series", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Series Follow Up.
        /// </summary>
        public static string SeriesFollowup {
            get {
                return ResourceManager.GetString("SeriesFollowup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Series not entered before.
        /// </summary>
        public static string Seriesnotenteredbefore {
            get {
                return ResourceManager.GetString("Seriesnotenteredbefore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Series Number.
        /// </summary>
        public static string SeriesNumber {
            get {
                return ResourceManager.GetString("SeriesNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Series Qty.
        /// </summary>
        public static string SeriesQty {
            get {
                return ResourceManager.GetString("SeriesQty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server Name.
        /// </summary>
        public static string ServerName {
            get {
                return ResourceManager.GetString("ServerName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Information.
        /// </summary>
        public static string Serviceinfo {
            get {
                return ResourceManager.GetString("Serviceinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Service Name.
        /// </summary>
        public static string ServiceName {
            get {
                return ResourceManager.GetString("ServiceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Services.
        /// </summary>
        public static string Services {
            get {
                return ResourceManager.GetString("Services", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session.
        /// </summary>
        public static string Session {
            get {
                return ResourceManager.GetString("Session", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session Information.
        /// </summary>
        public static string Sessioninfo {
            get {
                return ResourceManager.GetString("Sessioninfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session Name.
        /// </summary>
        public static string SessionName {
            get {
                return ResourceManager.GetString("SessionName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Session No.
        /// </summary>
        public static string SessionNo {
            get {
                return ResourceManager.GetString("SessionNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Set Default Shortcut Settings.
        /// </summary>
        public static string SetDefaultShortcutSettings {
            get {
                return ResourceManager.GetString("SetDefaultShortcutSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings.
        /// </summary>
        public static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Settings Title Columns.
        /// </summary>
        public static string Settingtitlecolumns {
            get {
                return ResourceManager.GetString("Settingtitlecolumns", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Share.
        /// </summary>
        public static string Share {
            get {
                return ResourceManager.GetString("Share", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shared Directory.
        /// </summary>
        public static string SharedDirectory {
            get {
                return ResourceManager.GetString("SharedDirectory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Share Report.
        /// </summary>
        public static string ShareReport {
            get {
                return ResourceManager.GetString("ShareReport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sharing Date.
        /// </summary>
        public static string SharingDate {
            get {
                return ResourceManager.GetString("SharingDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shift Down.
        /// </summary>
        public static string ShiftDown {
            get {
                return ResourceManager.GetString("ShiftDown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to shint.
        /// </summary>
        public static string shint {
            get {
                return ResourceManager.GetString("shint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shortcut Name.
        /// </summary>
        public static string ShortcutName {
            get {
                return ResourceManager.GetString("ShortcutName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shortcuts.
        /// </summary>
        public static string Shortcuts {
            get {
                return ResourceManager.GetString("Shortcuts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ShortcutSettings.
        /// </summary>
        public static string ShortcutSettings {
            get {
                return ResourceManager.GetString("ShortcutSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to should be.
        /// </summary>
        public static string shouldbe {
            get {
                return ResourceManager.GetString("shouldbe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show.
        /// </summary>
        public static string Show {
            get {
                return ResourceManager.GetString("Show", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show all messages.
        /// </summary>
        public static string Showallmessages {
            get {
                return ResourceManager.GetString("Showallmessages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show auxiliary line.
        /// </summary>
        public static string Showauxiliaryline {
            get {
                return ResourceManager.GetString("Showauxiliaryline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show default value.
        /// </summary>
        public static string Showdefaultvalue {
            get {
                return ResourceManager.GetString("Showdefaultvalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show / Hide Borders.
        /// </summary>
        public static string ShowHideBorders {
            get {
                return ResourceManager.GetString("ShowHideBorders", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show / Hide Layout.
        /// </summary>
        public static string ShowHideLayout {
            get {
                return ResourceManager.GetString("ShowHideLayout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Showing [0] records of [1] (total).
        /// </summary>
        public static string ShowingNRecordsOfTotal {
            get {
                return ResourceManager.GetString("ShowingNRecordsOfTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show in report.
        /// </summary>
        public static string Showinreport {
            get {
                return ResourceManager.GetString("Showinreport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Map.
        /// </summary>
        public static string ShowMap {
            get {
                return ResourceManager.GetString("ShowMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Map from Satellite.
        /// </summary>
        public static string Showmapfromsatellite {
            get {
                return ResourceManager.GetString("Showmapfromsatellite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Picture from Map.
        /// </summary>
        public static string ShowPicturefromMap {
            get {
                return ResourceManager.GetString("ShowPicturefromMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Picture from Satellite.
        /// </summary>
        public static string ShowPicturefromsatellite {
            get {
                return ResourceManager.GetString("ShowPicturefromsatellite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show read messages.
        /// </summary>
        public static string Showreadmessages {
            get {
                return ResourceManager.GetString("Showreadmessages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show Sum At Report End.
        /// </summary>
        public static string ShowSumAtReportEnd {
            get {
                return ResourceManager.GetString("ShowSumAtReportEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show the description parts of the DGroup components in all pages.
        /// </summary>
        public static string ShowthedescriptionpartsoftheDGroupcomponentsinallpages {
            get {
                return ResourceManager.GetString("ShowthedescriptionpartsoftheDGroupcomponentsinallpages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show the theme header part (the part with Redcode logo) on top of all pages.
        /// </summary>
        public static string ShowthethemeheaderpartthepartwithRedcodelogoontopofallpages {
            get {
                return ResourceManager.GetString("ShowthethemeheaderpartthepartwithRedcodelogoontopofallpages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show title.
        /// </summary>
        public static string Showtitle {
            get {
                return ResourceManager.GetString("Showtitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Show unread messages.
        /// </summary>
        public static string Showunreadmessages {
            get {
                return ResourceManager.GetString("Showunreadmessages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Shrink.
        /// </summary>
        public static string Shrink {
            get {
                return ResourceManager.GetString("Shrink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Employee No.
        /// </summary>
        public static string SicilNo {
            get {
                return ResourceManager.GetString("SicilNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signature image:.
        /// </summary>
        public static string Signature {
            get {
                return ResourceManager.GetString("Signature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File name to be singed.
        /// </summary>
        public static string Signedfilename {
            get {
                return ResourceManager.GetString("Signedfilename", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name of the signed file to be saved.
        /// </summary>
        public static string Signedfilenametobesaved {
            get {
                return ResourceManager.GetString("Signedfilenametobesaved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signer Information.
        /// </summary>
        public static string Signerinfo {
            get {
                return ResourceManager.GetString("Signerinfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sign File.
        /// </summary>
        public static string SignFile {
            get {
                return ResourceManager.GetString("SignFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wizard Group Properties.
        /// </summary>
        public static string SihirbazGrUnUm {
            get {
                return ResourceManager.GetString("SihirbazGrUnUm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single.
        /// </summary>
        public static string Single {
            get {
                return ResourceManager.GetString("Single", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single alphanumeric characters cannot be used as shortcuts..
        /// </summary>
        public static string Singlealphanumericcharacterscannotbeusedasshortcuts {
            get {
                return ResourceManager.GetString("Singlealphanumericcharacterscannotbeusedasshortcuts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A single field must be selected. Alphanumeric result must be returned in your statement.
        /// </summary>
        public static string Singlefieldmustbeselectedalphanumericresultmustbereturnedinyourstatement {
            get {
                return ResourceManager.GetString("Singlefieldmustbeselectedalphanumericresultmustbereturnedinyourstatement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A single field must be selected. Numeric result must be returned in your statement.
        /// </summary>
        public static string Singlefieldmustbeselectednumericresultmustbereturnedinyourstatement {
            get {
                return ResourceManager.GetString("Singlefieldmustbeselectednumericresultmustbereturnedinyourstatement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Single numeric characters cannot be used as shortcuts.
        /// </summary>
        public static string Singlenumericcharacterscannotbeusedasshortcuts {
            get {
                return ResourceManager.GetString("Singlenumericcharacterscannotbeusedasshortcuts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Branch Code.
        /// </summary>
        public static string SiteCode {
            get {
                return ResourceManager.GetString("SiteCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Branch Site Filter Definitions.
        /// </summary>
        public static string SiteFilterDefinitions {
            get {
                return ResourceManager.GetString("SiteFilterDefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Size/Byte.
        /// </summary>
        public static string SizeByte {
            get {
                return ResourceManager.GetString("SizeByte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smaller.
        /// </summary>
        public static string Smaller {
            get {
                return ResourceManager.GetString("Smaller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Smart Search.
        /// </summary>
        public static string SmartSearch {
            get {
                return ResourceManager.GetString("SmartSearch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS.
        /// </summary>
        public static string SMS {
            get {
                return ResourceManager.GetString("SMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS Application Exists.
        /// </summary>
        public static string SMSApplicationExists {
            get {
                return ResourceManager.GetString("SMSApplicationExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMS Parameters.
        /// </summary>
        public static string SMSParameters {
            get {
                return ResourceManager.GetString("SMSParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Solution.
        /// </summary>
        public static string Solution {
            get {
                return ResourceManager.GetString("Solution", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Some records of this slip are not in the portfolio or their last status are not pending.
        /// </summary>
        public static string somerecordsofthissliparenotinportfolioortheirlaststatusarenotpending {
            get {
                return ResourceManager.GetString("somerecordsofthissliparenotinportfolioortheirlaststatusarenotpending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SON.
        /// </summary>
        public static string SON {
            get {
                return ResourceManager.GetString("SON", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort.
        /// </summary>
        public static string Sort {
            get {
                return ResourceManager.GetString("Sort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort by.
        /// </summary>
        public static string SortBy {
            get {
                return ResourceManager.GetString("SortBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort by Date.
        /// </summary>
        public static string SortbyDate {
            get {
                return ResourceManager.GetString("SortbyDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort Change Title Field.
        /// </summary>
        public static string SortChangeTitleField {
            get {
                return ResourceManager.GetString("SortChangeTitleField", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort Fields.
        /// </summary>
        public static string SortFields {
            get {
                return ResourceManager.GetString("SortFields", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort first to last.
        /// </summary>
        public static string Sortfirsttolast {
            get {
                return ResourceManager.GetString("Sortfirsttolast", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort last to first.
        /// </summary>
        public static string Sortlasttofirst {
            get {
                return ResourceManager.GetString("Sortlasttofirst", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sort options.
        /// </summary>
        public static string Sortoptions {
            get {
                return ResourceManager.GetString("Sortoptions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Date.
        /// </summary>
        public static string SourceDate {
            get {
                return ResourceManager.GetString("SourceDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source File Name.
        /// </summary>
        public static string SourceFileName {
            get {
                return ResourceManager.GetString("SourceFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Information.
        /// </summary>
        public static string Sourceinformation {
            get {
                return ResourceManager.GetString("Sourceinformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source Language.
        /// </summary>
        public static string SourceLanguage {
            get {
                return ResourceManager.GetString("SourceLanguage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Source reading error..
        /// </summary>
        public static string Sourcereadingerror {
            get {
                return ResourceManager.GetString("Sourcereadingerror", resourceCulture);
            }
        }
    }
}
