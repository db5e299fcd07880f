namespace Dorlevel.Framework.SharedViews.Views.Shared.DisplayTemplates
{
    #line 1 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\Double.cshtml"
    using System;
    
    #line default
    #line hidden
    using System.ComponentModel.DataAnnotations;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using Dorlevel.Framework;
    using Dorlevel.Framework.Entity.NDS;
    using Dorlevel.Framework.Utils.Extensions;
    using Dorlevel.Framework.Web;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.Cache;

[System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/DisplayTemplates/Double.cshtml")]
    public class Double : System.Web.Mvc.WebViewPage<System.Nullable<double>>
    {
        public Double()
        {
        }
        public override void Execute()
        {
             #line 11 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\Double.cshtml"
              
                var propertyMetaData = this.GetPropertyMetaData();
                var ndsType = ViewData["ndsType"].Assigned() && !((NDSType)ViewData["ndsType"]).Equals(NDSType.None) ? (NDSType)ViewData["ndsType"] : propertyMetaData.NDSType;

            
            #line default
            #line hidden
             #line 15 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\Double.cshtml"
           
            #line default
            #line hidden
            
            #line 15 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\Double.cshtml"
                  
                string percent = "";
                string currency = "";

                if (ndsType != NDSType.Discount && 
                    ndsType != NDSType.Quantity && 
                    ndsType != NDSType.Cost && 
                    ndsType != NDSType.Amount && 
                    ndsType != NDSType.Integer &&
                    ndsType != NDSType.Percentage
                    )
                {
                    currency = " " + ( ViewData["currencyPostFix"] ?? this.GetCurrencySymbol() );
                }

                if (ndsType == NDSType.Percentage)
                {
                    percent = "% ";
                }
            
            #line default
            #line hidden
            
            #line 33 "..\..\..\ASP\.NetFramework4.0\DorleVel.Framework.Mvc\Views\Shared\DisplayTemplates\Double.cshtml"
       Write(Model.HasValue ? percent + this.DecimalToString( Model.Value, ndsType ) + currency : percent + this.DecimalToString( 0, ndsType ) + currency);

            
            #line default
            #line hidden
        }
    }
}
