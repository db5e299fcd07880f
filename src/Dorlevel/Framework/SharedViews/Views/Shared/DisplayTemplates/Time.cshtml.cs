#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.DisplayTemplates
{
    using System;

    using System.Runtime.CompilerServices;

    using Dorlevel.Framework.Web.Mvc;
    
    #line 1 "..\..\Views\_ViewStart.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    
    [global::System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/DisplayTemplates/Time.cshtml")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    public partial class Time : System.Web.Mvc.WebViewPage<System.Nullable<System.DateTime>>
    {
        public Time()
        {
        }
        public override void Execute()
        {
            
            #line 50 "..\..\Views\Shared\DisplayTemplates\Time.cshtml"
Write(((Model == null || Model.Value == System.DateTime.MinValue) ? " " : Model.Value.ToString(this.GetTimePattern())));

#line default
#line hidden

        }
    }
}
#pragma warning restore 1591
