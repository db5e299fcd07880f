using System;

namespace Dorlevel.Framework.Persister.Hibernate.Interceptors
{
    /// <summary>
    /// OnSavingHandler handler for NET Persister Hibernate Interceptors NDefaultInterceptor.
    /// </summary>
    public delegate void OnSavingHandler(object entity, object id, object[] state, string[] propertyNames, NHibernate.Type.IType[] types);
}
