using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security.Authorization2;

namespace Dorlevel.Framework.Web.Security.Authorization2
{
	/// <summary>
	/// Several access-right codes can be stacked. Each attribute runs as its own filter, so every
	/// code must pass.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
	public class NAuthorizeAttribute : AuthorizeAttribute
	{
		public string AccessRightCode { private get; set; }
		
		public NAuthorizeAttribute(string accessRigthCode)
		{
			AccessRightCode = accessRigthCode;
		}

		public override void OnAuthorization(AuthorizationContext filterContext)
		{
			base.OnAuthorization(filterContext);
		}

		/// <summary>
		/// A failure throws rather than returning false, as the module-based attribute does.
		/// </summary>
		protected override bool AuthorizeCore(System.Web.HttpContextBase httpContext)
		{
			string message;
			if (!NAuthorizer.Authorize(AccessRightCode, out message))
			{
				throw new AuthorizationException(message);
			}

			return true;
		}
	}
}
