using Dorlevel.Framework.Core.Security.Authorization2;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Dorlevel.Framework.Core.Security;
using Dorlevel.Framework.Utils;
using TemplateModel = Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels.TemplateModel;

namespace Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels
{
    /// <summary>
    /// Renders one anchor whose href and onclick depend on ButtonType. Hidden or unauthorized
    /// anchors render as empty markup.
    /// </summary>
    public class TemplateModelAnchor : DisplayTemplateModel
    {
        private ButtonType ButtonType { get; set; }
        public string Url { get; set; }
        public string Target { get; set; }
        public string MethodToExecuteOnClick { get; set; }
        private string ImageUrl { get; set; }
        private string ImageClass { get; set; }
        private string ImageUrlDeciderJs { get; set; }
        public int PopupWidth { get; set; }
        public int PopupHeight { get; set; }
        public string PopupName { get; set; }

        public TemplateModelAnchor(HtmlHelper helper, string text, ButtonType buttonType, string popupName, bool isVisible = true,  string cssClass = null, string imageClass = null, string imageUrl = null, string imageUrlDeciderJs = null) :
            base(helper, string.Empty, text, isVisible, cssClass)
        {
            ButtonType = buttonType;
            ImageUrl = imageUrl;
            ImageClass = imageClass;
            ImageUrlDeciderJs = imageUrlDeciderJs;
            PopupName = popupName;
        }

        public override MvcHtmlString Render()
        {
            if (!IsVisible)
                return new MvcHtmlString("");

            // The access check runs only when a right is set. An unset right means no restriction.
            if (RequiredAccessRight.Assigned() && !NAuthorizer.Authorize(RequiredAccessRight))
                return new MvcHtmlString("");

            string innerImageString;
            // Only one icon is emitted. An icon CSS class wins over an image URL, which wins over
            // the JS-decided image.
            if (ImageClass.Assigned())
                innerImageString = "<i class=\"" + Attr(ImageClass) + "\"></i>";
            else if (ImageUrl.Assigned())
                innerImageString = string.Format("<img src=\"{0}\" border=\"0\" />", Attr(ImageUrl));
            else if (ImageUrlDeciderJs.Assigned())
                innerImageString = "<img src=\"/Content/img/empty.png\" onload=\"" + ImageUrlDeciderJs + "\"/>";
            else
                innerImageString = string.Empty;

            if (DataContent.Assigned() || DataOriginalTitle.Assigned())
            {
                ClassForInnerElement = ClassForInnerElement + " ihavepopover";
            }
            
            var container = "<a class=\"" + Attr(ClassForInnerElement) + "\"";
            if(Target.Assigned())
                container +=" target=\""+Attr(Target)+"\" ";
            if(DataContent.Assigned())
                container +=" data-content=\""+Attr(DataContent)+"\"";
            if (DataOriginalTitle.Assigned())
                container += " data-original-title=\"" + Attr(DataOriginalTitle) + "\"";

            // The link body uses plain HTML encoding. Values placed inside onclick scripts go
            // through JsInAttr instead, because they sit inside a JS string.
            var encodedText = HttpUtility.HtmlEncode(this.Text);

            switch (ButtonType)
            {
                case ButtonType.ModalPopupOpener:
                    // The popup name falls back to Text when PopupName is unset.
                    container = container + "href='javascript:' onclick='return dorlevelUiWindow.open(\"" + JsInAttr(Url) + "\", \"" + JsInAttr(PopupName.Assigned() ? PopupName : Text) + "\");'>" + innerImageString + encodedText + "</a>";
                    break;
                case ButtonType.PopupOpener:
                    container = container + "href='javascript:' onclick='window.open(\"" + JsInAttr(Url) + "\",\"" + JsInAttr(this.Text) + "\",\"width=" + PopupWidth + ",height=" + PopupHeight + "\")'>" + innerImageString + encodedText + "</a>";
                    break;
                case ButtonType.SubmitButton:
                    container = container + "href=\"#\" onclick=\"dorlevelUiWindow.submitAjaxForm(this,'" + JsInAttr(Url) + "',null,null,null);\">" + innerImageString + encodedText + "</a>";
                    break;
                case ButtonType.JavascriptExecuter:
                    container = container + "href=\"#\" onclick=\"" + MethodToExecuteOnClick + "\">" + innerImageString + encodedText + "</a>";
                    break;
                case ButtonType.Link:
                    container = container + "href='" + Attr(Url) + "'>" + innerImageString + encodedText + "</a>";
                    break;
                default:
                    break;
            }

            return new MvcHtmlString(container);
        }

        private static string Attr(string value)
        {
            return HttpUtility.HtmlEncode(value);
        }

        /// <summary>
        /// Order matters here. The browser HTML-decodes the attribute before the script runs, so JS
        /// escaping comes first and HTML encoding last. For example, a double quote becomes \" and
        /// then \&amp;quot;.
        /// </summary>
        private static string JsInAttr(string value)
        {
            return HttpUtility.HtmlEncode(HttpUtility.JavaScriptStringEncode(value));
        }

        /// <summary>
        /// Template rendering reuses the normal markup.
        /// </summary>
        public override MvcHtmlString RenderAsTmpl()
        {
            return Render();
        }

        /// <summary>
        /// An anchor has no editor form, so this always yields empty markup.
        /// </summary>
        public override MvcHtmlString RenderAsEditor()
        {
            return new MvcHtmlString(string.Empty);
        }
    }
}
