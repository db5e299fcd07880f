/*
 * Method-level authorization attribute that adds a program number to the module and operation held
 * by NAuthorizeAttribute. On each authorization check it passes all three to NAuthorizer. A
 * refusal throws AuthorizationException carrying the authorizer's message instead of returning
 * false.
 */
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

		// the forms the controllers name it in: an operation on a whole module, and program and operation as numbers
		public NActionAuthorizeAttribute(short ModuleNo, OperationType operation)
			: base(ModuleNo, operation)
		{
		}

		/// <summary>
		/// The int is cast to OperationType without checking that it is a defined member.
		/// </summary>
		public NActionAuthorizeAttribute(short ModuleNo, int ProgramNo, int operation)
			: this(ModuleNo, ProgramNo, (OperationType)operation)
		{
		}

		protected override bool AuthorizeCore(System.Web.HttpContextBase httpContext)
		{
			string message;
			// ProgramNo stays 0 for the constructors that do not take it.
			if (!NAuthorizer.Authorize(ModuleNo, ProgramNo, OperationType, out message))
			{
				throw new AuthorizationException(message);
			}

			return true;
		}
	}
}
