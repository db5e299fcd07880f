using Dorlevel.Framework.Persister.Hibernate.QueryOver;
using System.Collections.Generic;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections
{
    /// <summary>
    /// Renders a binary operation, e.g. left "a", right "b", Addition gives "(a+b)".
    /// </summary>
    public class ArithmeticProjection : NProjection
    {
        private string _left;
        private string _right;
        private ArithmeticOperation _op;

        /// <summary>
        /// An operation missing from this map makes the indexer throw KeyNotFoundException.
        /// </summary>
        private static Dictionary<ArithmeticOperation, string> operandSymbols = new Dictionary<ArithmeticOperation, string>
        {
            { ArithmeticOperation.Addition, "+" },
            { ArithmeticOperation.Substraction, "-" },
            { ArithmeticOperation.Division, "/" },
            { ArithmeticOperation.Multiplication, "*" }
        };

        public ArithmeticProjection(string left, string right, ArithmeticOperation op)
        {
            _left = left;
            _right = right;
            _op = op;
        }

        public override string GetHqlString()
        {
            // The parentheses keep the result a single operand when nested inside another
            // expression.
            return "(" + _left + operandSymbols[_op] + _right + ")";
        }
    }
}
