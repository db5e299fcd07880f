using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Thin wrapper whose overloads pass every argument unchanged to UIHintAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NUIHintAttribute : UIHintAttribute
    {
        public NUIHintAttribute(string uiHint)
            : base(uiHint)
        {
        }

        public NUIHintAttribute(string uiHint, string presentationLayer)
            : base(uiHint, presentationLayer)
        {
        }

        public NUIHintAttribute(string uiHint, string presentationLayer, params object[] controlParameters)
            : base(uiHint, presentationLayer, controlParameters)
        {
        }
    }
}
namespace Dorlevel.Framework.Entity.Attributes
{
    /// <summary>
    /// Always uses the hint "DistinctValue"; entity and column names say where distinct values come
    /// from.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class NDistinctValueAttribute : NUIHintAttribute
    {
        /// <summary>
        /// Defaults to empty strings, so the parameterless constructor yields empty names, not
        /// null.
        /// </summary>
        private string _entityName = string.Empty;
        private string _columnName = string.Empty;

        public NDistinctValueAttribute(string entityName, string columnName)
            : base("DistinctValue")
        {
            _entityName = entityName;
            _columnName = columnName;
        }

        public NDistinctValueAttribute()
            : base("DistinctValue")
        {
        }

        public string EntityName
        {
            get
            {
                return _entityName;
            }
        }

        public string ColumnName
        {
            get
            {
                return _columnName;
            }
        }
    }
}
