/*
 * Builds an HQL where-clause fragment as text through chained calls on one instance. Every method
 * appends to the shared _restriction buffer. And and Or prefix a connector, while the Block
 * variants also open a parenthesis and push a marker onto blocks, which EndBlock pops to close it.
 * Inputs arrive as raw strings, as I_NExpression objects rendered by their ToHqlString, or as
 * lambdas rendered by ExpressionEvaluator.ProcessExpression. ToHqlString is read last and removes
 * one leading connector, so a chain may start with And, Or, AndBlock or OrBlock.
 */
using System;
using System.Linq.Expressions;
using System.Text;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Restrictions
{
	/// <summary>
	/// BeginBlock( f => f.Code == "value1");
	/// .And( f => f.Type == "value2")
	/// .Or ( f => f.Status == true)
	/// .EndBlock();
	/// 
	/// and (Code = value1 and (Type = 'value2' or Status = true) )
	/// </summary>
	public class NRestriction
	{
		#region Protected Variables
		protected StringBuilder _restriction = new StringBuilder();
		#endregion

		#region Private Variables
		/// <summary>
		/// Holds one entry per open parenthesis, so each EndBlock call must match an earlier
		/// BeginBlock, AndBlock or OrBlock; with nothing open, Stack.Pop throws
		/// InvalidOperationException.
		/// </summary>
		private System.Collections.Generic.Stack<Byte> blocks = new System.Collections.Generic.Stack<Byte>();
		#endregion

		#region Public Methods

		public NRestriction() { }
		public NRestriction(String exp) { Add(exp); }

		#region IBlockable Members
		/// <summary>
		/// Opens a group with no connector: BeginBlock("A = 1") on an empty builder gives " (A =
		/// 1".
		/// </summary>
		public NRestriction BeginBlock(I_NExpression expression)
		{
			Add(expression.ToHqlString(), "(");
			blocks.Push((Byte)BlockStatus.Begin);
			return this;
		}

		public NRestriction BeginBlock(Expression<Func<Boolean>> expression)
		{
			Add(ExpressionEvaluator.ProcessExpression(expression), "(");
			blocks.Push((Byte)BlockStatus.Begin);
			return this;
		}

		public NRestriction BeginBlock<T>(Expression<Func<T, Boolean>> expression)
		{
			Add(ExpressionEvaluator.ProcessExpression<T>(expression), "(");
			blocks.Push((Byte)BlockStatus.Begin);
			return this;
		}

		public NRestriction BeginBlock(String expression)
		{
			Add(expression, "(");
			blocks.Push((Byte)BlockStatus.Begin);
			return this;
		}
		#region And
		/// <summary>
		/// The connector is written by Add's format: And("B = 2") after " (A = 1" gives " (A = 1
		/// and B = 2".
		/// </summary>
		public NRestriction And(I_NExpression expression)
		{
			Add(expression.ToHqlString(), "and ");
			return this;
		}

		public NRestriction And(Expression<Func<Boolean>> expression)
		{
			Add(ExpressionEvaluator.ProcessExpression(expression), "and ");
			return this;
		}

		public NRestriction And<T>(Expression<Func<T, Boolean>> expression)
		{
			Add(ExpressionEvaluator.ProcessExpression<T>(expression), "and ");
			return this;
		}

		public NRestriction And(String expression)
		{
			Add(expression, "and ");
			return this;
		}
		#endregion

		#region Or
		public NRestriction Or(I_NExpression expression)
		{
			Add(expression.ToHqlString(), "or ");
			return this;
		}

		public NRestriction Or(Expression<Func<Boolean>> expression)
		{
			Add(ExpressionEvaluator.ProcessExpression(expression), "or ");
			return this;
		}

		public NRestriction Or<T>(Expression<Func<T, Boolean>> expression)
		{
			Add(ExpressionEvaluator.ProcessExpression<T>(expression), "or ");
			return this;
		}


		public NRestriction Or(String expression)
		{
			Add(expression, "or ");
			return this;
		}
		#endregion

		#region Criteria
		/// <summary>
		/// Appends the rendered text directly, with no space or connector, so it joins onto
		/// whatever was written last.
		/// </summary>
		public NRestriction Criteria(I_NExpression expression)
		{
			Add(expression.ToHqlString());
			return this;
		}

		public NRestriction Criteria(Expression<Func<Boolean>> expression)
		{
			Add(ExpressionEvaluator.ProcessExpression(expression));
			return this;
		}

		public NRestriction Criteria<T>(Expression<Func<T, Boolean>> expression)
		{
			Add(ExpressionEvaluator.ProcessExpression<T>(expression));
			return this;
		}
		#endregion

		#region AndBlock
		/// <summary>
		/// Like BeginBlock but prefixed with "and ", e.g. " and (C = 3"; if this call comes first,
		/// ToHqlString later cuts the "and ".
		/// </summary>
		public NRestriction AndBlock(I_NExpression expression)
		{
			Add(expression.ToHqlString(), "and (");
			blocks.Push((Byte)BlockStatus.Begin);
			return this;
		}

		public NRestriction AndBlock(Expression<Func<Boolean>> expression)
		{
			Add(ExpressionEvaluator.ProcessExpression(expression), "and (");
			blocks.Push((Byte)BlockStatus.Begin);
			return this;
		}

		public NRestriction AndBlock<T>(Expression<Func<T, Boolean>> expression)
		{
			Add(ExpressionEvaluator.ProcessExpression<T>(expression), "and (");
			blocks.Push((Byte)BlockStatus.Begin);
			return this;
		}

		public NRestriction AndBlock(String expression)
		{
			Add(expression, "and (");
			blocks.Push((Byte)BlockStatus.Begin);
			return this;
		}
		#endregion

		#region OrBlock
		public NRestriction OrBlock(I_NExpression expression)
		{
			Add(expression.ToHqlString(), "or (");
			blocks.Push((Byte)BlockStatus.Begin);
			return this;
		}

		public NRestriction OrBlock(Expression<Func<Boolean>> expression)
		{
			Add(ExpressionEvaluator.ProcessExpression(expression), "or (");
			blocks.Push((Byte)BlockStatus.Begin);
			return this;
		}

		public NRestriction OrBlock<T>(Expression<Func<T, Boolean>> expression)
		{
			Add(ExpressionEvaluator.ProcessExpression<T>(expression), "or (");
			blocks.Push((Byte)BlockStatus.Begin);
			return this;
		}

		public NRestriction OrBlock(String expression)
		{
			Add(expression, "or (");
			blocks.Push((Byte)BlockStatus.Begin);
			return this;
		}
		#endregion

		/// <summary>
		/// Writes a space, then the connector, then the expression: Add("X", "or (") appends " or
		/// (X".
		/// </summary>
		public void Add(String expression, String restriction)
		{
			_restriction.AppendFormat(" {0}{1}", restriction, expression);
		}

		public void Add(String expression)
		{
			_restriction.Append(expression);
		}

		/// <summary>
		/// Only a Begin marker produces ")"; every push in this class uses Begin, so each
		/// successful call closes one group.
		/// </summary>
		public NRestriction EndBlock()
		{
			Byte _block = blocks.Pop();
			if (_block == (Byte)BlockStatus.Begin)
			{
				_restriction.Append(")");
			}
			return this;
		}
		#endregion
		/// <summary>
		/// Trim drops the leading space that Add writes, then at most one leading "and " or "or "
		/// is cut; " and (A = 1 or B = 2)" returns "(A = 1 or B = 2)". Blocks still open are not
		/// closed here.
		/// </summary>
		public String ToHqlString()
		{
			string exp = _restriction.ToString().Trim();
			if (exp.StartsWith("and "))
			{
				exp = exp.Substring(4);
			}
			else if (exp.StartsWith("or "))
			{
				exp = exp.Substring(3);
			}
			return exp;
		}
		#endregion
	}
}
