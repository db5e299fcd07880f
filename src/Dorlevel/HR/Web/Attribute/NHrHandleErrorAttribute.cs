using System;
using System.Web.Mvc;
using Elmah;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.HR.Lib.Exception;

namespace Dorlevel.HR.Web.Attribute
{
    public class NHrHandleErrorAttribute : HandleErrorAttribute
    {
        public override void OnException(ExceptionContext context)
        {
            // The base sets ExceptionHandled only under its own conditions (custom errors on, HTTP
            // 500, matching type); the view chosen below replaces its result either way.
            base.OnException(context);

            Exception ex = context.Exception;

            // Validation errors leave before a view is chosen and are never signalled or logged
            // here.
            if (ex is HrValidationException)
            {
                return;
            }

            if (context.HttpContext.Request.IsAjaxRequest())
            {
                // A 500 status sends Ajax callers to their error path.
                context.HttpContext.Response.StatusCode = 500;
                context.Result = new ViewResult()
                {
                    ViewName = IsAuthorizationException(ex) ? "~/Views/Shared/Errors/AjaxAuthorizationException.cshtml" : "~/Views/Shared/Errors/AjaxException.cshtml",
                    ViewData = new ViewDataDictionary(context.Exception)
                };
            }
            else
            {
                context.Result = new ViewResult()
                {
                    ViewName = IsAuthorizationException(ex) ? "~/Views/Shared/Errors/AuthorizationException.cshtml" : "~/Views/Shared/Errors/Exception.cshtml",
                    ViewData = new ViewDataDictionary(context.Exception)
                };
            }

            // Log directly only when the base marked it handled, no Elmah signal was raised, and
            // the error filter does not exclude it.
            if (!context.ExceptionHandled || RaiseErrorSignal(ex) || IsFiltered(context))
                return;

            LogException(ex);
        }

        /// <summary>   Is the given Exception an Authorization Exception?
        /// </summary>
        /// <param name="ex">Exception to test should be a Authorization exception
        /// </param>
        /// <returns>
        /// boolean flag indicating test result
        /// </returns>
        private bool IsAuthorizationException(Exception ex)
        {
            return ex is AuthorizationException;
        }

        private static bool RaiseErrorSignal(Exception e)
        {
            var context = System.Web.HttpContext.Current;
            // Without a current request no signal can be raised.
            if (context == null)
                return false;
            var signal = ErrorSignal.FromContext(context);
            if (signal == null)
                return false;
            signal.Raise(e, context);
            return true;
        }

        private static bool IsFiltered(ExceptionContext context)
        {
            var config = context.HttpContext.GetSection("elmah/errorFilter")
                         as ErrorFilterConfiguration;

            // A missing elmah/errorFilter section filters nothing.
            if (config == null) return false;
            var assertionHelperContext = new ErrorFilterModule.AssertionHelperContext(
                context.Exception, System.Web.HttpContext.Current);
            return config.Assertion.Test(assertionHelperContext);
        }

        private static void LogException(Exception e)
        {
            var context = System.Web.HttpContext.Current;
            var error = new Error(e, context);
            ErrorLog.GetDefault(context).Log(error);
        }
    }
}
