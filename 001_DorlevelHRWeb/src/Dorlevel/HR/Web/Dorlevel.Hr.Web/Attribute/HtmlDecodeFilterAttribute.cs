using System;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;

namespace Dorlevel.HR.Web.Attribute
{
    public class HtmlDecodeFilterAttribute : ActionFilterAttribute
    {
        static Func<string, string> _compress = delegate(string s)
        {
            var data = HttpUtility.HtmlDecode(s);
            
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
