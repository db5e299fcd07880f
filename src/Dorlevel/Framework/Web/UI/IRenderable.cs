namespace Dorlevel.Framework.Web.UI
{
    public interface IRenderable
    {
        /// <summary>
        /// Returns a plain string, which Razor encodes unless it is wrapped in MvcHtmlString.
        /// </summary>
        string InnerRender(bool separatorAfter);
    }
}
