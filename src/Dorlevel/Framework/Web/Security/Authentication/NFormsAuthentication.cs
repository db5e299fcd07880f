/*
 * Wraps forms authentication with a second cookie, named after the forms cookie plus "_D", that
 * carries the user's logon details. SetAuthCookie issues the forms ticket. It writes the detail
 * cookie only when rememberMe is set; otherwise, and on sign-out, it sends an expired empty copy.
 * GetLogonDetail reads the cookie back. Besides returning a LogonDetail, it sets the process id
 * and schema on NetContext.Database.
 */
using System.Text;
using System.Web;
using System.Web.Security;
using Dorlevel.Framework.Core.Security.Account;
using Dorlevel.Framework.Persister.Database.Context;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web.Security.Authentication
{
	public static class NFormsAuthentication
	{
		public static void SetAuthCookie(LogonDetail logonDetail, bool rememberMe)
		{
			FormsAuthentication.SetAuthCookie(logonDetail.UserName, rememberMe);
			if(rememberMe)
			{
				SetLogonDetailCookie(logonDetail);
			}
			else
			{
				InvalidateLogonDetailCookie();
			}
		}

		public static void SignOut()
		{
			FormsAuthentication.SignOut();
			InvalidateLogonDetailCookie();
		}

		public static void RedirectToLoginPage()
		{
			FormsAuthentication.RedirectToLoginPage();
		}

		public static LogonDetail GetLogonDetail()
		{
			var cookie = HttpContext.Current.Request.Cookies[FormsAuthentication.FormsCookieName + "_D"];
			if (cookie.Assigned() && cookie.Value.Assigned())
			{
				try
				{
					// The purpose "LogonDetail" must match the one used in SetLogonDetailCookie or
					// Unprotect fails. Fields are read by position after splitting on '$', and
					// each value is whatever follows the first '='.
					var decryptedValue = Encoding.UTF8.GetString(MachineKey.Unprotect(HttpServerUtility.UrlTokenDecode(cookie.Value), "LogonDetail"));
					var params_ = decryptedValue.Split(new[] {'$'});

					var detail = new LogonDetail();
					detail.UserId = System.Convert.ToInt32(params_[0].Split(new[] {'='})[1]);
					detail.UserName = params_[1].Split(new[] {'='})[1];
					// The "ai" field holds ApplicationId when written, and it is handed to
					// SetProcessId here. The "dn" field holds DbName and becomes the schema. If a
					// later field fails to parse, these two settings remain applied.
					NetContext.Database.SetProcessId(params_[2].Split(new[] {'='})[1]);
					detail.GroupId = System.Convert.ToInt32(params_[3].Split(new[] {'='})[1]);
					detail.BranchId = System.Convert.ToInt32(params_[4].Split(new[] {'='})[1]);
					detail.CompanyId = System.Convert.ToInt32(params_[5].Split(new[] {'='})[1]);
					NetContext.Database.Schema = params_[6].Split(new[] {'='})[1];
					detail.CompanyTitle = params_[7].Split(new[] {'='})[1];

					return detail;
				}
				catch
				{
				}
			}

			return null;
		}

		private static void SetLogonDetailCookie(LogonDetail logonDetail)
		{
			try
			{
				// UserId 7 and UserName "ann" start the string as "ui=7$un=ann$ai=…". The field
				// order must match GetLogonDetail.
				var detailStr = "ui={0}$un={1}$ai={2}$gi={3}$bi={4}$ci={5}$dn={6}$ct={7}";
				detailStr = string.Format(detailStr, logonDetail.UserId, logonDetail.UserName, logonDetail.ApplicationId,
										  logonDetail.GroupId, logonDetail.BranchId, logonDetail.CompanyId, logonDetail.DbName, logonDetail.CompanyTitle);

				var cryptedValue = HttpServerUtility.UrlTokenEncode(MachineKey.Protect(Encoding.UTF8.GetBytes(detailStr), "LogonDetail"));

				var cookie = new HttpCookie(FormsAuthentication.FormsCookieName + "_D", cryptedValue);
				cookie.HttpOnly = true;
				// The cookie is persistent and expires one forms timeout from now.
				cookie.Expires = System.DateTime.Now.Add(FormsAuthentication.Timeout);
				HttpContext.Current.Response.Cookies.Add(cookie);
			}
			catch
			{
			}
		}

		private static void InvalidateLogonDetailCookie()
		{
			var cookie = new HttpCookie(FormsAuthentication.FormsCookieName + "_D", "");
			// A past expiry makes the browser drop the cookie.
			cookie.Expires = System.DateTime.Now.AddYears(-1);
			HttpContext.Current.Response.Cookies.Add(cookie);
		}
	}
}
