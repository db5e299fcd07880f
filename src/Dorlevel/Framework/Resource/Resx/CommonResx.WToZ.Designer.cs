namespace Dorlevel.Framework.Resource.Resx
{
    public partial class CommonResx
    {

        public static string WhenyouclicktheSafeLogoutbuttonbelowyouwilllogoutoftheDorlevelVisaSecurityapplicationandyourwebsessioninformationwillbeclearedWhenyouwanttoaccessRedCodeyouwillberedirectedtotheloginpagewhereyoucanlogbackin
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WhenyouclicktheSafeLogoutbuttonbelowyouwilllogoutoftheDorlevelVisaSecurityapplic" +
                        "ationandyourwebsessioninformationwillbeclearedWhenyouwanttoaccessRedCodeyouw" +
                        "illberedirectedtotheloginpagewhereyoucanlogbackin", resourceCulture);
            }
        }

        public static string Width
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Width", resourceCulture);
            }
        }

        public static string willbedeleted
        {
            get
            {
                return CommonResx.ResourceManager.GetString("willbedeleted", resourceCulture);
            }
        }

        public static string Window
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Window", resourceCulture);
            }
        }

        public static string Windows
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Windows", resourceCulture);
            }
        }

        public static string WindowsCommunicationFoundationWCF
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WindowsCommunicationFoundationWCF", resourceCulture);
            }
        }

        public static string WindowsWorkflowWF
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WindowsWorkflowWF", resourceCulture);
            }
        }

        public static string WizardDisplay
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WizardDisplay", resourceCulture);
            }
        }

        public static string WordCount
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WordCount", resourceCulture);
            }
        }

        public static string Wordinparenthesis
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Wordinparenthesis", resourceCulture);
            }
        }

        public static string WordML
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WordML", resourceCulture);
            }
        }

        public static string Wordwrap
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Wordwrap", resourceCulture);
            }
        }

        public static string WorkbookName
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WorkbookName", resourceCulture);
            }
        }

        public static string WorkCode
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WorkCode", resourceCulture);
            }
        }

        public static string WorkOrderFilters
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WorkOrderFilters", resourceCulture);
            }
        }

        public static string WorkOrderinterval
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WorkOrderinterval", resourceCulture);
            }
        }

        public static string WorkSheetName
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WorkSheetName", resourceCulture);
            }
        }

        public static string Wraptext
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Wraptext", resourceCulture);
            }
        }

        public static string Writableversion
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Writableversion", resourceCulture);
            }
        }

        public static string WriteReportstoLog
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WriteReportstoLog", resourceCulture);
            }
        }

        public static string WriteScript
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WriteScript", resourceCulture);
            }
        }

        public static string WriteSQL
        {
            get
            {
                return CommonResx.ResourceManager.GetString("WriteSQL", resourceCulture);
            }
        }

        public static string Writeuserfilterstothereportprintout
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Writeuserfilterstothereportprintout", resourceCulture);
            }
        }

        public static string XAxisTitle
        {
            get
            {
                return CommonResx.ResourceManager.GetString("XAxisTitle", resourceCulture);
            }
        }

        public static string XColumnPreferences
        {
            get
            {
                return CommonResx.ResourceManager.GetString("XColumnPreferences", resourceCulture);
            }
        }

        public static string XLS
        {
            get
            {
                return CommonResx.ResourceManager.GetString("XLS", resourceCulture);
            }
        }

        public static string XLSX
        {
            get
            {
                return CommonResx.ResourceManager.GetString("XLSX", resourceCulture);
            }
        }

        public static string XMLFile
        {
            get
            {
                return CommonResx.ResourceManager.GetString("XMLFile", resourceCulture);
            }
        }

        public static string XPS
        {
            get
            {
                return CommonResx.ResourceManager.GetString("XPS", resourceCulture);
            }
        }

        public static string XValue
        {
            get
            {
                return CommonResx.ResourceManager.GetString("XValue", resourceCulture);
            }
        }

        public static string YAxisTitle
        {
            get
            {
                return CommonResx.ResourceManager.GetString("YAxisTitle", resourceCulture);
            }
        }

        public static string YColumnPreferences
        {
            get
            {
                return CommonResx.ResourceManager.GetString("YColumnPreferences", resourceCulture);
            }
        }

        public static string Year
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Year", resourceCulture);
            }
        }

        public static string YearvaluemaybeinvalidUpdate
        {
            get
            {
                return CommonResx.ResourceManager.GetString("YearvaluemaybeinvalidUpdate", resourceCulture);
            }
        }

        public static string Yellow
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Yellow", resourceCulture);
            }
        }

        public static string Yes
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Yes", resourceCulture);
            }
        }

        public static string Yesterday
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Yesterday", resourceCulture);
            }
        }

        public static string YesToAll
        {
            get
            {
                return CommonResx.ResourceManager.GetString("YesToAll", resourceCulture);
            }
        }

        public static string Youareabouttoexitcompleteddocument
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youareabouttoexitcompleteddocument", resourceCulture);
            }
        }

        public static string Youarenotabletousethisoptionasanexactsolutionforyourissuewasfound
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youarenotabletousethisoptionasanexactsolutionforyourissuewasfound", resourceCulture);
            }
        }

        public static string Youarenotconnectedtocompanys
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youarenotconnectedtocompanys", resourceCulture);
            }
        }

        public static string Youcanadjustdisplaysettingsusingthemenu
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcanadjustdisplaysettingsusingthemenu", resourceCulture);
            }
        }

        public static string Youcanchangeyourcurrentpasswordinactiveoperationunit
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcanchangeyourcurrentpasswordinactiveoperationunit", resourceCulture);
            }
        }

        public static string Youcanclickthepagelinksandopentheclickedpageinnewwindowsoyoucanseeifthepageistheoneyouwanttoselectashomepage
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcanclickthepagelinksandopentheclickedpageinnewwindowsoyoucanseeifthepageis" +
                        "theoneyouwanttoselectashomepage", resourceCulture);
            }
        }

        public static string Youcandefinenewstructuringcodesfromhere
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcandefinenewstructuringcodesfromhere", resourceCulture);
            }
        }

        public static string Youcandeleterecordsforyourcurrentbranch
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcandeleterecordsforyourcurrentbranch", resourceCulture);
            }
        }

        public static string Youcanenteryourscriptcodehere
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcanenteryourscriptcodehere", resourceCulture);
            }
        }

        public static string Youcanmonitorstructuringcodecontentfromhere
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcanmonitorstructuringcodecontentfromhere", resourceCulture);
            }
        }

        public static string Youcannotdeletethiscompanyastherearecompanydetailsforit
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcannotdeletethiscompanyastherearecompanydetailsforit", resourceCulture);
            }
        }

        public static string Youcannotdeletethiscompanydetailasthereislogininformationforit
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcannotdeletethiscompanydetailasthereislogininformationforit", resourceCulture);
            }
        }

        public static string Youcannotselectthisasyourhomepageasyoudonothaverightstodisplaythispage
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcannotselectthisasyourhomepageasyoudonothaverightstodisplaythispage", resourceCulture);
            }
        }

        public static string YouCanopenthestructuringwizardfromhere
        {
            get
            {
                return CommonResx.ResourceManager.GetString("YouCanopenthestructuringwizardfromhere", resourceCulture);
            }
        }

        public static string Youcanpushthesavebuttonnexttothepagelinkifyouaresuretoselectandsavethepageasyourhomepage
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcanpushthesavebuttonnexttothepagelinkifyouaresuretoselectandsavethepagea" +
                        "syourhomepage", resourceCulture);
            }
        }

        public static string Youcanselectstructuringcodesfromthislookup
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcanselectstructuringcodesfromthislookup", resourceCulture);
            }
        }

        public static string Youcanselectyourhomepageamongthepageslistedbelowandchangeyourpreviousselection
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcanselectyourhomepageamongthepageslistedbelowandchangeyourpreviousselection" +
                        "", resourceCulture);
            }
        }

        public static string Youcanusehereforadvancedfilters
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcanusehereforadvancedfilters", resourceCulture);
            }
        }

        public static string YoucanusevariableSONUCtoreturnavalue
        {
            get
            {
                return CommonResx.ResourceManager.GetString("YoucanusevariableSONUCtoreturnavalue", resourceCulture);
            }
        }

        public static string Youcanviewandchangekeyboardshortcutkeysettingshere
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcanviewandchangekeyboardshortcutkeysettingshere", resourceCulture);
            }
        }

        public static string YoucanviewandchangesettingsaboutRedcodepagesview
        {
            get
            {
                return CommonResx.ResourceManager.GetString("YoucanviewandchangesettingsaboutRedcodepagesview", resourceCulture);
            }
        }

        public static string Youcanviewdetailinformationaboutthekeykeycombinationyoupressedbelow
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youcanviewdetailinformationaboutthekeykeycombinationyoupressedbelow", resourceCulture);
            }
        }

        public static string YoudidnotselectanyreportsPleaseselectatleastonereportfromthelist
        {
            get
            {
                return CommonResx.ResourceManager.GetString("YoudidnotselectanyreportsPleaseselectatleastonereportfromthelist", resourceCulture);
            }
        }

        public static string Youdonothavefreedataaccessrightsforcompanys
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youdonothavefreedataaccessrightsforcompanys", resourceCulture);
            }
        }

        public static string YoudonothavesufficentprivilegestooperatePleasecontactwiththesystemadministrator
        {
            get
            {
                return CommonResx.ResourceManager.GetString("YoudonothavesufficentprivilegestooperatePleasecontactwiththesystemadministrat" +
                        "or", resourceCulture);
            }
        }

        public static string Youdonthaveextendconnectionrightsincompanys
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youdonthaveextendconnectionrightsincompanys", resourceCulture);
            }
        }

        public static string Youdonthavemodulepermissionsincompanys
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youdonthavemodulepermissionsincompanys", resourceCulture);
            }
        }

        public static string Youhavechangedyourhomepageselection
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youhavechangedyourhomepageselection", resourceCulture);
            }
        }

        public static string Youhavenohomepageselectionyet
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youhavenohomepageselectionyet", resourceCulture);
            }
        }

        public static string Youhaveselectedyourhomepagethatyouwillberedirectedafterlogin
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youhaveselectedyourhomepagethatyouwillberedirectedafterlogin", resourceCulture);
            }
        }

        public static string YouhavesuccessfullyperformedsecurelogoutoperationforRedCodeYoumayclosethebrowserwindowtocompletethelogoutoperationYoujustneedtologbackinusingthelinkbelowtoaccessRedCode
        {
            get
            {
                return CommonResx.ResourceManager.GetString("YouhavesuccessfullyperformedsecurelogoutoperationforRedCodeYoumayclosethebrowser" +
                        "windowtocompletethelogoutoperationYoujustneedtologbackinusingthelinkbelowtoac" +
                        "cessRedCode", resourceCulture);
            }
        }

        public static string Youjustneedtorefreshthepageinorderforthesettingstobeeffectiveonthispage
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youjustneedtorefreshthepageinorderforthesettingstobeeffectiveonthispage", resourceCulture);
            }
        }

        public static string Youmayaccessadditionaloperationsyoumayneedinscreenpartsfromhere
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youmayaccessadditionaloperationsyoumayneedinscreenpartsfromhere", resourceCulture);
            }
        }

        public static string YoumayaccessyourparameterscreensfromthisredirecttreeThescreenselectedfromtheredirecttreewilldisplayontheright
        {
            get
            {
                return CommonResx.ResourceManager.GetString("YoumayaccessyourparameterscreensfromthisredirecttreeThescreenselectedfromthe" +
                        "redirecttreewilldisplayontheright", resourceCulture);
            }
        }

        public static string Youmayperformtheoperationinsidetheselectedpackageormoduleinordertofinalizetheparametersearchoperationfaster
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youmayperformtheoperationinsidetheselectedpackageormoduleinordertofinalizetheparam" +
                        "etersearchoperationfaster", resourceCulture);
            }
        }

        public static string Youmayselectusergrouporeverybodytosharepage
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youmayselectusergrouporeverybodytosharepage", resourceCulture);
            }
        }

        public static string Youmayusethissectiontosharepage
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youmayusethissectiontosharepage", resourceCulture);
            }
        }

        public static string YoumustcloseManualSettlementoperation
        {
            get
            {
                return CommonResx.ResourceManager.GetString("YoumustcloseManualSettlementoperation", resourceCulture);
            }
        }

        public static string Youmustconnecttoacompany
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youmustconnecttoacompany", resourceCulture);
            }
        }

        public static string Youmustentercashcode
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youmustentercashcode", resourceCulture);
            }
        }

        public static string Youmustfirstconnecttoextendcompany
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youmustfirstconnecttoextendcompany", resourceCulture);
            }
        }

        public static string Youmustselectcompanydetailinordertodisplaysessiondetailsandperformsessiondetailoperations
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youmustselectcompanydetailinordertodisplaysessiondetailsandperformsessiondetail" +
                        "operations", resourceCulture);
            }
        }

        public static string Youneedtochangeyourpassword
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youneedtochangeyourpassword", resourceCulture);
            }
        }

        public static string YouroperatorinformationshouldbeupdatedbyNetsisinordertosendSMS
        {
            get
            {
                return CommonResx.ResourceManager.GetString("YouroperatorinformationshouldbeupdatedbyNetsisinordertosendSMS", resourceCulture);
            }
        }

        public static string Yourpageappearancesettingshavebeensuccessfullysaved
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Yourpageappearancesettingshavebeensuccessfullysaved", resourceCulture);
            }
        }

        public static string Yourreportwillcontinuerunninginthebackgroundasitwasnotcompletedwithin30secondsYoumaychecktheresultofthereportfromthereportslist
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Yourreportwillcontinuerunninginthebackgroundasitwasnotcompletedwithin30secondsYo" +
                        "umaychecktheresultofthereportfromthereportslist", resourceCulture);
            }
        }

        public static string Yoursettingsaresuccessfullysavedafteryourshortcutsarecheckedforusability
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Yoursettingsaresuccessfullysavedafteryourshortcutsarecheckedforusability", resourceCulture);
            }
        }

        public static string Yourstatementhaserrors
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Yourstatementhaserrors", resourceCulture);
            }
        }

        public static string Youshouldcontrolintegrationdatebecauseofthechangeoccurredinsystemdate
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youshouldcontrolintegrationdatebecauseofthechangeoccurredinsystemdate", resourceCulture);
            }
        }

        public static string Youshouldenteremailaddressfromuserdefinitions
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youshouldenteremailaddressfromuserdefinitions", resourceCulture);
            }
        }

        public static string Youshoulduse50versionsoastocarryoutonlinebankingtransactions
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youshoulduse50versionsoastocarryoutonlinebankingtransactions", resourceCulture);
            }
        }

        public static string Youwillbedirectedtotheactivemoduleandprogramshelp
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Youwillbedirectedtotheactivemoduleandprogramshelp", resourceCulture);
            }
        }

        public static string zelbasimyap
        {
            get
            {
                return CommonResx.ResourceManager.GetString("zelbasimyap", resourceCulture);
            }
        }

        public static string zelBasimYapilsin
        {
            get
            {
                return CommonResx.ResourceManager.GetString("zelBasimYapilsin", resourceCulture);
            }
        }

        public static string zelKisitlar
        {
            get
            {
                return CommonResx.ResourceManager.GetString("zelKisitlar", resourceCulture);
            }
        }

        public static string zelKisitlarSiralama
        {
            get
            {
                return CommonResx.ResourceManager.GetString("zelKisitlarSiralama", resourceCulture);
            }
        }

        public static string Zoom
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Zoom", resourceCulture);
            }
        }

        public static string Zoomin
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Zoomin", resourceCulture);
            }
        }

        public static string Zoomin00
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Zoomin00", resourceCulture);
            }
        }

        public static string Zoomin200
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Zoomin200", resourceCulture);
            }
        }

        public static string Zoomin25
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Zoomin25", resourceCulture);
            }
        }

        public static string Zoomin300
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Zoomin300", resourceCulture);
            }
        }

        public static string Zoomin400
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Zoomin400", resourceCulture);
            }
        }

        public static string Zoomin50
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Zoomin50", resourceCulture);
            }
        }

        public static string Zoomin500
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Zoomin500", resourceCulture);
            }
        }

        public static string Zoomin600
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Zoomin600", resourceCulture);
            }
        }

        public static string Zoomin75
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Zoomin75", resourceCulture);
            }
        }

        public static string Zoomoperations
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Zoomoperations", resourceCulture);
            }
        }

        public static string Zoomout
        {
            get
            {
                return CommonResx.ResourceManager.GetString("Zoomout", resourceCulture);
            }
        }
    }
}
