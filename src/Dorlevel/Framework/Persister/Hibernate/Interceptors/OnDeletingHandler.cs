using System;

namespace Dorlevel.Framework.Persister.Hibernate.Interceptors
{
    /// <summary>
    /// OnDeletingHandler handler for NET Persister Hibernate Interceptors NDefaultInterceptor.
    /// </summary>
    public delegate void OnDeletingHandler(object entity, object id, object[] state, string[] propertyNames, NHibernate.Type.IType[] types);
}
