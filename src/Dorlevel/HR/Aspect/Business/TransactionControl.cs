using System;
using System.Transactions;
using PostSharp.Aspects;

namespace Dorlevel.HR.Aspect.Business
{
	/// <summary>
	/// Runs the method it is put on in one transaction: completed when the method succeeds, rolled back when it throws.
	/// </summary>
	[Serializable]
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public sealed class TransactionControl : OnMethodBoundaryAspect
	{
		public override void OnEntry(MethodExecutionArgs args)
		{
			args.MethodExecutionTag = new TransactionScope(TransactionScopeOption.Required);
		}

		public override void OnSuccess(MethodExecutionArgs args)
		{
			var scope = args.MethodExecutionTag as TransactionScope;
			if (scope != null)
				scope.Complete();
		}

		public override void OnExit(MethodExecutionArgs args)
		{
			var scope = args.MethodExecutionTag as TransactionScope;
			if (scope != null)
				scope.Dispose();
		}
	}
}
