/*
 * Action filter that, before each action runs, replaces the response's output filter with a
 * ConvertTurkishFilter built around the current one. Its text transform always HTML-decodes, and
 * also applies Formatter.Latin1ToTurkish when the controller carries the
 * ForceCollationLatin1ToTurkish marker.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Framework.Web.Mvc;

namespace Dorlevel.HR.Web.Attribute
{
    /// <summary>
    /// Marker with no members; CollationAttribute only tests whether it is present on a controller
    /// class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public sealed class ForceCollationLatin1ToTurkishAttribute : System.Attribute { }

    public class CollationAttribute : ActionFilterAttribute
    {
        private static Func<string, string> mLatin2TurkishForceFilter = s =>
        {
            s = HttpUtility.HtmlDecode(s);
            s = Formatter.Latin1ToTurkish(s);
            return s;
        };

        private static Func<string, string> mLatin2TurkishNormalFilter = s =>
        {
            s = HttpUtility.HtmlDecode(s);
            return s;
        };


        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            HttpResponseBase response = filterContext.HttpContext.Response;

            // This checks only the controller's attributes, including inherited ones, so placing
            // the marker on an action method does not select the forcing transform here.
            if (filterContext.ActionDescriptor.ControllerDescriptor.GetCustomAttributes(typeof(ForceCollationLatin1ToTurkishAttribute), true).Length > 0)
            {
                response.Filter = new ConvertTurkishFilter(response.Filter, mLatin2TurkishForceFilter);
            }
            else
            {
                response.Filter = new ConvertTurkishFilter(response.Filter, mLatin2TurkishNormalFilter);
            }
        }
    }
}
