using System;
using System.Reflection;

namespace Dorlevel.Framework.Settings
{
	/// <summary>
	/// Per-property record holding the reflected property and its serialized name.
	/// </summary>
	internal sealed class NSettingPropertyMetadata
	{
		public string Name { get; set; }

		public Type Type { get; set; }

		public string SerializeName { get; set; }

		public PropertyInfo PropertyInfo { get; set; }
	}
}
