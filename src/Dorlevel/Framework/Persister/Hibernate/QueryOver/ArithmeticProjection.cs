/*
 * Criteria projection that renders two operand projections, joined by one of four arithmetic
 * operators, as a single select column "(op1 op op2) as alias" with a caller-supplied result type.
 * Operand aliases are stripped before combining, grouping is passed on to whichever operands are
 * grouped, and the projection itself never counts as an aggregate. Instances can only be created
 * inside the assembly, through the internal constructor.
 */
using System.Collections.Generic;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using NHibernate.Type;

namespace Dorlevel.Framework.Persister.Hibernate.QueryOver
{
    public class ArithmeticProjection : SimpleProjection
    {
        /// <summary>
        /// Fills the operator-to-SQL symbol table once per type; an ArithmeticOperation value not
        /// listed here makes ToSqlString throw KeyNotFoundException.
        /// </summary>
        static ArithmeticProjection()
        {
            operandSymbols= new Dictionary<ArithmeticOperation, string>() {
                { ArithmeticOperation.Addition, "+" },
                { ArithmeticOperation.Substraction, "-" },
                { ArithmeticOperation.Division, "/" },
                { ArithmeticOperation.Multiplication, "*" },
            };
        }
        
        private IProjection _operand1;
        private IProjection _operand2;
        private ArithmeticOperation _operator;
        private IType _returnType;
        private static Dictionary<ArithmeticOperation,string> operandSymbols;

        internal ArithmeticProjection(  ArithmeticOperation @operator ,IProjection operand1, IProjection operand2,IType returnType)
        {
            _operand1=operand1;
            _operand2=operand2;
            _operator=@operator;
            _returnType=returnType;
        }

        /// <summary>
        /// Reports the single column type given at construction; nothing is inferred from the
        /// operands.
        /// </summary>
        public override IType[] GetTypes(NHibernate.ICriteria criteria, ICriteriaQuery criteriaQuery)
        {
            return new IType[]{_returnType};
        }

        public override bool IsAggregate
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Grouped when either operand is, so an expression over a grouped property takes part in
        /// GROUP BY.
        /// </summary>
        public override bool IsGrouped
        {
            get
            {
                return _operand1.IsGrouped || _operand2.IsGrouped;
            }
        }

        /// <summary>
        /// Joins the group SQL of the grouped operands with commas and drops the trailing comma.
        /// With only operand1 grouped, the builder holds "x" and ",", and removing the comma leaves
        /// "x"; with no operand grouped, the result is empty.
        /// </summary>
        public override SqlString ToGroupSqlString(NHibernate.ICriteria criteria, ICriteriaQuery criteriaQuery)
        {
            SqlStringBuilder sqlStringBuilder = new SqlStringBuilder();

            if (_operand1.IsGrouped)
            {
                sqlStringBuilder.Add(_operand1.ToGroupSqlString(criteria, criteriaQuery)).Add(",");
            }

            if (_operand2.IsGrouped)
            {
                sqlStringBuilder.Add(_operand2.ToGroupSqlString(criteria, criteriaQuery)).Add(",");
            }

            if (sqlStringBuilder.Count >= 2)
            {
                sqlStringBuilder.RemoveAt(sqlStringBuilder.Count - 1);
            }

            return sqlStringBuilder.ToSqlString();
        }


        public override SqlString ToSqlString(NHibernate.ICriteria criteria, int position, ICriteriaQuery criteriaQuery)
        {
            // Both operands render at the same position, and any trailing " as alias" they emit is
            // cut, so only their expressions appear inside the parentheses.
            SqlString op1 = RemoveAlias(_operand1.ToSqlString(criteria, position, criteriaQuery));
            SqlString op2 = RemoveAlias(_operand2.ToSqlString(criteria, position, criteriaQuery));

            SqlStringBuilder sb = new SqlStringBuilder();

            // The alias is this projection's own column alias for the position, replacing the
            // operands' aliases.
            sb.Add(string.Format("({0} {1} {2}) as {3}",op1,operandSymbols[_operator],op2, GetColumnAliases(position)[0]));
             
            return sb.ToSqlString();

        }

        /// <summary>
        /// Cuts at the last case-insensitive " as "; for example, "this_.Price as y0_" becomes
        /// "this_.Price", and SQL without it is returned unchanged.
        /// </summary>
        private static SqlString RemoveAlias(SqlString sql)
        {
            int index = sql.LastIndexOfCaseInsensitive(" as ");
            return index < 0 ? sql : sql.Substring(0, index);
        }
    }

}
