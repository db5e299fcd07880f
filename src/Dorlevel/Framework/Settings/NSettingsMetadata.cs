/*
 * Builds, for each settings type, a map from serialized name to property metadata and caches it
 * for the whole process. GetSettingMetadata first checks that the type derives from NSettingsBase.
 * It then uses a double-checked lock around the concurrent cache so that concurrent callers don't
 * load the same type twice. LoadMetadata scans the type's public properties and then its
 * interfaces' properties, keeping those whose NSettingAttribute has Serialize set. On the way it
 * warms the cache for nested settings-typed properties.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Settings
{
	internal sealed class NSettingsMetadata
	{
		private static ConcurrentDictionary<Type, NSettingsMetadata> _metadataCache;

		private static object _mutex;

		/// <summary>
		/// Keyed by SerializeName using the default case-sensitive comparer; the cached instance is
		/// returned to every caller, so any change made here is seen by all of them.
		/// </summary>
		public Dictionary<string, NSettingPropertyMetadata> Properties;

		public Type SettingType { get; private set; }

		public NSettingsMetadata(Type type)
		{
			SettingType = type;
		}

		static NSettingsMetadata()
		{
			_mutex = new object();
			_metadataCache = new ConcurrentDictionary<Type, NSettingsMetadata>();
		}

		public static NSettingsMetadata GetSettingMetadata(Type settingType)
		{
			if (!typeof(NSettingsBase).IsAssignableFrom(settingType))
			{
				throw new Exception($"Settings type must inherit from '{settingType.FullName}'");
			}
			NSettingsMetadata value = null;
			// The lock-free read serves the cached case; the second read under the lock stops two
			// threads that both missed from loading and adding the same type.
			_metadataCache.TryGetValue(settingType, out value);
			if (value.NotAssigned())
			{
				lock (_mutex)
				{
					_metadataCache.TryGetValue(settingType, out value);
					if (value.NotAssigned())
					{
						value = LoadMetadata(settingType);
						_metadataCache.TryAdd(settingType, value);
					}
				}
			}
			return value;
		}

		private static NSettingsMetadata LoadMetadata(Type settingType)
		{
			NSettingsMetadata nSettingsMetadata = new NSettingsMetadata(settingType);
			nSettingsMetadata.Properties = new Dictionary<string, NSettingPropertyMetadata>();
			PropertyInfo[] properties = nSettingsMetadata.SettingType.GetProperties();
			foreach (PropertyInfo propertyInfo in properties)
			{
				// Nested settings types are loaded into the cache here but recorded in this type's
				// Properties only if they carry the attribute themselves. The lock is reentrant,
				// so this recursive call on the same thread doesn't block.
				if (propertyInfo.PropertyType.IsSubclassOf(typeof(NSettingsBase)))
				{
					GetSettingMetadata(propertyInfo.PropertyType);
				}
				// Only the first NSettingAttribute is read, and properties without one are
				// skipped.
				object[] customAttributes = propertyInfo.GetCustomAttributes(typeof(NSettingAttribute), inherit: true);
				if (customAttributes.Length != 0)
				{
					NSettingAttribute nSettingAttribute = (NSettingAttribute)customAttributes[0];
					if (nSettingAttribute.Serialize)
					{
						NSettingPropertyMetadata nSettingPropertyMetadata = new NSettingPropertyMetadata();
						nSettingPropertyMetadata.Name = propertyInfo.Name;
						nSettingPropertyMetadata.Type = propertyInfo.PropertyType;
						// A null or empty SerializeName falls back to the property name; for
						// example, a property Timeout with no SerializeName is stored under the
						// key Timeout.
						nSettingPropertyMetadata.SerializeName = (string.IsNullOrEmpty(nSettingAttribute.SerializeName) ? propertyInfo.Name : nSettingAttribute.SerializeName);
						nSettingPropertyMetadata.PropertyInfo = propertyInfo;
						NSettingPropertyMetadata nSettingPropertyMetadata2 = nSettingPropertyMetadata;
						// Add throws ArgumentException if two class properties resolve to the same
						// SerializeName.
						nSettingsMetadata.Properties.Add(nSettingPropertyMetadata2.SerializeName, nSettingPropertyMetadata2);
					}
				}
			}
			// GetInterfaces returns every interface the type implements, including inherited ones;
			// their attributed properties fill only names the class pass left free.
			Type[] interfaces = nSettingsMetadata.SettingType.GetInterfaces();
			foreach (Type type in interfaces)
			{
				properties = type.GetProperties();
				foreach (PropertyInfo propertyInfo2 in properties)
				{
					object[] customAttributes2 = propertyInfo2.GetCustomAttributes(typeof(NSettingAttribute), inherit: true);
					if (customAttributes2.Length != 0)
					{
						NSettingAttribute nSettingAttribute2 = (NSettingAttribute)customAttributes2[0];
						if (nSettingAttribute2.Serialize)
						{
							NSettingPropertyMetadata nSettingPropertyMetadata3 = new NSettingPropertyMetadata();
							nSettingPropertyMetadata3.Name = propertyInfo2.Name;
							nSettingPropertyMetadata3.Type = propertyInfo2.PropertyType;
							nSettingPropertyMetadata3.SerializeName = (string.IsNullOrEmpty(nSettingAttribute2.SerializeName) ? propertyInfo2.Name : nSettingAttribute2.SerializeName);
							nSettingPropertyMetadata3.PropertyInfo = propertyInfo2;
							NSettingPropertyMetadata nSettingPropertyMetadata2 = nSettingPropertyMetadata3;
							// Class properties win: an interface property whose SerializeName is
							// already present is dropped, and among interfaces the first one seen
							// keeps the name.
							if (!nSettingsMetadata.Properties.ContainsKey(nSettingPropertyMetadata2.SerializeName))
							{
								nSettingsMetadata.Properties.Add(nSettingPropertyMetadata2.SerializeName, nSettingPropertyMetadata2);
							}
						}
					}
				}
			}
			return nSettingsMetadata;
		}
	}
}
