using System.Web.Mvc;

namespace Dorlevel.Framework.Web.Mvc
{
	public class NRedirectResult : RedirectResult
	{
		public NRedirectResult(string url)
			: base(url)
		{ }

		public override void ExecuteResult(ControllerContext context)
		{
			// An AJAX call would follow a 302 inside the request itself. Instead, the page gets a
			// script that navigates it.
			if (context.RequestContext.HttpContext.Request.IsAjaxRequest())
			{
				var contentUrl = UrlHelper.GenerateContentUrl(Url, context.HttpContext);
				var jsResult = new JavaScriptResult { Script = "window.location='" + System.Web.HttpUtility.JavaScriptStringEncode(contentUrl) + "';" };
				jsResult.ExecuteResult(context);
				return;
			}

			base.ExecuteResult(context);
		}
	}
}
