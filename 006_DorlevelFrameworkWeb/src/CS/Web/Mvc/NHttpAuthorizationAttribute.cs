using System;
using System.Web.Mvc;

namespace Dorlevel.Framework.Web.Mvc
{
    /// <summary>
    /// Lets only signed-on users reach the controller's actions (NController carries it, so every framework controller does);
    /// a controller that signs users on or serves public pages carries [NHttpAuthorization(true)], which replaces the inherited one.
    /// Actions marked [AllowAnonymous] are open as well.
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
    }
}
