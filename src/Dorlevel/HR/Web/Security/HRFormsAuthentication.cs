using System;
using System.Text;
using Dorlevel.HR.Lib;
using System.Web.Security;
using System.Web;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Utils.NToolkit;
using Dorlevel.Framework.Persister.Database.Context;


namespace Dorlevel.HR.Web.Security
{
    public static class HRFormsAuthentication
    {
        /// <summary>
        /// The forms ticket is always issued. The extra "_D" cookie is written only for a
        /// persistent login and is otherwise cleared.
        /// </summary>
        public static void SetAuthCookie(LogonDetail logonDetail, bool rememberMe)
        {
            FormsAuthentication.SetAuthCookie(logonDetail.UserName, rememberMe);

            // Clearing on a non-persistent login stops a "_D" cookie left by an earlier remembered
            // login from restoring that earlier user's details.
            if (rememberMe)
                SetLogonDetailCookie(logonDetail);
            else
                InvalidateLogonDetailCookie();
        }

        private static void SetLogonDetailCookie(LogonDetail logonDetail)
        {
            try
            {
                // Fields are read back by position in GetLogonDetail: ui at 0, un at 1, ai at 2,
                // bi at 4, dn at 6. Keep this order and the '$' and '=' separators in step with
                // that reader.
                string cookieValue = "ui={0}$un={1}$ai={2}$gi={3}$bi={4}$ci={5}$dn={6}$ct={7}";
                cookieValue = string.Format(cookieValue,
                    logonDetail.UserId,
                    logonDetail.UserName,
                    logonDetail.ApplicationId,
                    logonDetail.GroupId,
                    logonDetail.BranchId,
                    logonDetail.CompanyId,
                    logonDetail.DbName,
                    logonDetail.CompanyTitle);

                // MachineKeyProtection.All both encrypts and validates, so an altered value fails
                // in MachineKey.Decode.
                string encrData = MachineKey.Encode(Encoding.UTF8.GetBytes(cookieValue), MachineKeyProtection.All);

                // The name is derived from the forms cookie name, so the write, the delete and the
                // read must all use the same "_D" suffix.
                HttpContext.Current.Response.Cookies.Add(new HttpCookie(FormsAuthentication.FormsCookieName + "_D", encrData) { Expires = DateTime.Now.AddYears(1) });
            }
            catch
            {
            }
        }

        private static void InvalidateLogonDetailCookie()
        {
            // A blank value with an expiry in the past makes the browser drop the cookie. The name
            // must match the one used when it was set.
            HttpContext.Current.Response.Cookies.Add(new HttpCookie(FormsAuthentication.FormsCookieName + "_D", "") { Expires = DateTime.Now.AddYears(-1) });
        }

        public static void SignOut()
        {
            FormsAuthentication.SignOut();
            InvalidateLogonDetailCookie();
        }

        public static LogonDetail GetLogonDetail()
        {
            HttpCookie httpCookie = HttpContext.Current.Request.Cookies[FormsAuthentication.FormsCookieName + "_D"];

            if (httpCookie.Assigned() && httpCookie.Value.Assigned())
            {
                try
                {
                    // Any decode or parse failure falls to the catch below, and the method returns
                    // null.
                    string decrepCookie = Encoding.UTF8.GetString(MachineKey.Decode(httpCookie.Value, MachineKeyProtection.All));

                    string[] cookie = decrepCookie.Split('$');
                    LogonDetail logonDetail = new LogonDetail();

                    logonDetail.UserId = Convert.ToInt32(cookie[0].Split('=')[1]);
                    logonDetail.UserName = cookie[1].Split('=')[1];
                    // Reading the cookie also sets the database process id and schema on
                    // NetContext. The returned object holds only UserId, UserName and BranchId.
                    NetContext.Database.SetProcessId(cookie[2].Split('=')[1]);
                    logonDetail.BranchId = Convert.ToInt32(cookie[4].Split('=')[1]);
                    NetContext.Database.Schema = cookie[6].Split('=')[1];
                    return logonDetail;
                }
                catch
                {

                }
            }
            return null;
        }
    }
}
