using Dorlevel.Framework.Scripts;

namespace Dorlevel.HR.Scripts
{
    /// <summary>
    /// Each field calls GetCatalogStr once, in declaration order, when the class is first used.
    /// </summary>
    public class HRJSCatalog
    {


        public static NJSString Common = NScriptExtensions.GetCatalogStr("hrcommon");

        // dhtmlx scheduler
        public static NJSString DhtmlxScheduler = NScriptExtensions.GetCatalogStr("dhtmlxscheduler");
        public static NJSString DhtmlxSchedulerMinical = NScriptExtensions.GetCatalogStr("dhtmlxscheduler_minical");
        public static NJSString DhtmlxSchedulerReadonly = NScriptExtensions.GetCatalogStr("dhtmlxscheduler_readonly");
        public static NJSString DhtmlxSchedulerWeekAgenda = NScriptExtensions.GetCatalogStr("dhtmlxscheduler_week_agenda");
        public static NJSString DhtmlxLocale = NScriptExtensions.GetCatalogStr("locale");


        /// <summary>
        /// Keys are passed exactly as written, so the mixed case here differs from the lowercase
        /// keys above.
        /// </summary>
        public static NJSString NtfClient = NScriptExtensions.GetCatalogStr("NtfClient");
        public static NJSString JQuerySignalR = NScriptExtensions.GetCatalogStr("jquery.signalR");
    }
}
