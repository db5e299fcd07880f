using System;
using System.Linq;
using System.Linq.Expressions;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Web.UI
{
	public class BaseFormLayout<TModel>
	{
		/// <summary>
		/// Reads the attribute from the runtime type's property, so a derived model's declaration
		/// applies.
		/// </summary>
		protected static NDisplayNameAttribute GetDisplayNameFromRuntimeModelType<TValue>(Expression<Func<TModel, TValue>> expression, object viewModel)
		{
			return (NDisplayNameAttribute)GetRuntimeViewModel(expression, viewModel).GetType().GetProperty(((MemberExpression)expression.Body).Member.Name).GetCustomAttributes(typeof(NDisplayNameAttribute), false).SingleOrDefault();
		}

		/// <summary>
		/// For m =&gt; m.A.B.C, this returns the object holding C (m.A.B), read from the actual
		/// instance.
		/// </summary>
		protected static object GetRuntimeViewModel<TValue>(Expression<Func<TModel, TValue>> expression, object viewModel)
		{
			if (viewModel.NotAssigned())
			{
				return viewModel;
			}

			System.Collections.Generic.Stack<Expression> expressionStack = new System.Collections.Generic.Stack<Expression>();
			Expression expr = expression.Body;

			if (expr.Assigned())
			{
				while (expr is MemberExpression)
				{
					expressionStack.Push(expr);
					expr = ((MemberExpression)expr).Expression;
				}
			}

			// The body must be a member access; otherwise the stack is empty and Pop throws.
			Expression node = expressionStack.Pop();
			Object runtimeViewModel = viewModel;

			while (expressionStack.Count >= 1)
			{
				runtimeViewModel = ((System.Reflection.PropertyInfo)((MemberExpression)node).Member).GetValue(runtimeViewModel, null);
				node = expressionStack.Pop();
			}

			return runtimeViewModel;
		}

	}
}
