namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates {
    using System;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.Routing;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Linq.Expressions;
    using Dorlevel.Framework.Entity;
    using Dorlevel.Framework.Entity.NDS;
    using Dorlevel.Framework.Web;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/Ratio.cshtml")]
    public class Ratio : System.Web.Mvc.WebViewPage<double>
    {
        
        public Ratio()
        {
        }
        public override void Execute()
        {
            

        ViewData["prefix"] = "%";
        ViewData["ndstype"] = NDSType.Money;

Write(Html.Partial("~/Views/Shared/EditorTemplates/Double.cshtml", Model, ViewData)); 


        }
    }
}
