using Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;
using Dorlevel.Framework.Persister.Hibernate.QueryOver;
using ArithmeticProjection = Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections.ArithmeticProjection;
using System;
using System.Linq.Expressions;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver
{
    public static class NProjections
    {
        public static NProjection Constant(object value)
        {
            return new ConstantProjection(value);
        }

        public static NProjection Parameter(string parameter)
        {
            return new ParameterProjection(parameter);
        }

        public static NProjection SubQuery<T>(IQueryBuilder subQuery)
        {
            return new SubQueryProjection<T>(subQuery);
        }

        public static NProjection SubQuery<T>(string subQuery)
        {
            return new SubQueryProjection<T>(subQuery);
        }

        public static NProjection SubQuery<T>(IQueryBuilder subQuery, Expression<Func<object>> alias)
        {
            return new SubQueryProjection<T>(subQuery,alias);
        }

        public static NProjection SubQuery<T>(IQueryBuilder subQuery, string alias)
        {
            return new SubQueryProjection<T>(subQuery,alias);
        }

        public static NProjection SubQuery<T>(string subQuery, string alias)
        {
            return new SubQueryProjection<T>(subQuery,alias);
        }

        public static NProjection Property<T>(Expression<Func<T, object>> property)
        {
            return new NPropertyProjection(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NProjection Property(Expression<Func<object>> property)
        {
            return new NPropertyProjection(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NProjection Property(string property)
        {
            return new NPropertyProjection(property);
        }
        public static NProjection Property<T>(string property)
        {
            return new NPropertyProjection(property).SetPrefix(typeof(T).Name);
        }

        public static NProjection Condition(I_NExpression condition, NProjection whenTrue, NProjection whenFalse, string alias = null)
        {
            return new ConditionalProjection(condition.ToHqlString(), whenTrue.ToHqlString(), whenFalse.ToHqlString(), alias);
        }

        public static NProjection Condition(Expression<Func<bool>> exp, NProjection whenTrue, NProjection whenFalse, string alias = null)
        {
            return new ConditionalProjection(ExpressionEvaluator.ProcessExpression(exp), whenTrue.ToHqlString(), whenFalse.ToHqlString(), alias);
        }

        public static NProjection Condition<T>(Expression<Func<T, bool>> exp, NProjection whenTrue, NProjection whenFalse, string alias = null)
        {
            return new ConditionalProjection(ExpressionEvaluator.ProcessExpression<T>(exp), whenTrue.ToHqlString(), whenFalse.ToHqlString(), alias);
        }

        public static NProjection Sum<T>(Expression<Func<T, object>> property)
        {
            return new SumProjection(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NProjection Sum(Expression<Func<object>> property)
        {
            return new SumProjection(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NProjection Sum(string property)
        {
            return new SumProjection(property);
        }

        public static NProjection Sum<T>(string property)
        {
            return new SumProjection(property).SetPrefix(typeof(T).Name);
        }

        public static NProjection Sum(NProjection property)
        {
            return new SumProjection(property.ToHqlString());
        }

        public static NProjection Avg<T>(Expression<Func<T, object>> property)
        {
            return new AvgProjection(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NProjection Avg(Expression<Func<object>> property)
        {
            return new AvgProjection(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NProjection Avg(string property)
        {
            return new AvgProjection(property);
        }

        public static NProjection Avg<T>(string property)
        {
            return new AvgProjection(property).SetPrefix(typeof(T).Name);
        }

        public static NProjection Avg(NProjection property)
        {
            return new AvgProjection(property.ToHqlString());
        }

        public static NProjection Min<T>(Expression<Func<T, object>> property)
        {
            return new MinProjection(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NProjection Min(Expression<Func<object>> property)
        {
            return new MinProjection(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NProjection Min(string property)
        {
            return new MinProjection(property);
        }

        public static NProjection Min<T>(string property)
        {
            return new MinProjection(property).SetPrefix(typeof(T).Name);
        }

        public static NProjection Min(NProjection property)
        {
            return new MinProjection(property.ToHqlString());
        }

        public static NProjection Max<T>(Expression<Func<T, object>> property)
        {
            return new MaxProjection(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NProjection Max(Expression<Func<object>> property)
        {
            return new MaxProjection(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NProjection Max(string property)
        {
            return new MaxProjection(property);
        }

        public static NProjection Max<T>(string property)
        {
            return new MaxProjection(property).SetPrefix(typeof(T).Name);
        }

        public static NProjection Max(NProjection property)
        {
            return new MaxProjection(property.ToHqlString());
        }

        public static NProjection Distinct(NProjection projection)
        {
            return new DistinctProjection(projection.ToHqlString());
        }

        public static NProjection Group(Expression<Func<object>> property)
        {
            return new GroupProjection(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NProjection Group<T>(Expression<Func<T, object>> property)
        {
            return new GroupProjection(ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public static NProjection Group(string property)
        {
            return new GroupProjection(property);
        }

        public static NProjection Group<T>(string property)
        {
            return new GroupProjection(property).SetPrefix(typeof(T).Name);
        }

        public static NProjection Group(NProjection property)
        {
            return new GroupProjection(property.ToHqlString());
        }

        public static NProjection Count(NProjection projection)
        {
            return new CountProjection(projection.ToHqlString());
        }

        public static NProjection RowCount()
        {
            return new NPropertyProjection("count(*)");
        }

        public static NProjection Concat(NProjection left, NProjection right)
        {
            return new ConcatProjection(left.ToHqlString(), right.ToHqlString());
        }

        public static NProjection Concat(Expression<Func<object>> left, Expression<Func<object>> right)
        {
            return new ConcatProjection(ExpressionEvaluator.FindMemberExpression(left.Body), ExpressionEvaluator.FindMemberExpression(right.Body));
        }

        public static NProjection Concat(NProjection left, string value)
        {
            return new ConcatProjection(left.ToHqlString(), "'" + EscapeLiteral(value) + "'");
        }

        public static NProjection Concat(Expression<Func<object>> left, string value)
        {
            return new ConcatProjection(ExpressionEvaluator.FindMemberExpression(left.Body), "'" + EscapeLiteral(value) + "'");
        }

        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static NProjection Addition(NProjection left, NProjection right)
        {
            return new ArithmeticProjection(left.ToHqlString(), right.ToHqlString(), ArithmeticOperation.Addition);
        }

        public static NProjection Addition(Expression<Func<object>> left, Expression<Func<object>> right)
        {
            return new ArithmeticProjection(ExpressionEvaluator.FindMemberExpression(left.Body), ExpressionEvaluator.FindMemberExpression(right.Body), ArithmeticOperation.Addition);
        }

        public static NProjection Addition(string left, string right)
        {
            return new ArithmeticProjection(left, right, ArithmeticOperation.Addition);
        }

        public static NProjection Substraction(NProjection left, NProjection right)
        {
            return new ArithmeticProjection(left.ToHqlString(), right.ToHqlString(), ArithmeticOperation.Substraction);
        }

        public static NProjection Substraction(Expression<Func<object>> left, Expression<Func<object>> right)
        {
            return new ArithmeticProjection(ExpressionEvaluator.FindMemberExpression(left.Body), ExpressionEvaluator.FindMemberExpression(right.Body), ArithmeticOperation.Substraction);
        }

        public static NProjection Substraction(string left, string right)
        {
            return new ArithmeticProjection(left, right, ArithmeticOperation.Substraction);
        }

        public static NProjection Multiplication(NProjection left, NProjection right)
        {
            return new ArithmeticProjection(left.ToHqlString(), right.ToHqlString(), ArithmeticOperation.Multiplication);
        }

        public static NProjection Multiplication(Expression<Func<object>> left, Expression<Func<object>> right)
        {
            return new ArithmeticProjection(ExpressionEvaluator.FindMemberExpression(left.Body), ExpressionEvaluator.FindMemberExpression(right.Body), ArithmeticOperation.Multiplication);
        }

        public static NProjection Multiplication(string left, string right)
        {
            return new ArithmeticProjection(left, right, ArithmeticOperation.Multiplication);
        }

        public static NProjection Division(NProjection left, NProjection right)
        {
            return new ArithmeticProjection(left.ToHqlString(), right.ToHqlString(), ArithmeticOperation.Division);
        }

        public static NProjection Division(Expression<Func<object>> left, Expression<Func<object>> right)
        {
            return new ArithmeticProjection(ExpressionEvaluator.FindMemberExpression(left.Body), ExpressionEvaluator.FindMemberExpression(right.Body), ArithmeticOperation.Division);
        }

        public static NProjection Division(string left, string right)
        {
            return new ArithmeticProjection(left, right, ArithmeticOperation.Division);
        }

        public static NProjection New<T>(params NProjection[] projections)
        {
            return null;
        }

        public static NProjection New<T>(params string[] projections)
        {
            return null;
        }

        public static NProjection New<T>(params Expression<Func<object>>[] projections)
        {
            return null;
        }

        public static NProjection New<T, U>(params Expression<Func<U, object>>[] projections)
        {
            return null;
        }
    }
}
