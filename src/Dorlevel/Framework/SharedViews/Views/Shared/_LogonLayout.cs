namespace Dorlevel.Framework.SharedViews.Views.Shared
{
    using System;
    
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Dorlevel.Framework.Scripts;
    using Dorlevel.Framework.Core.Utility;
    using Dorlevel.Framework.Common;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.DTO;
    using Dorlevel.Framework.DTO.Paging;
    using Dorlevel.Framework.AJM.Contracts;
    using Dorlevel.Framework.AJM.Filters;
    using Dorlevel.Framework.SharedServices.Proxy;
    using Dorlevel.Framework.SharedViews.Models;
    using Dorlevel.Framework.Core.Security.Account;
    using Dorlevel.Framework.Security.Services.Proxies;
    using Dorlevel.Framework.Security.Entity;
    using Dorlevel.Framework.Resource;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/_LogonLayout.cshtml")]
    public class LogonLayout : System.Web.Mvc.WebViewPage<dynamic>
    {
        public LogonLayout()
        {
        }
        public override void Execute()
        {
WriteLiteral("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n<head>\r\n    <meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />\r\n    <title>");

      Write(ViewBag.Title);

WriteLiteral("</title>\r\n    <script src=\"");

            Write(Html.NScript(CatalogFW.JQuery));

WriteLiteral("\" type=\"text/javascript\"></script>\r\n    ");

Write(Html.Partial("~/Views/Shared/Logon/_HeaderMeta.cshtml"));

WriteLiteral(@"

    <style type=""text/css"">
        .formcustlbl
        {
        	width: 135px !important;
        }
        .usermsg
        {
        	padding-top: 10px;
        	padding-bottom: 10px;
        }
        #innerPageWide fieldset {
            border: 1px solid #C7CED1;
            border-radius:3px 3px 3px 3px;
            margin: 0 0 20px;
            padding: 20px;
        }
        body {
            background: none repeat scroll 0 0 #F1F2F3 !important;
            overflow-x: hidden;
        }
        .contactBt {
            background: none repeat scroll 0 0 #D10A11;
            border: 1px solid #B0090F;
            border-radius: 5px 5px 5px 5px;
            color: #FFFFFF;
            cursor: pointer;
            height: 26px;
        }
        .form-layout .f {
            padding: 4px 4px 4px 40px !important;
        }
        .form-layout td.l:first-child {
            padding-left: 35px !important;
        }
        a {
            border: 0 none;
            font-size: 100%;
            margin: 0;
            outline: 0 none;
            padding: 0;
            text-decoration: none !important;
        }
        #footerText a {
            text-decoration: underline !important;
        }
        ol, ul {
            list-style: none outside none;
        }
        #netsisimLogo {
            background-position: 0 -429px;
            float: left;
            height: 65px;
            margin-top: 0 !important;
            width: 237px;
        }        
        #header {
            display: block;
            height: 80px !important;
        }
        #container {
            margin: 0 auto;
            width: 960px;
        }
    </style>
</head>
<body>
    <div id=""container"">
        ");

   Write(Html.Partial("~/Views/Shared/Logon/_HeaderNavigator.cshtml"));

WriteLiteral("\r\n        ");

   Write(Html.Partial("~/Views/Shared/Logon/_Menu.cshtml"));

WriteLiteral(@"
        <div id=""innerPage"">
            <div id=""innerPageWide"">
            <div style=""margin-top: 20px;""></div>
                ");

           Write(RenderBody());

WriteLiteral(@"
                <div class=""clear"">
                </div>
            </div>
        </div>
        <div style=""display: block; height: 20px"">
        </div>
        ");

   Write(Html.Partial("~/Views/Shared/Logon/_Footer.cshtml"));

WriteLiteral(@"
        <div style=""clear: both; display: block; height: 10px"">
        </div>
    </div>
</body>
</html>
");

        }
    }
}
#pragma warning restore 1591
