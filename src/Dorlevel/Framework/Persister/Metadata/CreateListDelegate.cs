using System;
using System.Collections;

namespace Dorlevel.Framework.Persister.Metadata
{
    /// <summary>
    /// CreateListDelegate Delegate for NET Persister Hibernate Metadata HiMappedCollectionAttribute.
    /// </summary>
    public delegate IList CreateListDelegate();
}
