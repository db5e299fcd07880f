namespace Dorlevel.Framework.SharedViews.Views.Shared.Document
{
    #line 4 "..\..\Views\Shared\Document\AddDocument.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.Collections.Generic;
    
    #line 5 "..\..\Views\Shared\Document\AddDocument.cshtml"
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Shared\Document\AddDocument.cshtml"
    
    #line default
    #line hidden
    using System.Web;
    
    #line 7 "..\..\Views\Shared\Document\AddDocument.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    using System.Web.Mvc.Ajax;
    
    #line 8 "..\..\Views\Shared\Document\AddDocument.cshtml"
    using System.Web.Mvc.Html;
    
    #line default
    #line hidden
    
    #line 9 "..\..\Views\Shared\Document\AddDocument.cshtml"
    using System.Web.Routing;
    
    #line default
    #line hidden
    using System.Web.UI;
    
    #line 10 "..\..\Views\Shared\Document\AddDocument.cshtml"
    using Dorlevel.Framework.Entity;
    
    #line default
    #line hidden
    using Dorlevel.Framework.Resource;
    
    #line 5 "..\..\Views\Shared\Document\AddDocument.cshtml"
    using Dorlevel.Framework.Web.Mvc;
    
    #line default
    #line hidden
    
    #line 6 "..\..\Views\Shared\Document\AddDocument.cshtml"
    using Dorlevel.Framework.Web.UI;
    
    #line default
    #line hidden
    
    #line 11 "..\..\Views\Shared\Document\AddDocument.cshtml"
    using Telerik.Web.Mvc.UI;
    
    #line default
    #line hidden
    
    #line 12 "..\..\Views\Shared\Document\AddDocument.cshtml"
    using Telerik.Web.Mvc.UI.Fluent;
    
    #line default
    #line hidden
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Document/AddDocument.cshtml")]
    public class AddDocument : System.Web.Mvc.WebViewPage<NDocumentMatchEntity>
    {
        #line hidden

        public AddDocument()
        {
        }
        public override void Execute()
        {
            
            #line 15 "..\..\Views\Shared\Document\AddDocument.cshtml"
  
    var grid = Html.Telerik().Upload()
        .Name("documentAttach")
        .HtmlAttributes(new { @class = "doc-attach" })
        .ClientEvents(c => c.OnSuccess("onSuccess").OnUpload("onUpload").OnRemove("onRemove").OnLoad("onLoad").OnError("onError").OnComplete("onComplete"))
        .Multiple(true)
        .Async(a => a.Save("SaveTemp", (string)ViewBag.Controller).Remove("RemoveTemp", (string)ViewBag.Controller).AutoUpload(true));

            
            #line default
            #line hidden
WriteLiteral("\r\n<script type=\"text/javascript\">\r\n\r\n    var uploadedFiles = [];\r\n    var intervalId = 0;\r\n    var removeFileIndex = -1;\r\n\r\n    function onSuccess(e) {\r\n        var file = {\r\n            fileName: e.response.fileName,\r\n            tempFile: e.response.tempFileName,\r\n            index: e.response.index\r\n        };\r\n        \r\n        if (e.operation == \"upload\") {\r\n            uploadedFiles.push(file);\r\n        }\r\n\r\n        if (e.operation == \"remove\") {\r\n            for (var i = 0; i < uploadedFiles.length; i++) {\r\n                if (i > file.index) {\r\n                    uploadedFiles[i].index = uploadedFiles[i].index - 1;\r\n                }\r\n            }\r\n            uploadedFiles.splice(file.index, 1);\r\n        }\r\n        $(\'#tempFiles\').val(JSON.stringify(uploadedFiles));\r\n    }\r\n\r\n    function onLoad(e) {\r\n        $(\'.doc-attach .t-upload-button span\').text(\'Eklemek istediğiniz dosyaları seçiniz\');\r\n        $(\'.doc-attach .t-dropzone em\').text(\'Eklemek istediğiniz dosyayı buraya sürükleyin\');\r\n        $(\'.doc-attach .t-upload-button\').css(\'width\', \'auto\')\r\n    }\r\n\r\n    function onRemove(e) {\r\n        var fIndex=-1;\r\n        e.data = { tempFiles: JSON.stringify(uploadedFiles), index: removeFileIndex };\r\n        removeFileIndex = -1;\r\n    }\r\n\r\n    function onUpload(e) {\r\n        e.data = { tempFiles: JSON.stringify(uploadedFiles) };\r\n    }\r\n\r\n    function onError(e) {\r\n        removeFileIndex = -1;\r\n    }\r\n\r\n    function onComplete(e) {\r\n        $(\'.t-upload-action\').unbind(\'click\');\r\n        $(\'.t-upload-action\').click(function () {\r\n            var icon = $(this).find(\'.t-icon\');\r\n            if (icon.hasClass(\"t-delete\")) {\r\n                var li = $(this).closest(\'.t-file\');\r\n                removeFileIndex = $(\'li.t-file\').index(li);\r\n            }\r\n        });\r\n    }\r\n\r\n    function checkUploadLoaded() {\r\n        var r = $(\"#documentAttach\").data(\"tUpload\");\r\n        if (r != undefined) {\r\n            var r = $(\"#documentAttach\").data(\"tUpload\");\r\n            r.localization.remove = \'Sil\';\r\n            r.localization.cancel = \'İptal\';\r\n            r.localization.dropFilesHere = \'Eklemek istediğiniz dosyayı buraya sürükleyin\';\r\n            r.localization.select = \'Eklemek istediğiniz dosyaları seçiniz\';\r\n            r.localization.retry = \"Tekrar Deneyin\";\r\n            $(\"#documentAttach\").data(\"tUpload\", r);\r\n            clearInterval(intervalId);\r\n            $(\'.doc-description\').parents(\'.nts-win:first\').attr(\'id\', \'doc-win\');\r\n        }\r\n    }\r\n\r\n    $(document).ready(function ($) {\r\n        intervalId = setInterval(checkUploadLoaded, 500);\r\n        if (\'");
            
            #line 105 "..\..\Views\Shared\Document\AddDocument.cshtml"
                                    Write(ViewBag.ShowDocumentGroup);
            
            #line default
            #line hidden
WriteLiteral("\' == \"False\")\r\n            $(\'#Document_DocumentGroup_Wrapper\').parents(\'tr:first\').hide();\r\n    });\r\n</script>\r\n");

            
            #line 114 "..\..\Views\Shared\Document\AddDocument.cshtml"
 using (Html.BeginAjaxForm())
{

    
            
            #line default
            #line hidden
            
            #line 116 "..\..\Views\Shared\Document\AddDocument.cshtml"
Write(Html.ValidationSummary());

            
            #line default
            #line hidden
            
            #line 117 "..\..\Views\Shared\Document\AddDocument.cshtml"
Write(Html.Hidden("tempFiles", ""));

            
            #line default
            #line hidden
            
            #line 118 "..\..\Views\Shared\Document\AddDocument.cshtml"
Write(Html.HiddenFor(model => model.Id));

            
            #line default
            #line hidden
            
            #line 119 "..\..\Views\Shared\Document\AddDocument.cshtml"
Write(Html.HiddenFor(model => model.DocumentId));

            
            #line default
            #line hidden
            
            #line 120 "..\..\Views\Shared\Document\AddDocument.cshtml"
Write(Html.HiddenFor(model => model.Document.DocumentGroupId));

            
            #line default
            #line hidden
            
            #line 121 "..\..\Views\Shared\Document\AddDocument.cshtml"
Write(Html.Hidden("RealTypes", (string)ViewBag.RealTypes));

            
            #line default
            #line hidden
            
            #line 123 "..\..\Views\Shared\Document\AddDocument.cshtml"
Write(Html.Dorlevel().FormLayout(1, "")
        //grupId
        .EditorFor(model => model.Document.DocumentGroup, false, false, false, 1, 0, null, null, Dorlevel.Framework.Web.UI.Template.LabelFor, null, null, true, true, null, null, null, null, "doc-group", "", null, null, true)
        .NewLine()
        //aciklama
        .EditorFor(model => model.Document.Description, false, false, false, 1, 0, null, null, Dorlevel.Framework.Web.UI.Template.MultilineText, null, null, true, true, null, null, null, null, "doc-description", "", null, null, true)
        //tarih
        .EditorFor(model => model.Document.DocumentDate, false, false, false, 1, 0, null, null, Dorlevel.Framework.Web.UI.Template.LabelFor, null, null, true, true, null, null, null, null, "", "")
        .NewLine().Render());

            
            #line default
            #line hidden
WriteLiteral("    <div>\r\n       ");

            
            #line 134 "..\..\Views\Shared\Document\AddDocument.cshtml"
  Write(grid);

            
            #line default
            #line hidden
WriteLiteral("\r\n    </div>\r\n");

WriteLiteral("    <div class=\"bt-positiner\">\r\n    ");

            
            #line 137 "..\..\Views\Shared\Document\AddDocument.cshtml"
Write(Html.Dorlevel().SaveButton(Url.Action("AddDocument", (string)ViewBag.Controller)));

            
            #line default
            #line hidden
WriteLiteral("\r\n    ");

            
            #line 138 "..\..\Views\Shared\Document\AddDocument.cshtml"
Write(Html.Dorlevel().CustomButton(NLanguageResource.Translate(LangCommon.Cancel), Url.Action("CloseDocument", (string)ViewBag.Controller), null, null, null, null, "bigCancelBtn docCancel", "cancelBtn"));

            
            #line default
            #line hidden
WriteLiteral("\r\n    <div class=\"clear\"></div>\r\n    </div>\r\n");

            
            #line 141 "..\..\Views\Shared\Document\AddDocument.cshtml"
}

            
            #line default
            #line hidden
WriteLiteral("    ");

        }
    }
}
#pragma warning restore 1591
