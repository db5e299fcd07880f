using System;
using Dorlevel.Framework.Utils.Extensions;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Cfg.MappingSchema;

using Dorlevel.Framework.Diagnostics.Tracing;
using Dorlevel.Framework.Types;
using NHibernate.Mapping;

namespace Dorlevel.Framework.Persister.Hibernate.Mapping
{
    [Serializable]
    public sealed class PropertyMapping
    {
        public String PropertyName { get; internal set; }
        public String ColumnName { get; internal set; }

        /// <summary>
        /// Formatting a mapping as text gives only the column name, never the property name.
        /// </summary>
        public override string ToString()
        {
            return ColumnName;
        }
    }
}
