namespace Dorlevel.Framework.Resource.Resx {
    /// <summary>
    ///   Localized string resources for the application.
    /// </summary>
    public partial class CommonResx_en {

        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youcanusehereforadvancedfilters {
            get {
                return ResourceManager.GetString("Youcanusehereforadvancedfilters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string YoucanusevariableSONUCtoreturnavalue {
            get {
                return ResourceManager.GetString("YoucanusevariableSONUCtoreturnavalue", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youcanviewandchangekeyboardshortcutkeysettingshere {
            get {
                return ResourceManager.GetString("Youcanviewandchangekeyboardshortcutkeysettingshere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string YoucanviewandchangesettingsaboutRedcodepagesview {
            get {
                return ResourceManager.GetString("YoucanviewandchangesettingsaboutRedcodepagesview", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youcanviewdetailinformationaboutthekeykeycombinationyoupressedbelow {
            get {
                return ResourceManager.GetString("Youcanviewdetailinformationaboutthekeykeycombinationyoupressedbelow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string YoudidnotselectanyreportsPleaseselectatleastonereportfromthelist {
            get {
                return ResourceManager.GetString("YoudidnotselectanyreportsPleaseselectatleastonereportfromthelist", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youdonothavefreedataaccessrightsforcompanys {
            get {
                return ResourceManager.GetString("Youdonothavefreedataaccessrightsforcompanys", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string YoudonothavesufficentprivilegestooperatePleasecontactwiththesystemadministrator {
            get {
                return ResourceManager.GetString("YoudonothavesufficentprivilegestooperatePleasecontactwiththesystemadministrator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youdonthaveextendconnectionrightsincompanys {
            get {
                return ResourceManager.GetString("Youdonthaveextendconnectionrightsincompanys", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youdonthavemodulepermissionsincompanys {
            get {
                return ResourceManager.GetString("Youdonthavemodulepermissionsincompanys", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youhavechangedyourhomepageselection {
            get {
                return ResourceManager.GetString("Youhavechangedyourhomepageselection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youhavenohomepageselectionyet {
            get {
                return ResourceManager.GetString("Youhavenohomepageselectionyet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youhaveselectedyourhomepagethatyouwillberedirectedafterlogin {
            get {
                return ResourceManager.GetString("Youhaveselectedyourhomepagethatyouwillberedirectedafterlogin", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string YouhavesuccessfullyperformedsecurelogoutoperationforRedCodeYoumayclosethebrowserwindowtocompletethelogoutoperationYoujustneedtologbackinusingthelinkbelowtoaccessRedCode {
            get {
                return ResourceManager.GetString("YouhavesuccessfullyperformedsecurelogoutoperationforRedCodeYoumayclosethebrowserwindowtocompletethelogoutoperationYoujustneedtologbackinusingthelinkbelowtoaccessRedCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youjustneedtorefreshthepageinorderforthesettingstobeeffectiveonthispage {
            get {
                return ResourceManager.GetString("Youjustneedtorefreshthepageinorderforthesettingstobeeffectiveonthispage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youmayaccessadditionaloperationsyoumayneedinscreenpartsfromhere {
            get {
                return ResourceManager.GetString("Youmayaccessadditionaloperationsyoumayneedinscreenpartsfromhere", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string YoumayaccessyourparameterscreensfromthisredirecttreeThescreenselectedfromtheredirecttreewilldisplayontheright {
            get {
                return ResourceManager.GetString("YoumayaccessyourparameterscreensfromthisredirecttreeThescreenselectedfromtheredirecttreewilldisplayontheright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youmayperformtheoperationinsidetheselectedpackageormoduleinordertofinalizetheparametersearchoperationfaster {
            get {
                return ResourceManager.GetString("Youmayperformtheoperationinsidetheselectedpackageormoduleinordertofinalizetheparametersearchoperationfaster", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youmayselectusergrouporeverybodytosharepage {
            get {
                return ResourceManager.GetString("Youmayselectusergrouporeverybodytosharepage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youmayusethissectiontosharepage {
            get {
                return ResourceManager.GetString("Youmayusethissectiontosharepage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string YoumustcloseManualSettlementoperation {
            get {
                return ResourceManager.GetString("YoumustcloseManualSettlementoperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youmustconnecttoacompany {
            get {
                return ResourceManager.GetString("Youmustconnecttoacompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youmustentercashcode {
            get {
                return ResourceManager.GetString("Youmustentercashcode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youmustfirstconnecttoextendcompany {
            get {
                return ResourceManager.GetString("Youmustfirstconnecttoextendcompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youmustselectcompanydetailinordertodisplaysessiondetailsandperformsessiondetailoperations {
            get {
                return ResourceManager.GetString("Youmustselectcompanydetailinordertodisplaysessiondetailsandperformsessiondetailoperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youneedtochangeyourpassword {
            get {
                return ResourceManager.GetString("Youneedtochangeyourpassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string YouroperatorinformationshouldbeupdatedbyNetsisinordertosendSMS {
            get {
                return ResourceManager.GetString("YouroperatorinformationshouldbeupdatedbyNetsisinordertosendSMS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Yourpageappearancesettingshavebeensuccessfullysaved {
            get {
                return ResourceManager.GetString("Yourpageappearancesettingshavebeensuccessfullysaved", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Yourreportwillcontinuerunninginthebackgroundasitwasnotcompletedwithin30secondsYoumaychecktheresultofthereportfromthereportslist {
            get {
                return ResourceManager.GetString("Yourreportwillcontinuerunninginthebackgroundasitwasnotcompletedwithin30secondsYoumaychecktheresultofthereportfromthereportslist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Yoursettingsaresuccessfullysavedafteryourshortcutsarecheckedforusability {
            get {
                return ResourceManager.GetString("Yoursettingsaresuccessfullysavedafteryourshortcutsarecheckedforusability", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Yourstatementhaserrors {
            get {
                return ResourceManager.GetString("Yourstatementhaserrors", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youshouldcontrolintegrationdatebecauseofthechangeoccurredinsystemdate {
            get {
                return ResourceManager.GetString("Youshouldcontrolintegrationdatebecauseofthechangeoccurredinsystemdate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youshouldenteremailaddressfromuserdefinitions {
            get {
                return ResourceManager.GetString("Youshouldenteremailaddressfromuserdefinitions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youshoulduse50versionsoastocarryoutonlinebankingtransactions {
            get {
                return ResourceManager.GetString("Youshoulduse50versionsoastocarryoutonlinebankingtransactions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Youwillbedirectedtotheactivemoduleandprogramshelp {
            get {
                return ResourceManager.GetString("Youwillbedirectedtotheactivemoduleandprogramshelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string zelbasimyap {
            get {
                return ResourceManager.GetString("zelbasimyap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string zelBasimYapilsin {
            get {
                return ResourceManager.GetString("zelBasimYapilsin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string zelKisitlar {
            get {
                return ResourceManager.GetString("zelKisitlar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string zelKisitlarSiralama {
            get {
                return ResourceManager.GetString("zelKisitlarSiralama", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Zoom {
            get {
                return ResourceManager.GetString("Zoom", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Zoomin {
            get {
                return ResourceManager.GetString("Zoomin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Zoomin00 {
            get {
                return ResourceManager.GetString("Zoomin00", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Zoomin200 {
            get {
                return ResourceManager.GetString("Zoomin200", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Zoomin25 {
            get {
                return ResourceManager.GetString("Zoomin25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Zoomin300 {
            get {
                return ResourceManager.GetString("Zoomin300", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Zoomin400 {
            get {
                return ResourceManager.GetString("Zoomin400", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Zoomin50 {
            get {
                return ResourceManager.GetString("Zoomin50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Zoomin500 {
            get {
                return ResourceManager.GetString("Zoomin500", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Zoomin600 {
            get {
                return ResourceManager.GetString("Zoomin600", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Zoomin75 {
            get {
                return ResourceManager.GetString("Zoomin75", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Zoomoperations {
            get {
                return ResourceManager.GetString("Zoomoperations", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a string value.
        /// </summary>
        public static string Zoomout {
            get {
                return ResourceManager.GetString("Zoomout", resourceCulture);
            }
        }
    }
}
