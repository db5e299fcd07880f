using System;
using System.Linq.Expressions;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Expressions;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver
{
    public sealed class NExpressions
    {
        private string _field;

        internal NExpressions(string field)
        {
            _field = field;
        }

        /**
         * LessThan
         */

        /// <summary>
        /// LessThan Projection
        /// </summary>
        /// <param name="value">NProjection</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression LessThan(NProjection value)
        {
            return new LTExpression(_field, value.ToHqlString());
        }

        /// <summary>
        /// LessThan Object
        /// </summary>
        /// <param name="value">object</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression LessThan(object value)
        {
            return new LTExpression(_field, HqlHelper.ProcessValue(value));
        }

        public I_NExpression LessThan(Expression<Func<object>> value)
        {
            return new LTExpression(_field, ExpressionEvaluator.FindMemberExpression(value.Body));
        }

        public I_NExpression LessThan<T>(Expression<Func<T, object>> value)
        {
            return new LTExpression(_field, ExpressionEvaluator.FindMemberExpression(value.Body));
        }

        /**
         * LessThanOrEqual
         */

        /// <summary>
        /// LessThanOrEqual Projection
        /// </summary>
        /// <param name="value">NProjection</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression LessThanOrEqual(NProjection value)
        {
            return new LTOrEqualsExpression(_field, value.ToHqlString());
        }

        /// <summary>
        /// LessThanOrEqual object
        /// </summary>
        /// <param name="value">object</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression LessThanOrEqual(object value)
        {
            return new LTOrEqualsExpression(_field, HqlHelper.ProcessValue(value));
        }

        /// <summary>
        /// LessThanOrEqual Linq expression
        /// </summary>
        /// <param name="value">Linq expression</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression LessThanOrEqual(Expression<Func<object>> value)
        {
            return new LTOrEqualsExpression(_field, ExpressionEvaluator.FindMemberExpression(value.Body));
        }

        public I_NExpression LessThanOrEqual<T>(Expression<Func<T, object>> value)
        {
            return new LTOrEqualsExpression(_field, ExpressionEvaluator.FindMemberExpression(value.Body));
        }

        /**
         * GreaterThan
         */

        /// <summary>
        /// GreaterThan Projection
        /// </summary>
        /// <param name="value">NProjection</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression GreaterThan(NProjection value)
        {
            return new GTExpression(_field, value.ToHqlString());
        }

        /// <summary>
        /// GreaterThan object
        /// </summary>
        /// <param name="value">object</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression GreaterThan(object value)
        {
            return new GTExpression(_field, HqlHelper.ProcessValue(value));
        }

        /// <summary>
        /// GreaterThan Linq expression
        /// </summary>
        /// <param name="value">Linq expression</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression GreaterThan( Expression<Func<object>> value)
        {
            return new GTExpression(_field, ExpressionEvaluator.FindMemberExpression(value.Body));
        }

        public I_NExpression GreaterThan<T>(Expression<Func<T, object>> value)
        {
            return new GTExpression(_field, ExpressionEvaluator.FindMemberExpression(value.Body));
        }

        /**
         * GreaterThanOrEqual
         */

        /// <summary>
        /// GreaterThanOrEqual Projection
        /// </summary>
        /// <param name="value">NProjection</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression GreaterThanOrEqual(NProjection value)
        {
            return new GTOrEqualsExpression(_field, value.ToHqlString());
        }

        /// <summary>
        /// GreaterThanOrEqual object
        /// </summary>
        /// <param name="value">object</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression GreaterThanOrEqual(object value)
        {
            return new GTOrEqualsExpression(_field, HqlHelper.ProcessValue(value));
        }

        /// <summary>
        /// GreaterThanOrEqual Linq expression
        /// </summary>
        /// <param name="value">Linq expression</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression GreaterThanOrEqual( Expression<Func<object>> value)
        {
            return new GTOrEqualsExpression(_field, ExpressionEvaluator.FindMemberExpression(value.Body));
        }

        public I_NExpression GreaterThanOrEqual<T>(Expression<Func<T, object>> value)
        {
            return new GTOrEqualsExpression(_field, ExpressionEvaluator.FindMemberExpression(value.Body));
        }

        /**
         * Between
         */

        /// <summary>
        /// Between projection
        /// </summary>
        /// <param name="min">NProjection</param>
        /// <param name="max">NProjection</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression Between(NProjection min, NProjection max)
        {
            return new BetweenExpression(_field, min.ToHqlString(), max.ToHqlString());
        }

        /// <summary>
        /// Between string
        /// </summary>
        /// <param name="min">string</param>
        /// <param name="max">string</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression Between(string min, string max)
        {
            return new BetweenExpression(_field, HqlHelper.ProcessStringValue(min), HqlHelper.ProcessStringValue(max));
        }

        /// <summary>
        /// Between Linq expression
        /// </summary>
        /// <param name="min">Linq expression</param>
        /// <param name="max">Linq expression</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression Between(Expression<Func<object>> min, Expression<Func<object>> max)
        {
            return new BetweenExpression(_field, ExpressionEvaluator.FindMemberExpression(min.Body), ExpressionEvaluator.FindMemberExpression(max.Body));
        }

        /**
         * In
         */

        /// <summary>
        /// in projection
        /// </summary>
        /// <param name="inPart">NProjection(params)</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression In(params NProjection[] inPart)
        {
            return new InExpression(_field, inPart);
        }

        /// <summary>
        /// in object
        /// </summary>
        /// <param name="inPart">string(params)</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression In(params string[] inPart)
        {
            return new InExpression(_field, inPart);
        }

        /// <summary>
        /// in object
        /// </summary>
        /// <param name="inPart">object(params)</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression In(params object[] inPart)
        {
            return new InExpression(_field, inPart);
        }

        public I_NExpression In(params Expression<Func<object>>[] inPart)
        {
            return new InExpression(_field, inPart);
        }

        /**
         * Not In
         */

        /// <summary>
        /// not in projection
        /// </summary>
        /// <param name="inPart">NProjection(params)</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression NotIn(params NProjection[] inPart)
        {
            return new NotInExpression(_field, inPart);
        }

        /// <summary>
        /// not in string
        /// </summary>
        /// <param name="inPart">string(params)</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression NotIn(params string[] inPart)
        {
            return new NotInExpression(_field, inPart);
        }

        /// <summary>
        /// not in object
        /// </summary>
        /// <param name="inPart">object(params)</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression NotIn(params object[] inPart)
        {
            return new NotInExpression(_field, inPart);
        }

        /// <summary>
        /// not in Linq expression
        /// </summary>
        /// <param name="inPart">Linq expression(params)</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression NotIn(params Expression<Func<object>>[] inPart)
        {
            return new NotInExpression(_field, inPart);
        }

        /**
         * Equal
         */

        /// <summary>
        /// Equal projection
        /// </summary>
        /// <param name="value">NProjection</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression Equal(NProjection value)
        {
            return new EqualsExpression(_field, value.ToHqlString());
        }

        /// <summary>
        /// Equal object
        /// </summary>
        /// <param name="value">object</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression Equal(object value)
        {
            return new EqualsExpression(_field, HqlHelper.ProcessValue(value));
        }

        /// <summary>
        /// Equal string
        /// </summary>
        /// <param name="value">string</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression Equal(string value)
        {
            return new EqualsExpression(_field, HqlHelper.ProcessStringValue(value));
        }

        /// <summary>
        /// Equal Linq expression
        /// </summary>
        /// <param name="property">Linq expression</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression Equal(Expression<Func<object>> property)
        {
            return new EqualsExpression(_field, ExpressionEvaluator.FindMemberExpression(property.Body));
        }

        public I_NExpression Equal<T>(Expression<Func<T, object>> property)
        {
            return new EqualsExpression(_field, ExpressionEvaluator.FindMemberExpression(property.Body));
        }
        /**
         * Like
         */

        /// <summary> 
        /// Like string
        /// </summary>
        /// <param name="value">string</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression Like(string value)
        {
            return new LikeExpression(_field, HqlHelper.ProcessStringValue(value));
        }

        /// <summary>
        /// Like object
        /// </summary>
        /// <param name="value">object</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression Like(object value)
        {
            return new LikeExpression(_field, HqlHelper.ProcessValue(value));
        }

        /**
         * Insensitive Like
         */

        /// <summary>
        /// Insensitive string
        /// </summary>
        /// <param name="value">string</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression InSensitiveLike(string value)
        {
            return new InsensitiveLikeExpression(_field, HqlHelper.ProcessStringValue(value));
        }

        /// <summary>
        /// Insensitive object
        /// </summary>
        /// <param name="value">object</param>
        /// <returns>I_NExpression</returns>
        public I_NExpression InSensitiveLike(object value)
        {
            return new InsensitiveLikeExpression(_field, HqlHelper.ProcessValue(value));
        }
    }
}
