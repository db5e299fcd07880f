using System;
using System.Globalization;
using System.Web;
using System.Web.Mvc;
using System.Web.Handlers;

namespace Dorlevel.Framework.Scripts
{
    //Do not change member order!!!
    //Add catalog item at the end
    #region Catalog
    public class CatalogFW
    {
        /// <summary>
        /// C# runs static field initializers in the order they are written. So GetCatalogStr is
        /// called once per field, top to bottom, before any field of the class is first used. Any
        /// state that GetCatalogStr builds across calls sees them in this order. Adding a new entry
        /// at the bottom leaves the call position of every existing entry unchanged.
        /// </summary>
        public static NJSString DeployJava = NScriptExtensions.GetCatalogStr("deployJava");
        public static NJSString JQCloud = NScriptExtensions.GetCatalogStr("jqcloud-0.2.4");
        public static NJSString DateJS = NScriptExtensions.GetCatalogStr("datejs");
        public static NJSString JQuery = NScriptExtensions.GetCatalogStr("jquery-1.6.4");
        public static NJSString JQueryMaskedInput = NScriptExtensions.GetCatalogStr("jquery.maskedinput-1.3");
        public static NJSString JQueryGritter = NScriptExtensions.GetCatalogStr("jquery.gritter");
        public static NJSString JQueryJson = NScriptExtensions.GetCatalogStr("jquery.json-2.3");
        public static NJSString JQueryUI = NScriptExtensions.GetCatalogStr("jquery-ui");
        /// <summary>
        /// Read once, when CatalogFW is first touched. The thread that touches it first sets this
        /// value for every later caller, whatever culture their own thread has. The dash is removed
        /// from the culture name, so "en-US" gives "telerik.common.enUS" and "de-DE" gives
        /// "telerik.common.deDE". A culture with no dash, such as "fr", gives "telerik.common.fr".
        /// </summary>
        public static NJSString TelerikCommon = NScriptExtensions.GetCatalogStr("telerik.common." + CultureInfo.CurrentCulture.Name.Replace("-", ""));
        public static NJSString JQueryValidate = NScriptExtensions.GetCatalogStr("jquery.validate");
        public static NJSString TelerikCalendar = NScriptExtensions.GetCatalogStr("telerik.calendar");
        public static NJSString TelerikChart = NScriptExtensions.GetCatalogStr("telerik.chart");
        public static NJSString TelerikCombobox = NScriptExtensions.GetCatalogStr("telerik.combobox");
        public static NJSString TelerikDatepicker = NScriptExtensions.GetCatalogStr("telerik.datepicker");
        public static NJSString TelerikDatetimepicker = NScriptExtensions.GetCatalogStr("telerik.datetimepicker");
        public static NJSString TelerikDragAndDrop = NScriptExtensions.GetCatalogStr("telerik.draganddrop");
        public static NJSString TelerikEditor = NScriptExtensions.GetCatalogStr("telerik.editor");
        public static NJSString TelerikGrid = NScriptExtensions.GetCatalogStr("telerik.grid");
        public static NJSString TelerikGridEditing = NScriptExtensions.GetCatalogStr("telerik.grid.editing");
        public static NJSString TelerikGridFiltering = NScriptExtensions.GetCatalogStr("telerik.grid.filtering");
        public static NJSString TelerikGridGrouping = NScriptExtensions.GetCatalogStr("telerik.grid.grouping");
        public static NJSString TelerikGridReordering = NScriptExtensions.GetCatalogStr("telerik.grid.reordering");
        public static NJSString TelerikGridResizing = NScriptExtensions.GetCatalogStr("telerik.grid.resizing");
        public static NJSString TelerikList = NScriptExtensions.GetCatalogStr("telerik.list");
        public static NJSString TelerikMenu = NScriptExtensions.GetCatalogStr("telerik.menu");
        public static NJSString TelerikTabstrip = NScriptExtensions.GetCatalogStr("telerik.tabstrip");
        public static NJSString TelerikTextbox = NScriptExtensions.GetCatalogStr("telerik.textbox");
        public static NJSString TelerikTreeview = NScriptExtensions.GetCatalogStr("telerik.treeview");
        public static NJSString TelerikUpload = NScriptExtensions.GetCatalogStr("telerik.upload");
        public static NJSString TelerikTimepicker = NScriptExtensions.GetCatalogStr("telerik.timepicker");
        public static NJSString TelerikPanelbar = NScriptExtensions.GetCatalogStr("telerik.panelbar");
        public static NJSString TelerikSplitter = NScriptExtensions.GetCatalogStr("telerik.splitter");
        public static NJSString MSCorLib = NScriptExtensions.GetCatalogStr("mscorlib");
        public static NJSString DorlevelCommon = NScriptExtensions.GetCatalogStr("dorlevel.common");
        public static NJSString DorlevelShortcuts = NScriptExtensions.GetCatalogStr("dorlevel.shortcuts");
        public static NJSString DorlevelUIAutocomplete = NScriptExtensions.GetCatalogStr("dorlevel.ui.autocomplete");
        public static NJSString DorlevelUINumericBox = NScriptExtensions.GetCatalogStr("dorlevel.ui.numericbox");
        public static NJSString DorlevelUIPhoneBox = NScriptExtensions.GetCatalogStr("dorlevel.ui.phonebox");
        public static NJSString DorlevelUICommon = NScriptExtensions.GetCatalogStr("dorlevel.ui.common");
        public static NJSString DorlevelUIWindow = NScriptExtensions.GetCatalogStr("dorlevel.ui.window");
        public static NJSString DorlevelUISearch = NScriptExtensions.GetCatalogStr("dorlevel.ui.search");
        public static NJSString DorlevelUILookup = NScriptExtensions.GetCatalogStr("dorlevel.ui.lookup");
        public static NJSString DorlevelValidation = NScriptExtensions.GetCatalogStr("dorlevel.validation");
        public static NJSString DorlevelTelerikFixes = NScriptExtensions.GetCatalogStr("dorlevel.telerik.fixes");
        public static NJSString JQueryCookie = NScriptExtensions.GetCatalogStr("jquery.cookie");
        public static NJSString JQueryUITableFilter = NScriptExtensions.GetCatalogStr("jquery.uitablefilter");
        public static NJSString JQueryUITableEdit = NScriptExtensions.GetCatalogStr("jquery.uitableedit");
        public static NJSString Base64 = NScriptExtensions.GetCatalogStr("base64");
        public static NJSString Growl = NScriptExtensions.GetCatalogStr("growl");
        public static NJSString Html5 = NScriptExtensions.GetCatalogStr("html5");
        public static NJSString JQueryJSTree = NScriptExtensions.GetCatalogStr("jquery.jstree");
        public static NJSString JQueryMultiSelect = NScriptExtensions.GetCatalogStr("jquery.multiselect");
        public static NJSString JQueryTagCloud = NScriptExtensions.GetCatalogStr("jquery.tagcloud");
        public static NJSString JQueryTinysort = NScriptExtensions.GetCatalogStr("jquery.tinysort");
        public static NJSString JQueryTmpl = NScriptExtensions.GetCatalogStr("jquery.tmpl");
        public static NJSString JQueryUnObtrusive = NScriptExtensions.GetCatalogStr("jquery.unobtrusive-ajax");
        public static NJSString JQueryValidateUnObtrusive = NScriptExtensions.GetCatalogStr("jquery.validate.unobtrusive");
        public static NJSString JQueryGanttView = NScriptExtensions.GetCatalogStr("jquery.ganttView");
        public static NJSString JQueryImgAreaSelect = NScriptExtensions.GetCatalogStr("jquery.imgareaselect");
        public static NJSString JQueryNivoSliderPack = NScriptExtensions.GetCatalogStr("jquery.nivo.slider.pack");
        public static NJSString JQueryProgressbar = NScriptExtensions.GetCatalogStr("jquery.progressbar");
        public static NJSString JQueryVticker = NScriptExtensions.GetCatalogStr("jquery.vticker");
        public static NJSString JsPdf = NScriptExtensions.GetCatalogStr("jspdf");
        /// <summary>
        /// These three names keep their leading capital letters, unlike most names in this list.
        /// They are passed exactly as written.
        /// </summary>
        public static NJSString MicrosoftAjax = NScriptExtensions.GetCatalogStr("MicrosoftAjax");
        public static NJSString MicrosoftMvcAjax = NScriptExtensions.GetCatalogStr("MicrosoftMvcAjax");
        public static NJSString MicrosoftMvcValidation = NScriptExtensions.GetCatalogStr("MicrosoftMvcValidation");
        /// <summary>
        /// "Dorlevel" differs from the lowercase "dorlevel.*" names above only in case and the
        /// missing suffix. Treat it as a separate entry.
        /// </summary>
        public static NJSString Dorlevel = NScriptExtensions.GetCatalogStr("Dorlevel");
        public static NJSString Table2CSV = NScriptExtensions.GetCatalogStr("table2CSV");
        public static NJSString ContextMenu = NScriptExtensions.GetCatalogStr("jquery.contextMenu");
        public static NJSString JQueryBadBrowser = NScriptExtensions.GetCatalogStr("jquery.badBrowser");
        public static NJSString JQueryOrgChart = NScriptExtensions.GetCatalogStr("jquery.jOrgChart");
        public static NJSString DateFormat = NScriptExtensions.GetCatalogStr("dateformat");
        public static NJSString JQueryUiDraggable = NScriptExtensions.GetCatalogStr("jquery.ui.draggable");
        public static NJSString JQueryUiDroppable = NScriptExtensions.GetCatalogStr("jquery.ui.droppable");
        public static NJSString JQueryUiResizable = NScriptExtensions.GetCatalogStr("jquery.ui.resizable");
        public static NJSString JQueryUiSelectable = NScriptExtensions.GetCatalogStr("jquery.ui.selectable");
        public static NJSString JQueryUiSortable = NScriptExtensions.GetCatalogStr("jquery.ui.sortable");
        public static NJSString JQueryEasyUi = NScriptExtensions.GetCatalogStr("jquery.easyui");
        public static NJSString JQueryNiveSlider = NScriptExtensions.GetCatalogStr("jquery.nivo.slider.pack");

        /// <summary>
        /// A nested class has its own type initialization. These fields are filled the first time
        /// Report is touched, not when CatalogFW is. They are also ordered only among themselves,
        /// after whichever CatalogFW calls have already run. Every name here carries the
        /// "Reporting." prefix.
        /// </summary>
        public static class Report
        {
            public static NJSString CodeMirror = NScriptExtensions.GetCatalogStr("Reporting.codemirror");
            public static NJSString PLSql = NScriptExtensions.GetCatalogStr("Reporting.plsql");
            public static NJSString Printing = NScriptExtensions.GetCatalogStr("Reporting.printing");
            public static NJSString Reporting = NScriptExtensions.GetCatalogStr("Reporting.reporting");
        }
    }
    #endregion
}
