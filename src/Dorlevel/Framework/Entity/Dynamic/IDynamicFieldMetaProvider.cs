using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Entity.Dynamic
{
    public interface IDynamicFieldMetaProvider
    {
        /// <summary>
        /// Returns the dynamic field definitions declared for the given entity type.
        /// </summary>
        IList<IDynamicFieldDefinition> LoadDynamicFieldMetaData(Type type);
    }
}
