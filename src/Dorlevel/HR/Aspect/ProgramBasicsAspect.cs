using System;
using PostSharp.Aspects;

namespace Dorlevel.HR.Aspect
{
	/// <summary>
	/// Put on a business class: the program basics of its calls, i.e. the SSO module/program authorization
	/// (SsoAuthorizeAttribute) of each method when authorize is true.
	/// </summary>
	[Serializable]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public sealed class ProgramBasicsAspect : OnMethodBoundaryAspect
	{
		private readonly SsoAuthorizeAttribute _authorize;

		public ProgramBasicsAspect(bool authorize)
		{
			Authorize = authorize;
			if (authorize)
				_authorize = new SsoAuthorizeAttribute();
		}

		public bool Authorize { get; private set; }

		public override void OnEntry(MethodExecutionArgs args)
		{
			if (_authorize != null)
				_authorize.OnEntry(args);
		}
	}
}
