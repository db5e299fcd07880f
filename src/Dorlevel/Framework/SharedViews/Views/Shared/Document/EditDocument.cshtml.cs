#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.Document
{
    #line hidden
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.UI;
    
    #line 4 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
    using Dorlevel.Framework.Entity;
    
    #line default
    #line hidden
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.UI;
    using DorlevelMarketplace.Web.UI.RazorParser;
    using Telerik.Web.Mvc.UI;
    
    #line 5 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
    using Telerik.Web.Mvc.UI.Fluent;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Document/EditDocument.cshtml")]
    public class EditDocument : System.Web.Mvc.WebViewPage<Dorlevel.Framework.Entity.NDocumentMatchEntity>
    {
        public EditDocument()
        {
        }
        public override void Execute()
        {
            WriteLiteral("\r\n");

            WriteLiteral("\r\n<script type=\"text/javascript\">\r\n\r\n    var uploadedFiles = [];\r\n    var int" +
"ervalId = 0;\r\n\r\n    function onSuccess(e) {\r\n        uploadedFiles = [];\r\n " +
"       var file = {\r\n            fileName: e.response.fileName,\r\n          " +
"  tempFile: e.response.tempFileName,\r\n            index: e.response.index\r\n " +
"       };\r\n\r\n        if (e.operation == \"upload\") {\r\n            uploadedF" +
"iles.push(file);\r\n            var upload = $(\'#documentAttach\').parents(\'.t-u" +
"pload:first\');\r\n            if (upload.find(\'.t-file\').length > 1)\r\n       " +
"         upload.find(\'.t-file:first\').remove();\r\n        }\r\n\r\n        $(\'#" +
"tempFiles\').val(JSON.stringify(uploadedFiles));\r\n    }\r\n\r\n    function onL" +
"oad(e) {\r\n        $(\'.doc-attach .t-upload-button span\').text(\'Değiştirmek is" +
"tediğiniz dosyayı seçiniz\');\r\n        $(\'.doc-attach .t-dropzone em\').text(\'" +
"Değiştirmek istediğiniz dosyayı buraya sürükleyin\');\r\n        $(\'.doc-attach" +
" .t-upload-button\').css(\'width\', \'auto\')\r\n    }\r\n\r\n    function onUpload(" +
"e) {\r\n        e.data = { tempFiles: JSON.stringify(uploadedFiles) };\r\n    }" +
"\r\n\r\n    function checkUploadLoaded() {\r\n        var r = $(\"#documentAttach" +
"\").data(\"tUpload\");\r\n        if (r != undefined) {\r\n            var r = $(" +
"\"#documentAttach\").data(\"tUpload\");\r\n            r.localization.remove = \'S" +
"il\';\r\n            r.localization.cancel = \'İptal\';\r\n            r.localizat" +
"ion.dropFilesHere = \'Değiştirmek istediğiniz dosyayı buraya sürükleyin\';\r\n   " +
"         r.localization.select = \'Değiştirmek istediğiniz dosyayı seçiniz\';\r\n" +
"            r.localization.retry = \"Tekrar Deneyin\";\r\n            $(\"#docume" +
"ntAttach\").data(\"tUpload\", r);\r\n            clearInterval(intervalId);\r\n     " +
"       $(\'.doc-description\').parents(\'.nts-win:first\').attr(\'id\', \'doc-win\');" +
"\r\n        }\r\n    }\r\n\r\n\r\n    $(document).ready(function ($) {\r\n        inte" +
"rvalId = setInterval(checkUploadLoaded, 500);\r\n        if(\'");

            
            #line 76 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
                 Write(ViewBag.ShowDocumentGroup);

            
            #line default
            #line hidden
            WriteLiteral("\'==\"False\")\r\n            $(\'#Document_DocumentGroup_Wrapper\').parents(\'tr:first" +
"\').hide();\r\n    });\r\n</script>\r\n");

            
            #line 81 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
 using (Html.BeginAjaxForm())
{

            
            #line default
            #line hidden
            
            #line 83 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
Write(Html.ValidationSummary());

            
            #line default
            #line hidden
            
            #line 83 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
                              ;

            
            #line default
            #line hidden
            
            #line 85 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
Write(Html.Hidden("tempFiles", ""))
            
            #line default
            #line hidden
            
            #line 85 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
                                     ;

            
            #line default
            #line hidden
            
            #line 86 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
Write(Html.Hidden("RealTypes", (string)ViewBag.RealTypes))
            
            #line default
            #line hidden
            
            #line 86 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
                                               ;

            
            #line default
            #line hidden
            
            #line 88 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
Write(Html.HiddenFor(model => model.Id));

            
            #line default
            #line hidden
            
            #line 88 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
                                       ;

            
            #line default
            #line hidden
            
            #line 89 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
Write(Html.HiddenFor(model => model.DocumentId));

            
            #line default
            #line hidden
            
            #line 89 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
                                              ;

            
            #line default
            #line hidden
            
            #line 90 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
Write(Html.HiddenFor(model => model.Document.DocumentGroupId));

            
            #line default
            #line hidden
            
            #line 90 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
                                                            ;

            
            #line default
            #line hidden
            
            #line 91 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
Write(Html.HiddenFor(model => model.Document.FileName));

            
            #line default
            #line hidden
            
            #line 91 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
                                                     ;

            
            #line default
            #line hidden
            
            #line 92 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
Write(Html.Dorlevel().FormLayout()
                .EditorFor(model => model.Document.DocumentGroup, false, false, false, 1, 0, null, null, default(Template), null, null, true, true, null, null, null, null, "doc-group", "", null, null, true).NewLine()
                .EditorFor(model=>model.Document.Description, false, false, false, 1, 0, null, null, Template.TextBox, null, null, true, true, null, null, null, null, "doc-description", "", null, null, true).NewLine()
                .DisplayFor(model => model.Document.FileName)
                .EditorFor(model => model.Document.DocumentDate).NewLine()
                .Render())
            
            #line default
            #line hidden
            
            #line 99 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
              ;

            
            #line default
            #line hidden
            WriteLiteral("    <div>\r\n       ");

            
            #line 102 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
Write(Html.Telerik().Upload().Name("documentAttach").HtmlAttributes(new {@class="doc-attach" }).Multiple(false)
                .ClientEvents(c=> { c.OnSuccess("onSuccess").OnUpload("onUpload").OnLoad("onLoad"); })
                .Async(@async => { @async.Save("SaveTempForEdit", (string)ViewBag.Controller).AutoUpload(true); }));

            
            #line default
            #line hidden
            WriteLiteral("\r\n    </div>\r\n");

            WriteLiteral("    <div class=\"bt-positiner\">\r\n    ");

            
            #line 108 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
Write(Html.Dorlevel().SaveButton( Url.Action("EditDocument",(string)ViewBag.Controller)));

            
            #line default
            #line hidden
            WriteLiteral("\r\n    ");

            
            #line 109 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
Write(Html.Dorlevel().CustomButton(NLanguageResource.Translate(LangCommon.Cancel),Url.Action("CloseDocument",(string)ViewBag.Controller),additionalClass: "bigCancelBtn",imageClass: "cancelBtn"));

            
            #line default
            #line hidden
            WriteLiteral("\r\n    <div class=\"clear\"></div>\r\n    </div>\r\n");

            
            #line 105 "..\..\..\Netsis.Framework.Scripts\Views\Shared\Document\EditDocument.cshtml"
}

            
            #line default
            #line hidden
        }
    }
}

#pragma warning restore 1591
