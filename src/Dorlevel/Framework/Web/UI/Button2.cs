using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web.UI
{
    /// <summary>
    /// One toolbar item rendered as an li containing a link. The popup size defaults to 500x300
    /// unless a builder sets it.
    /// </summary>
    public class Button2 : IRenderable
    {
        public string Text { get; set; }

        public string ImageUrl { get; set; }

        public string Action { get; set; }

        public string CssClass { get; set; }

        public string ImageClass { get; set; }

        public WindowType WindowType { get; set; }

        public int PopupWidth { get; set; }

        public int PopupHeight { get; set; }

        public bool IsSubmitButton { get; set; }

        public string MethodToExecuteOnClick { get; set; }

        public Button2()
        {
            PopupWidth = 500;
            PopupHeight = 300;
        }

        public virtual string InnerRender(bool separatorAfter)
        {
            string str;
            string str2;
            // Each template keeps {0} for the target and {1} for Text, filled in below. ImageClass
            // is pasted in before formatting, so it must contain no braces.
            switch (WindowType)
            {
                case WindowType.ModalPopup:
                    str = "<a href='javascript:' onclick='return dorlevelUiWindow.open(\"{0}\", \"{1}\");'>" + (CommonExtension.Assigned(ImageClass) ? "<i class=\"" + ImageClass + "\"></i>" : "") + "<label>{1}</label></a>";
                    break;

                case WindowType.Popup:
                    // window.open takes its second argument as the window name, so Text becomes
                    // the popup's name. The size goes into the feature string.
                    str = "<a href='javascript:' onclick='window.open(\"{0}\",\"{1}\",\"width=" + PopupWidth + ",height=" + PopupHeight + "\")'>" + (CommonExtension.Assigned(ImageClass) ? "<i class=\"" + ImageClass + "\"></i>" : "") + "<label>{1}</label></a>";
                    break;

                default:
                    // Submit buttons send {0} to submitAjaxForm. With MethodToExecuteOnClick set,
                    // {0} becomes the onclick script and the text is not wrapped in a label.
                    str = IsSubmitButton ? "<a href=\"#\" onclick=\"dorlevelUiWindow.submitAjaxForm(this,'{0}',null,null,null);\">" + (CommonExtension.Assigned(ImageClass) ? "<i class=\"" + ImageClass + "\"></i>" : "") + "<label>{1}</label></a>" : CommonExtension.Assigned(MethodToExecuteOnClick) ? "<a href=\"#\" onclick=\"{0}\">" + (CommonExtension.Assigned(ImageClass) ? "<i class=\"" + ImageClass + "\"></i>" : "") + "{1}</a>" : "<a href='{0}'>" + (CommonExtension.Assigned(ImageClass) ? "<i class=\"" + ImageClass + "\"></i>" : "") + "<label>{1}</label></a>";
                    break;
            }
            // MethodToExecuteOnClick wins over Action whenever both are set.
            if (CommonExtension.NotAssigned(MethodToExecuteOnClick))
            {
                str = string.Format(str, Action, Text);
            }
            else
            {
                str = string.Format(str, MethodToExecuteOnClick, Text);
            }
            if (CommonExtension.NotAssigned(ImageClass))
            {
                // Only an empty string suppresses the img tag. ToolbarBuilder turns a null
                // ImageUrl into string.Empty for this reason.
                str2 = !string.Empty.Equals(ImageUrl) ? string.Format("<img src=\"{0}\" border=\"0\" />", ImageUrl) : string.Empty;
                // With no click method and no Action, a bare anchor carrying only the text is
                // rendered.
                return string.Format("<li class=\"actionBt {2}\">" + str2 + "{1}</li>", ImageUrl, (CommonExtension.NotAssigned(MethodToExecuteOnClick) && CommonExtension.NotAssigned(Action)) ? "<a>" + Text + "</a>" : str, CssClass);
            }
            // When an icon class is set, CssClass becomes the whole li class and "actionBt" is
            // left out.
            return string.Format("<li class=\"{1}\">{0}</li>", (CommonExtension.NotAssigned(MethodToExecuteOnClick) && CommonExtension.NotAssigned(Action)) ? "<a><i class=\"" + ImageClass + "\"></i>" + Text + "</a>" : str, CssClass);
        }
    }
}
