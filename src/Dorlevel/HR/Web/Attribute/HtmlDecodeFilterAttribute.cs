/*
 * Before each action runs, wraps the response's output filter in a ConvertTurkishFilter, passing a
 * delegate that turns HTML entities in text into plain characters.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;

namespace Dorlevel.HR.Web.Attribute
{
    public class HtmlDecodeFilterAttribute : ActionFilterAttribute
    {
        static Func<string, string> _compress = delegate(string s)
        {
            var data = Regex.Replace(s, "&(#[0-9]+|#[xX][0-9a-fA-F]+|[a-zA-Z][a-zA-Z0-9]*);", m =>
            {
                var decoded = HttpUtility.HtmlDecode(m.Value);
                // Entities that decode to <, >, &, or a quote stay encoded so markup is not
                // altered: &#252; becomes ü, but &lt; stays &lt;.
                return decoded.IndexOfAny(new[] { '<', '>', '&', '"', '\'' }) >= 0 ? m.Value : decoded;
            });
            
            var compress = data;

            return compress;
        };

        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            HttpResponseBase response = filterContext.HttpContext.Response;

            response.Filter = new ConvertTurkishFilter(response.Filter, _compress);
        }
    }
}
