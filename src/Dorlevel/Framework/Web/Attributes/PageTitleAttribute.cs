using System;

namespace Dorlevel.Framework.Web.Attributes
{
    /// <summary>
    /// Page title mark of a controller or action (057 AccidentDegreeTypeController imports it by this name; its page title
    /// comes from NController.PageTitle, which it overrides).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true)]
    public class PageTitleAttribute : System.Attribute
    {
    }
}
