#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.DisplayTemplates
{
    #line 1 "..\..\Views\Shared\DisplayTemplates\String.cshtml"
using System;

#line default
#line hidden
    using System.Runtime.CompilerServices;

    using Dorlevel.Framework.Resource;

    using Dorlevel.Framework.Utils.Extensions;

    using Dorlevel.Framework.Web;

    using Dorlevel.Framework.Web.Mvc;
    
    #line 1 "..\..\Views\_ViewStart.cshtml"
    using System.Web.Mvc;
    
    #line default
    #line hidden
    using System.Web.WebPages;
    
    [global::System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/DisplayTemplates/String.cshtml")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    public partial class String : System.Web.Mvc.WebViewPage<dynamic>
    {
        public String()
        {
        }
        public override void Execute()
        {

#line 2 "..\..\Views\Shared\DisplayTemplates\String.cshtml"
            
  
    if (ViewData.ModelMetadata.ModelType.ToType().IsEnum && Model != null)
    {

#line default
#line hidden

#line 5 "..\..\Views\Shared\DisplayTemplates\String.cshtml"
Write(NLanguageResource.Translate((System.Enum)System.Enum.Parse(ViewData.ModelMetadata.ModelType.ToType(), Model.ToString())));

#line default
#line hidden

#line 5 "..\..\Views\Shared\DisplayTemplates\String.cshtml"
                                                                                                                                                                                   
    }
    else
    {
        PageLinkDefinition pageLink = this.GetPageLinkDefinition();
        if (pageLink == null)
        {
            pageLink = this.GetPropertyMetaData().PageLink;
        }

        if (pageLink != null)
        {
            var customData = this.GetPageLinkCustomData();
            if (customData.Assigned())
            {

#line default
#line hidden

#line 16 "..\..\Views\Shared\DisplayTemplates\String.cshtml"
Write(this.NavigationLink(pageLink, customData, (string)Model));

#line default
#line hidden

#line 16 "..\..\Views\Shared\DisplayTemplates\String.cshtml"
                                                          
            }
            else
            {

#line default
#line hidden

#line 19 "..\..\Views\Shared\DisplayTemplates\String.cshtml"
Write(this.NavigationLink(pageLink, (string)Model));

#line default
#line hidden

#line 19 "..\..\Views\Shared\DisplayTemplates\String.cshtml"
                                            
            }
        }
        else
        {
            string navigationUrl = (string)ViewData["navigationUrl"];
            if (navigationUrl.Assigned())
            {

#line default
#line hidden

#line 23 "..\..\Views\Shared\DisplayTemplates\String.cshtml"
Write(this.NavigationLinkByUrl(navigationUrl, (string)Model));

#line default
#line hidden

#line 23 "..\..\Views\Shared\DisplayTemplates\String.cshtml"
                                                      
            }
            else
            {

#line default
#line hidden

#line 26 "..\..\Views\Shared\DisplayTemplates\String.cshtml"
Write(Model);

#line default
#line hidden

#line 26 "..\..\Views\Shared\DisplayTemplates\String.cshtml"
   
            }
        }
    }

#line default
#line hidden

        }
    }
}
#pragma warning restore 1591
