using System;
using System.Web;
using System.Web.Mvc;
using System.Text;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Web.LookUp;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.HR.Web.Attribute
{
    /// <summary>
    /// Marks an action or controller as reachable from the Recruit portal;
    /// RecruitAuthorizationFilterAttribute checks for it on both.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class AllowFromRecruitAttribute : System.Attribute
    {
        public AllowFromRecruitAttribute()
        {

        }
    }

    /// <summary>
    /// Blocks actions that none of the allow rules in Allowed() let through. Blocked calls get a
    /// 401 view instead of running the action.
    /// </summary>
    public class RecruitAuthorizationFilterAttribute : ActionFilterAttribute
    {
        public override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (filterContext == null)
                throw new ArgumentNullException("filterContext");

            if (!Allowed(filterContext))
            {
                // Setting Result stops the action from running. The log entry is written after the
                // response is already decided.
                SetUnauthorizedResult(filterContext);
                LogUnauthorizedAccess(filterContext);
            }
        }

        /// <summary>
        /// Rules are checked in order and the first match allows the call: any AJAX request, any
        /// controller from an assembly whose name contains "Dorlevel.HR.Recruit", a registered
        /// look-up path, then the attribute on the action or on the controller.
        /// </summary>
        private bool Allowed(ActionExecutingContext filterContext)
        {
            if (filterContext.HttpContext.Request.IsAjaxRequest())
                return true;

            var controllerDescriptor = filterContext.ActionDescriptor.ControllerDescriptor;
            if (controllerDescriptor.ControllerType.Assembly.FullName.Contains("Dorlevel.HR.Recruit"))
                return true;

            // The key is the request FilePath, so it must match the form built by
            // HrLookUpPathRepository.Register.
            var lookUpPath = HrCatalogRepository.LookUpPath.Get(filterContext.HttpContext.Request.FilePath);
            if (lookUpPath.Assigned())
                return true;

            var hasLocalAttribute = filterContext.ActionDescriptor.GetCustomAttributes(typeof(AllowFromRecruitAttribute), true).Length > 0;

            if (hasLocalAttribute)
                return true;

            var hasControllerAttribute = controllerDescriptor.GetCustomAttributes(typeof(AllowFromRecruitAttribute), true).Length > 0;
            return hasControllerAttribute;
        }

        private void SetUnauthorizedResult(ActionExecutingContext filterContext)
        {
            // The error view reads the exception from the model. ViewData and TempData are passed
            // on so it sees the controller's state.
            filterContext.Controller.ViewData.Model = new UnauthorizedAccessException();
            filterContext.HttpContext.Response.StatusCode = 401;

            filterContext.Result = new ViewResult()
            {
                ViewName = "~/Views/Shared/Errors/AuthorizationExceptionWithoutLayout.cshtml",
                ViewData = filterContext.Controller.ViewData,
                TempData = filterContext.Controller.TempData
            };
        }

        private void LogUnauthorizedAccess(ActionExecutingContext filterContext)
        {
            var err = new StringBuilder();
            err.AppendLine("Unauthorized access from Recruit portal.");
            err.AppendLine("Details:");
            err.AppendLine("RequestUrl:" + filterContext.HttpContext.Request.Url);
            err.AppendLine("UrlReferrer:" + filterContext.HttpContext.Request.UrlReferrer);
            err.AppendLine("RequestType: " + filterContext.HttpContext.Request.RequestType);
            err.AppendLine("UserHostAddress: " + filterContext.HttpContext.Request.UserHostAddress);
            err.AppendLine("UserHostName: " + filterContext.HttpContext.Request.UserHostName);
            err.AppendLine("HttpMethod: " + filterContext.HttpContext.Request.HttpMethod);

            err.ToString().LogMessageToElmah();
        }
    }
}
