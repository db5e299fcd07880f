using System.Web.Mvc;

namespace Dorlevel.Framework.Web.UI
{
    public interface IJGrid
    {
        /// <summary>
        /// Read-only here, unlike IComponent.Name, which callers may set.
        /// </summary>
        string Name { get; }

        JGridClientEvents GetClientEvents();

        MvcHtmlString Render();
    }
}
