using System;
using System.Linq.Expressions;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Persister.Hibernate.HqlOver.Projections;

namespace Dorlevel.Framework.Persister.Hibernate.HqlOver
{
    public static class HqlOver
    {
        /// <summary>
        /// T must derive from NEntity. The alias lambda is passed to HqlQuery as given.
        /// </summary>
        public static HqlQuery<T> Of<T>(Expression<Func<T>> alias) where T : NEntity
        {
            return new HqlQuery<T>(alias);
        }

        public static HqlQuery<T> Of<T>() where T : NEntity
        {
            return new HqlQuery<T>();
        }

        /// <summary>
        /// These underscore helpers ignore their argument and return a fixed null or 0, so calling
        /// one directly yields no computed value.
        /// </summary>
        public static ParameterObject _Param(this object parameter)
        {
            return null;
        }

        public static object _Sum(this object parameter)
        {
            return null;
        }

        /// <summary>
        /// Returns 0 rather than null because double is not nullable.
        /// </summary>
        public static double _Avg(this object parameter)
        {
            return 0;
        }

        public static object _Min(this object parameter)
        {
            return null;
        }

        public static object _Max(this object parameter)
        {
            return null;
        }

        public static string _Substring(this string parameter, int start, int length)
        {
            return null;
        }

        public static string _StrLength(this string parameter)
        {
            return null;
        }



        /// <summary>
        /// SetAlias changes the given projection and returns the same instance, so a projection
        /// shared elsewhere carries the new alias there too.
        /// </summary>
        public static NProjection WithAlias(this NProjection projection, string alias)
        {
            projection.SetAlias(alias);
            return projection;
        }

        /// <summary>
        /// The alias name is taken from the member named in the lambda body.
        /// </summary>
        public static NProjection WithAlias<T>(this NProjection projection, Expression<Func<T, object>> alias)
        {
            projection.SetAlias(ExpressionEvaluator.FindMemberExpression(alias.Body));
            return projection;
        }

        public static NProjection WithAlias(this NProjection projection, Expression<Func<object>> alias)
        {
            projection.SetAlias(ExpressionEvaluator.FindMemberExpression(alias.Body));
            return projection;
        }

    }
}
