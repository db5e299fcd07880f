using System.Web.Mvc;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.SharedViews.Model.Razor.TemplateModels
{
    public class TemplateModelTextBoxLike : EditorTemplateModel
    {
        public string WaterMark { get; set; }

        /// <summary>
        /// The base always receives true for visibility. The caller's isVisible is applied
        /// afterwards through IsVisible.
        /// </summary>
        public TemplateModelTextBoxLike(HtmlHelper helper, string id, string name, string text, object model,
            bool isInitiallyFocused = false, bool isDisabled = false, bool isVisible = true, string waterMark = null, string methodToExecuteOnChange = null, string cssClass = null)
            : base(helper, typeof(string), name, text, true, true, null)
        {
            Id = id;
            Model = model;
            // "firstFocus" marks the input for initial focus. A null cssClass concatenates as
            // empty.
            ClassForInnerElement = cssClass + (isInitiallyFocused ? " firstFocus" : string.Empty);
            MethodToExecuteOnChange = methodToExecuteOnChange;
            IsDisabled = isDisabled;
            IsVisible = isVisible;
            WaterMark = waterMark;
        }

        public override string TemplateName
        {
            get
            {
                return "Textbox";
            }
        }
    }
}
