using System;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.Configuration;

namespace Dorlevel.Framework.Web.Mvc
{
    /// <summary>
    /// Lets only signed-on users reach the controller's actions (NController carries it, so every framework controller does);
    /// a controller that signs users on or serves public pages carries [NHttpAuthorization(true)], which replaces the inherited one.
    /// Actions marked [AllowAnonymous] are open as well. Signed on means the application's own sign-on (the logon detail of the
    /// session); another request goes to the application's sign-on page (NWebConfiguration.LoginUrl) with its address as ReturnUrl.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, Inherited = true, AllowMultiple = false)]
    public class NHttpAuthorizationAttribute : AuthorizeAttribute
    {
        public bool AllowAnonymous { get; private set; }

        public NHttpAuthorizationAttribute()
            : this(false)
        {
        }

        public NHttpAuthorizationAttribute(bool allowAnonymous)
        {
            AllowAnonymous = allowAnonymous;
        }

        public override void OnAuthorization(AuthorizationContext filterContext)
        {
            if (AllowAnonymous)
            {
                return;
            }

            base.OnAuthorization(filterContext);
        }

        protected override bool AuthorizeCore(HttpContextBase httpContext)
        {
            var logonDetail = LogonDetailBase.Current();
            return logonDetail.Assigned() && logonDetail.IsAuthenticated;
        }

        protected override void HandleUnauthorizedRequest(AuthorizationContext filterContext)
        {
            if (NWebConfiguration.LoginUrl.NotAssigned())
            {
                base.HandleUnauthorizedRequest(filterContext);
                return;
            }

            var url = new UrlHelper(filterContext.RequestContext).Content(NWebConfiguration.LoginUrl);
            filterContext.Result = new RedirectResult(url + "?ReturnUrl=" + HttpUtility.UrlEncode(filterContext.HttpContext.Request.RawUrl));
        }
    }
}
