using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Persister.Transaction;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using System.Web.Script.Serialization;
using Dorlevel.Framework.SsoService.SsoWeb.Common;
using Dorlevel.HR.Web;
using Dorlevel.Common.Products.NDS;
using Microsoft.IdentityModel.Web;
using Telerik.Web.Mvc;
using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Persister;
using Dorlevel.Framework.Types;

namespace Dorlevel.Framework.Web.Mvc
{
    [NHttpAuthorization]
    public abstract class NController : NBaseController, INController
    {
        #region Overrides

        /// <summary>
        /// Controller constructor and initialize
        /// </summary>
        /// <param name="requestContext"></param>
        protected override void Initialize(RequestContext requestContext)
        {
            if (NTransaction.Current.Assigned())

            {
                NTrace.Instance().Error("Warning: NController:Initialize() | NTransaction.Current object is assigned. Transaction is not closed.");
            }

            base.Initialize(requestContext);
            ViewBag.Action = requestContext.RouteData.Values["action"];
            if (requestContext.HttpContext != null)
            {
                if (requestContext.HttpContext.Request.QueryString.AllKeys.Contains("menuId"))
                {
                    ViewBag.MenuId = requestContext.HttpContext.Request.QueryString.GetValues("menuId")[0];
                }
            }

            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("tr-TR");
        }
        /// <summary>
        /// Controller Dispose
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (NTransaction.Current.Assigned())
            {
                NTrace.Instance().Error(string.Format("Warning: NController:Dispose() | NTransaction.Current object is assigned. Transaction is not closed. ID: {0}", NTransaction.Current.ID));
                NPersister.ClearDAL();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Method for checking the user should logout or not. This is achieved checking the unique id and cleaning cache
        /// </summary>
        /// <param name="filterContext"></param>
        /// <returns></returns>
        protected virtual bool LogoutOnNextRequest(ActionExecutingContext filterContext)
        {
            if (!SsoConfigurator.IsConfigured)
            {
                return false;
            }

            if (filterContext.HttpContext.Request.Url.Segments != null && filterContext.HttpContext.Request.Url.Segments[Request.Url.Segments.Length - 1].EndsWith(".css"))// Bir css dosyası ise kontrole girmiyoruz
            {
                return false;
            }

            var uniqueId = SsoWebUtils.GetUniqueId();
            if (string.IsNullOrEmpty(uniqueId))
            {
                return false;
            }

            if (!SsoServiceManager.LogoutOnNextRequest(uniqueId))
            {
                if (Request.Cookies["FedAuth"] != null)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// If Logout On Next Request created, then user will have to login.
        /// </summary>
        /// <param name="filterContext"></param>
        protected override void OnActionExecuting(ActionExecutingContext filterContext)
        {
            if (!LogoutOnNextRequest(filterContext))
            {
                SsoServiceManager.CleanLogoutOnNextRequest(SsoWebUtils.GetUniqueId());
                return;
            }

            var uniqueId = SsoWebUtils.GetUniqueId();
            var signOutUrl = WSFederationAuthenticationModule.GetFederationPassiveSignOutUrl(FederatedAuthentication.WSFederationAuthenticationModule.Issuer, FederatedAuthentication.WSFederationAuthenticationModule.Realm, string.Format("appId={0}", SsoConfigurator.AppId));

            // Deleting Authentication Cookies
            FederatedAuthentication.SessionAuthenticationModule.CookieHandler.Delete();
            
            // Deleting serialized data, because user will have to login again and we are not gonna need the old data.
            SsoServiceManager.CleanLogoutOnNextRequest(uniqueId);

            // Clean cookies
            filterContext.HttpContext.Response.Cookies.Add(new HttpCookie("NetSession", "") { Expires = DateTime.Now.AddDays(-1) });
            foreach (var cookie in filterContext.HttpContext.Response.Cookies.AllKeys)
            {
                filterContext.HttpContext.Response.Cookies.Add(new HttpCookie(cookie, "") { Expires = DateTime.Now.AddDays(-1) });
            }

            if (filterContext.HttpContext.Request.IsAjaxRequest())
            {
                filterContext.Result = Json(new
                {
                    RedirectUrl = signOutUrl,
                    WasError = true
                }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                filterContext.Result = new RedirectResult(signOutUrl);
            }
        }

        /// <summary>
        /// Using Dorlevel.Framework.Core.Exceptions.AuthorizationException overridden to exception process mechanism
        /// <para>On ajax requests, ViewName will be changed as AjaxAuthorizationException. Else as AuthorizationException. Look ((NController)filterContext.Controller).Exception</para>
        /// </summary>
        /// <param name="filterContext"></param>
        protected override void OnException(ExceptionContext filterContext)
        {
            if (!(filterContext.Exception is AuthorizationException))
            {
                return;
            }

            filterContext.Result = View(filterContext.HttpContext.Request.IsAjaxRequest() ? "Errors/AjaxAuthorizationException" : "Errors/AuthorizationException", filterContext.Exception);
            filterContext.ExceptionHandled = true;
            filterContext.HttpContext.Response.StatusCode = 200;
        }

        /// <summary>
        /// Handle exceptions.
        /// </summary>
        /// <param name="filterContext"></param>
        protected override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            base.OnActionExecuted(filterContext);
            
            if (filterContext.Exception != null)
            {
                NTrace.Instance().Error("An unexpected error occured", filterContext.Exception);
                if (ControllerContext.RequestContext.HttpContext.Request.IsAjaxRequest())
                {
                    filterContext.Result = View("Errors/AjaxException", filterContext.Exception);
                    filterContext.HttpContext.Response.StatusCode = 500;
                }
                else
                {
                    filterContext.Result = View("Errors/Exception", filterContext.Exception);
                }
                filterContext.ExceptionHandled = true;
            }
            else if (Notifications != null)
            {
                AddLinkInNotifications(filterContext);
                ViewBag.ControllerNotifications = Notifications;
            }
            else if (TempData["ControllerNotifications"] != null)
            {
                AddLinkInNotifications(filterContext);
                ViewBag.ControllerNotifications = TempData["ControllerNotifications"];
            }
            Trace.WriteLine("Action executed...");
        }

        protected override RedirectResult Redirect(string url)
        {
            TempData["ControllerNotifications"] = Notifications;
            return new NRedirectResult(url ?? ".");
        }

        protected override JavaScriptResult JavaScript(string script)
        {
            if (Notifications.Assigned() && Notifications.Count() > 0)
            {
                var js = new StringBuilder();

                //Association of JavaScript Code and Notification
                js.AppendLine("$(function(){");
                js.AppendLine(script);
                js.AppendLine("});");
                js.AppendLine("$(function(){");
                js.AppendFormat("var _notifications={0};", new JavaScriptSerializer().Serialize(Notifications));
                js.AppendLine("for(i=0; i<_notifications.length; i++)");
                js.AppendLine("showNotification(_notifications[i].Message, _notifications[i].TypeDescription);");
                js.AppendLine("});");
                return base.JavaScript(js.ToString());
            }

            return base.JavaScript(script);
        }

        protected override RedirectToRouteResult RedirectToAction(string actionName, string controllerName, RouteValueDictionary routeValues)
        {
            TempData["ControllerNotifications"] = Notifications;
            return base.RedirectToAction(actionName, controllerName, routeValues);
        }
        #endregion

        #region Properties

        public virtual string PageTitle
        {
            get
            {
                return string.Empty;
            }
        }

        public virtual int MenuItemId { get; set; }

        /// <summary>
        /// List of notifications will be shown on UI with subsequent controller action.
        /// </summary>
        public IList<ControllerNotification> Notifications { get; internal set; }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Add linked notifications to the current notifications list
        /// </summary>
        /// <param name="filterContext"></param>
        protected void AddLinkInNotifications(ActionExecutedContext filterContext)
        {
            if (Notifications.Assigned())
            {
                foreach (var notification in Notifications.Where(notification => notification.LogIt))
                {
                    DoCreateNotificationMessage(notification, filterContext.RequestContext.HttpContext.Timestamp);
                    DoAddInternalLinkNotifications(notification);
                }
            }
        }

        /// <summary>
        /// Create Notification Message including Date and Link
        /// </summary>
        /// <param name="notification"></param>
        /// <param name="timeStamp"></param>
        protected virtual void DoCreateNotificationMessage(ControllerNotification notification, DateTime timeStamp)
        {
            var link = notification.LinkAction.Assigned() ? notification.LinkAction : "";
            var drawLink = notification.DrawLink ? "<b>{0}</b><br/> <a href='{1}'>{2}</a>" : "<b>{0}</b><br/>{2}";
            notification.Message = string.Format(drawLink, timeStamp, link, notification.Message);
        }

        /// <summary>
        /// Notifications on site only
        /// </summary>
        /// <param name="notification"></param>
        protected virtual void DoAddInternalLinkNotifications(ControllerNotification notification)
        {
            // If users logged in
            if (Dorlevel.Framework.Core.Security.Account.LogonDetailBase.Current().Assigned())
            {
                // Get last 5 operation messages
                var key = string.Format("{0}_{1}_last5Operations", Dorlevel.Framework.Core.Security.Account.LogonDetailBase.Current().DbName, Dorlevel.Framework.Core.Security.Account.LogonDetailBase.Current().UserId);
                var last5Logs = (IList<string>)Core.Cache.NCache.Current.Get(key) ?? new List<string>();

                // Add recent notification
                last5Logs.Insert(0, notification.Message);
                last5Logs = last5Logs.Take(5).ToList();

                // Put new value
                Core.Cache.NCache.Current.Put(key, last5Logs);
            }
        }

        #endregion

        #region NGrid

        private void AddGridData(INGridData data)
        {
            ViewData[data.GridName] = data;
            ViewBag.LookUpGridName = data.GridName;
        }

        /// <summary>
        /// Grid üzerindeki verileri Controller 
        /// tarafından view'a gönderilmesi için kullanılır.
        /// 
        /// Page of results as Model type should not be null to be able to show view in partial successfully. 
        /// Use NGridData for constructing a GridData with empty Model.
        /// </summary>
        /// <param name="data"><see cref="INGridData"/></param>
        /// <returns>ActionResult</returns>
        protected ActionResult GridView(INGridData data)
        {
            AddGridData(data);
            return View(data.PageOfResults);
        }

        /// <summary>
        /// Grid üzerindeki verileri Controller 
        /// tarafından view'a gönderilmesi için kullanılır.
        /// 
        /// Page of results as Model type should not be null to be able to show view in partial successfully. 
        /// Use NGridData for constructing a GridData with empty Model.
        /// </summary>
        /// <param name="viewName">Partialview name</param>
        /// <param name="data"><see cref="INGridData"/></param>
        /// <returns>ActionResult</returns>
        protected ActionResult GridView(string viewName, INGridData data)
        {
            AddGridData(data);
            return View(viewName, data.PageOfResults);
        }

        /// <summary>
        /// Grid üzerindeki verileri Controller 
        /// tarafından view'a Model olarak gönderilmesi için kullanılır.
        /// 
        /// Page of results as Model type should not be null to be able to response successfully. 
        /// Use NGridData for constructing a GridData with empty Model.
        /// </summary>
        /// <param name="data"><see cref="INGridData"/></param>
        /// <returns>ActionResult</returns>
        protected ActionResult GridViewModel(INGridData data)
        {
            TempData["ControllerNotifications"] = Notifications;
            AddGridData(data);
            return View(new GridModel { Data = data.PageOfResults as System.Collections.IEnumerable, Total = data.Total });
        }

        /// <summary>
        /// DorlevelDesktopSearch Intelligible Data
        /// </summary>
        public NDSData NDS
        {
            get
            {
                return Dorlevel.Common.Products.NDS.NDS.Get();
            }
        }

        #region JSON

        protected NJsonResult<T> NJson<T>(PageOf<T> data, List<string> fieldsToSerialize = null, bool renameForAutocomplete = false)
        {
            return new NJsonResult<T>(data, fieldsToSerialize, renameForAutocomplete);
        }

        /// <summary>
        /// Saves NGrid Layout to DorleVel.Registry
        /// </summary>
        /// <param name="gridName">name of the NGrid</param>
        /// <param name="layoutData">layout data</param>
        [HttpPost]
        public void SaveGridLayout(string gridName, string layoutData)
        {
            TelerikExtensions.WriteNGridLayout(ToString(), gridName, layoutData);
        }

        #endregion

        #region Notifications

        protected virtual bool HasModelSuccessNotification
        {
            get
            {
                return Notifications.Where(notification => notification.Type == ControllerNotificationType.Success).Count() != 0;
            }
        }

        /// <summary>
        /// Adds standart notification messages
        /// </summary>
        /// <param name="message"></param>
        /// <param name="type"></param>
        /// <param name="drawLink"></param>
        protected virtual void AddNotification(string message, ControllerNotificationType type = ControllerNotificationType.Info, bool drawLink = false)
        {
            if (Notifications == null)
            {
                Notifications = new List<ControllerNotification>();
            }
            if (!(type == ControllerNotificationType.Success && HasModelSuccessNotification))
            {
                Notifications.Add(new ControllerNotification { Type = type, Message = message, DrawLink = drawLink });
            }
        }

        /// <summary>
        /// Logged notifications
        /// </summary>
        /// <param name="note"></param>
        /// <param name="drawLink"></param>
        /// <param name="linkAction"></param>
        protected virtual void AddLogNotification(string note, bool drawLink = true, string linkAction = null)
        {
            if (Notifications == null)
            {
                Notifications = new List<ControllerNotification>();
            }
            Notifications.Add(new ControllerNotification { Type = ControllerNotificationType.Success, Message = note, LogIt = true, DrawLink = drawLink, LinkAction = linkAction });
        }

        protected virtual void AddSuccessNotification()
        {
            if (Notifications == null)
            {
                Notifications = new List<ControllerNotification>();
            }
            if (!HasModelSuccessNotification)
            {
                Notifications.Add(new ControllerNotification { Type = ControllerNotificationType.Success, Message = NLanguageResource.Translate(LangCommon.Success) });
            }
        }

        protected virtual void AddWarningNotification(string warnMessage)
        {
            if (Notifications == null)
            {
                Notifications = new List<ControllerNotification>();
            }

            Notifications.Add(new ControllerNotification { Type = ControllerNotificationType.Warning, Message = warnMessage });
        }

        #endregion Notifications

        #endregion
    }
}
