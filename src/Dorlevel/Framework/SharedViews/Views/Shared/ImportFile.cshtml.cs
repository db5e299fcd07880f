namespace Dorlevel.Framework.SharedViews.Views.Shared
{
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    
    #line 8 "..\..\Views\Shared\ImportFile.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    using Dorlevel.Framework.Web.DataImport;
    
    #line 7 "..\..\Views\Shared\ImportFile.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Shared\ImportFile.cshtml"
    using Dorlevel.Framework.Scripts;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Shared\ImportFile.cshtml"
    
    #line default
    #line hidden
    
    #line 10 "..\..\Views\Shared\ImportFile.cshtml"
    using Dorlevel.Framework.Web.Cache;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/ImportFile.cshtml")]
    public class ImportFile : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Web.DataImport.ImportData>
    {
        public ImportFile()
        {
        }
        public override void Execute()
        {


WriteLiteral("<style type=\"text/css\">\r\n    div.fileinputs\r\n    {\r\n        position: relative;\r\n" +
"    }\r\n    \r\n    div.fakefile\r\n    {\r\n        position: absolute;\r\n        top: 0px;\r\n" +
"        left: 0px;\r\n        z-index: 1;\r\n    }\r\n    \r\n    input.file2\r\n    {\r\n        pos" +
"ition: relative;\r\n        text-align: right;\r\n        -moz-opacity: 0;\r\n        fil" +
"ter: alpha(opacity: 0);\r\n        opacity: 0;\r\n        z-index: 2;\r\n        width:" +
" 240px;\r\n        cursor: pointer;\r\n    }\r\n    .uploadFileInput\r\n    {\r\n        width: 2" +
"20px;\r\n        height: 21px;\r\n        float: left;\r\n        -moz-border-radius: 5px;" +
"\r\n        -webkit-border-radius: 5px;\r\n        -webkit-background-clip: padding-b" +
"ox;\r\n        border-radius: 5px;\r\n        border: 1px solid #ccc;\r\n    }\r\n</style>" +
"\r\n<script type=\"text/javascript\">\r\n    var W3CDOM = (document.createElement && docu" +
"ment.getElementsByTagName);\r\n\r\n    function initFileUploads() {\r\n        if (!W3CDO" +
"M) {\r\n            return;\r\n        }\r\n        var x = document.getElementsByTagName" +
"(\'input\');\r\n        for (var i = 0; i < x.length; i++) {\r\n            if (x[i].type !" +
"= \'file\') continue;\r\n            if (x[i].parentNode.className != \'fileinputs\') conti" +
"nue;\r\n            if (x[i].className == \'file2 hidden\') {\r\n                x[i].relate" +
"dElement = document.getElementById(\'newFileInput\');\r\n                x[i].onchange = x" +
"[i].onmouseout = function () {\r\n                    this.relatedElement.value = this.va" +
"lue;\r\n                }\r\n            }\r\n        }\r\n    }\r\n</script>\r\n<div class=\"fileinp" +
"uts\">\r\n    <input type=\"file\" name=\"file\" id=\"file\" class=\"file2 hidden\" onclick=\"initFi" +
"leUploads()\" />\r\n    <div class=\"fakefile\">\r\n        <input id=\"newFileInput\" name=\"newFi" +
"leInput\" class=\"uploadFileInput\" />\r\n        <div class=\"importfileButtonDiv\" />\r\n   " +
" </div>\r\n</div>\r\n");

        }
    }
}
