#pragma warning disable 1591
namespace Dorlevel.Framework.SharedViews.Views.Shared.EditorTemplates
{
    #line hidden
    using System.Data.SqlTypes;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using Telerik.Web.Mvc.UI;
    using Utils;
    using Utils.Extensions;
    using Dorlevel.Framework.Entity;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/EditorTemplates/AjaxComboBox.cshtml")]
    public class AjaxComboBox : System.Web.Mvc.WebViewPage<string>
    {
        public AjaxComboBox()
        {
        }
        public override void Execute()
        {

CodeNameEntity model = new CodeNameEntity();
            model.Code = Model;
            model.Name = "";

            if (ViewData["Code"].Assigned())
            {
                model.Code = ViewData["Code"].ToString();
            }

            if (ViewData["Description"].Assigned())
            {
                model.Description = ViewData["Description"].ToString();
            }

            ViewData["usesinglefield"] = true;
            ViewData["extraclass"] = ((ViewData["extraclass"] ?? "") + " nAutocompleteGoImage");
            Write(Html.Partial("~/Views/Shared/EditorTemplates/NLookupEntity.cshtml", model, ViewData));

        }
    }
}
#pragma warning restore 1591
