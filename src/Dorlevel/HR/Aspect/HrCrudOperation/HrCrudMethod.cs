using System;
using PostSharp.Aspects;

namespace Dorlevel.HR.Aspect.HrCrudOperation
{
	/// <summary>
	/// Put on a CRUD method of a business class: the SSO module/program authorization of the instance
	/// (SsoAuthorizeAttribute) for the operation the method name stands for.
	/// </summary>
	[Serializable]
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public sealed class HrCrudMethod : OnMethodBoundaryAspect
	{
		private readonly SsoAuthorizeAttribute _authorize = new SsoAuthorizeAttribute();

		public override void OnEntry(MethodExecutionArgs args)
		{
			_authorize.OnEntry(args);
		}
	}
}
