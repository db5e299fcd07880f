using System;
using Dorlevel.Framework.Diagnostics.Tracing;
using PostSharp.Aspects;

namespace Dorlevel.HR.Aspect.Business
{
	/// <summary>
	/// Put on a debit (asset assignment) business class: writes an error of any of its methods, with the class
	/// and method name, to the trace (NTrace) under "Debit".
	/// </summary>
	[Serializable]
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class DebitLogAspect : OnMethodBoundaryAspect
	{
		public override void OnException(MethodExecutionArgs args)
		{
			var method = args.Method;
			var name = method == null ? string.Empty : (method.DeclaringType == null ? method.Name : method.DeclaringType.FullName + "." + method.Name);
			NTrace.Instance().Error("Debit: " + name, args.Exception);
		}
	}
}
