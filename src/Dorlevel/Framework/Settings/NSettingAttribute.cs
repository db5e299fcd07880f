using System;
using System.Runtime.InteropServices;
using Newtonsoft.Json;

namespace Dorlevel.Framework.Settings
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	[ComVisible(false)]
	public class NSettingAttribute : Attribute
	{
		[JsonProperty]
		public NSettingType Type;

		[JsonProperty]
		public string Category;

		[JsonProperty]
		public string Description;

		[JsonProperty]
		public bool Visible;

		[JsonProperty]
		public bool Readonly;

		[JsonProperty]
		public bool Serialize;

		[JsonProperty]
		public string SerializeName;

		[JsonProperty]
		public string DisplayName;

		[JsonProperty]
		public bool Required;

		[JsonProperty]
		public string DefaultValue;

		public NSettingAttribute()
			: this(NSettingType.Default)
		{
		}

		/// <summary>
		/// Every setting starts visible, writable and serialized with an empty default value;
		/// Required stays false and Description, DisplayName and SerializeName stay null until set
		/// by name.
		/// </summary>
		public NSettingAttribute(NSettingType type)
		{
			Type = type;
			Visible = true;
			Readonly = false;
			Category = "Ayarlar";
			Serialize = true;
			DefaultValue = string.Empty;
		}
	}
}
