using System;
using System.Web.Mvc;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security.Authorization;

namespace Dorlevel.Framework.Web.Security.Authorization
{
	[AttributeUsage(AttributeTargets.Class)]
	public class NAuthorizeAttribute : AuthorizeAttribute
	{
		public short ModuleNo { get; set; }
		public OperationType OperationType { get; set; }

		public string Name { get; set; }

		public NAuthorizeAttribute(short ModuleNo, OperationType operation)
		{
			this.ModuleNo = ModuleNo;
			OperationType = operation;
		}

		public NAuthorizeAttribute(short ModuleNo)
			: this(ModuleNo, OperationType.All)
		{ }

		public override void OnAuthorization(AuthorizationContext filterContext)
		{
			base.OnAuthorization(filterContext);
		}

		/// <summary>
		/// A denial throws AuthorizationException rather than returning false. MVC's unauthorized
		/// result never runs, so the failure surfaces as that exception.
		/// </summary>
		protected override bool AuthorizeCore(System.Web.HttpContextBase httpContext)
		{
			string message;
			if (!NAuthorizer.Authorize(ModuleNo, OperationType, out message))
			{
				throw new AuthorizationException(message);
			}

			return true;
		}
	}
}
