using System;
using System.Linq;
using System.Collections;

using Iesi.Collections;
using Iesi.Collections.Generic;

using NHibernate;
using NHibernate.Engine;
using NHibernate.UserTypes;
using NHibernate.Collection;
using NHibernate.Persister.Collection;

namespace Dorlevel.Framework.Persister.Hibernate.Collections
{
    /// <summary>
    /// Set type for NHibernate collection mappings that keeps elements in an ISet&lt;T&gt; and
    /// wraps them in SafeLazyGenericSet&lt;T&gt;.
    /// </summary>
    public class SafeLazyGenericSetType<T> : IUserCollectionType
    {
        protected void Clear(object collection)
        {
            ((ISet<T>)collection).Clear();
        }

        protected void Add(object collection, object element)
        {
            ((ISet<T>)collection).Add((T)element);
        }

        #region IUserCollectionType Members

        public IPersistentCollection Wrap(ISessionImplementor session, object collection)
        {
            // Anything that is not an ISet<T> reaches the wrapper as null.
            return new SafeLazyGenericSet<T>(session, collection as ISet<T>);
        }

        public bool Contains(object collection, object entity)
        {
            return ((ISet<T>)collection).Contains((T)entity);
        }

        public IEnumerable GetElements(object collection)
        {
            // Copies to an array, so callers iterate a snapshot that later changes to the set do
            // not affect.
            return ((ISet<T>)collection).ToArray();
        }

        public object IndexOf(object collection, object entity)
        {
            throw new NotImplementedException();
        }

        public object ReplaceElements(object original, object target, ICollectionPersister persister, object owner, IDictionary copyCache, ISessionImplementor session)
        {
            // The target instance is refilled rather than replaced, so it keeps the identity the
            // caller already holds.
            ISet<T> result = (ISet<T>)target;
            result.Clear();
            result.AddAll(((ISet<T>)original));

            return result;
        }

        public object Instantiate(int anticipatedSize)
        {
            // The anticipated size is ignored; the set grows as needed.
            return new HashedSet<T>();
        }

        public IPersistentCollection Instantiate(ISessionImplementor session, ICollectionPersister persister)
        {
            return new SafeLazyGenericSet<T>(session);
        }

        #endregion
    }
}
