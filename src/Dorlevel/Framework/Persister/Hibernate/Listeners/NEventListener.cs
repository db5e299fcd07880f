using System;
using System.Linq.Expressions;
using System.Reflection;
using NHibernate.Persister.Entity;

namespace Dorlevel.Framework.Persister.Hibernate.Listeners
{
	public abstract class NEventListener
	{
		
		/// <summary>
		/// Only a plain member access such as x =&gt; x.Name is used. Other bodies, e.g. with a
		/// conversion, change nothing.
		/// </summary>
		public void UpdateValue<TSource, TProperty>(Expression<Func<TSource, TProperty>> exp, Object[] state, IEntityPersister persister, Object value)
		{
			MemberExpression memberExpression = exp.Body as MemberExpression;
			if (memberExpression != null)
			{
				MemberInfo memberInfo = memberExpression.Member;
				if (memberInfo != null)
				{
					UpdateValue(memberInfo.Name, state, persister, value);
				}
			}
		}

        public void UpdateValue(String propertyName, Object[] state, IEntityPersister persister, Object value)
        {
            // state must be in the same order as persister.PropertyNames. An unknown name leaves
            // it untouched.
            int index = Array.IndexOf(persister.PropertyNames, propertyName);
            if (index < 0)
                return;
            state[index] = value;
        }
	}
}
