using System.Web.Mvc;

namespace Dorlevel.Framework.Web.UI
{
    public interface IComponent
    {
        /// <summary>
        /// Widget sets this through an IComponent cast, because its own Name is a fluent method.
        /// </summary>
        string Name { get; set; }

        MvcHtmlString Render();
    }

}
