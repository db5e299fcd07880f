/*
 * Base controller for HR pages. Every derived controller carries NHttpAuthorization. Initialize
 * sets the request thread's culture before any action runs, and OnActionExecuted passes controller
 * or TempData notifications to the view. It also turns paged results into a Telerik grid model or
 * a paged JSON result and reads the signed-in user's account id. Logout handling defers to
 * NController only when the NetSession cookie is present, matching the request-end check in
 * NHrApplication.
 */
using System.Collections.Generic;
using System.Threading;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Constant.Logging;
using Dorlevel.Framework.Exceptions;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Web.Attribute;
using Dorlevel.Framework.Web.Logging;
using Dorlevel.Framework.Web.Map;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.Framework.Web.Mvc.ActionFilters;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Lib.Exception;
using Dorlevel.HR.Lib.Logging;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Web.Configuration;
using Dorlevel.HR.Web.LookUp;
using Dorlevel.HR.Web.Mvc;

namespace Dorlevel.Framework.Web.Mvc
{
    [NHttpAuthorization]
    public abstract class NHrController : NController
    {
        /// <summary>
        /// Returns 22 or 20 depending on HRWebConfiguration.IsDorlevel. NHrApplication passes the
        /// same two numbers to its SSO and manager setup, so this should stay in step with it.
        /// </summary>
        protected virtual int GetAppId()
        {
            return HRWebConfiguration.IsDorlevel ? 22 : 20;
        }

        /// <summary>
        /// Override to initialize thread culture without language selection propert
        /// </summary>
        /// <param name="requestContext"></param>
        protected override void Initialize(RequestContext requestContext)
        {
            base.Initialize(requestContext);

            //0 : tr-TR, 1 : en-US
            if (NLanguageResourceManager.GetLanguageContext().GetCurrentLanguage() ==
                LanguageTypeEnum.EN)
            {
                Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.GetCultureInfo("en-US");
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");

                // For English the UI text and number formats become en-US, but the clone below
                // takes the tr-TR DateTimeFormat. Dates are therefore still written and parsed
                // with Turkish patterns, including by HrProxyModelBinder's DateTime.TryParse.
                var dateFormat = System.Globalization.CultureInfo.GetCultureInfo("tr-TR").DateTimeFormat;
                var oriCalendar = System.Globalization.CultureInfo.GetCultureInfo("tr-TR").Calendar;

                // GetCultureInfo returns a read-only culture, so a clone is needed before its
                // DateTimeFormat can be assigned.
                var cultureInfo = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
                cultureInfo.DateTimeFormat = dateFormat;

                Thread.CurrentThread.CurrentCulture = cultureInfo;
            }
        }

        /// <summary>
        /// The signed-in candidate's recruit account (null when the user has none)
        /// </summary>
        protected int? GetRecruitAccountId()
        {
            // The cast gives null for users that are not HRUserPEntity, and Assigned() then makes
            // the method return null instead of reading AccountUserId.
            HRUserPEntity currentUser = Dorlevel.HR.Lib.LogonDetail.Current.UserInfo as HRUserPEntity;
            return currentUser.Assigned() ? currentUser.AccountUserId : null;
        }

        protected override bool LogoutOnNextRequest(ActionExecutingContext filterContext)
        {
            // Without the NetSession cookie this never asks for a logout; with it the base rule
            // decides.
            return Request.Cookies["NetSession"] != null ? base.LogoutOnNextRequest(filterContext) : false;
        }

        protected override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            // Notifications set on this controller take precedence over those in TempData. Either
            // way, links are added before the notifications go to ViewBag, and
            // base.OnActionExecuted is not called.
            if (Notifications != null)
            {
                AddLinkInNotifications(filterContext);
                ViewBag.ControllerNotifications = Notifications;
                return;
            }
            else if (TempData["ControllerNotifications"] != null)
            {
                AddLinkInNotifications(filterContext);
                ViewBag.ControllerNotifications = TempData["ControllerNotifications"];
            }
        }

        /// <summary>
        /// Empty override, so the NController exception handling is not run here.
        /// </summary>
        protected override void OnException(ExceptionContext filterContext)
        {
        }

        protected ActionResult PagedResultModel<T>(IPagedResult<T> data)
        {
            // Only the current page's items and the overall count go to the view, as a Telerik
            // GridModel.
            return View(new Telerik.Web.Mvc.GridModel
            {
                Data = data.Items,
                Total = data.TotalCount
            });
        }

        protected PagedResultJsonResult<T> NJson<T>(IPagedResult<T> data, List<string> fieldsToSerialize = null, bool renameForAutocomplete = false)
        {
            return new PagedResultJsonResult<T>(data, fieldsToSerialize, renameForAutocomplete);
        }
    }
}
