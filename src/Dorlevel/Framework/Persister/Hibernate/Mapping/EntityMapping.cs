using System;
using System.Collections.Generic;

namespace Dorlevel.Framework.Persister.Hibernate.Mapping
{
	[Serializable]
	public sealed class EntityMapping
	{
		/// <summary>
		/// Only FullName is serialized, so the type can be recovered from it after deserialization.
		/// </summary>
		[NonSerialized]
		private Type _entityType;

		internal Type EntityType
		{
			get { return this._entityType; }
			set
			{
				this._entityType = value;
				// Example: "A.B, Asm". Setting null throws here.
				FullName = _entityType.FullName + ", " + _entityType.Assembly.GetName().Name;
			}
		}

		public String FullName { get; internal set; }

		public String EntityName { get; internal set; }

		public String TableName { get; internal set; }

		public PropertyMapping[] Properties { get; internal set; }

		/// <summary>
		/// Changes and returns the argument, not this. Its properties come first, then this one's.
		/// Both arrays must be non-null.
		/// </summary>
		internal EntityMapping Merge(EntityMapping mapping)
		{
			var properties = new List<PropertyMapping>(mapping.Properties);
			properties.AddRange(this.Properties);
            mapping.Properties = properties.ToArray();
			return mapping;
		}
	}
}
