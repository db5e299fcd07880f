using System;
using Dorlevel.Framework.Core.Exceptions;
using Dorlevel.Framework.Core.Security.Authorization;

namespace Dorlevel.Framework.Web.Security.Authorization
{
	[AttributeUsage(AttributeTargets.Method)]
	public class NActionAuthorizeAttribute : NAuthorizeAttribute
	{
		public int ProgramNo { get; set; }

		public NActionAuthorizeAttribute(short ModuleNo, int ProgramNo, OperationType operation)
			: base(ModuleNo, operation)
		{
			this.ProgramNo = ProgramNo;
		}

		public NActionAuthorizeAttribute(short ModuleNo, int ProgramNo)
			: base(ModuleNo)
		{
			this.ProgramNo = ProgramNo;
		}

		protected override bool AuthorizeCore(System.Web.HttpContextBase httpContext)
		{
			string message;
			if (!NAuthorizer.Authorize(ModuleNo, ProgramNo, OperationType, out message))
			{
				throw new AuthorizationException(message);
			}

			return true;
		}
	}
}
