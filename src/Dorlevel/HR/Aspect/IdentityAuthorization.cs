using System;
using PostSharp.Aspects;

namespace Dorlevel.HR.Aspect
{
	/// <summary>
	/// Put on the employee-tab methods of a business class: the SSO module/program authorization of the
	/// instance (ISsoLicenseParams) for the operation the method name stands for.
	/// </summary>
	[Serializable]
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public sealed class IdentityAuthorization : OnMethodBoundaryAspect
	{
		private readonly SsoAuthorizeAttribute _authorize = new SsoAuthorizeAttribute();

		public override void OnEntry(MethodExecutionArgs args)
		{
			_authorize.OnEntry(args);
		}
	}
}
