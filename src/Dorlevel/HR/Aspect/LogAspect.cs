using System;
using Dorlevel.Framework.Diagnostics.Tracing;
using PostSharp.Aspects;

namespace Dorlevel.HR.Aspect
{
	/// <summary>
	/// Writes an error of the method it is put on, with the class and method name, to the trace (NTrace).
	/// </summary>
	[Serializable]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public sealed class LogAspect : OnMethodBoundaryAspect
	{
		public override void OnException(MethodExecutionArgs args)
		{
			var method = args.Method;
			var name = method == null ? string.Empty : (method.DeclaringType == null ? method.Name : method.DeclaringType.FullName + "." + method.Name);
			NTrace.Instance().Error(name, args.Exception);
		}
	}
}
