using System;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.Settings
{
	/// <summary>
	/// Pairs a setting's value with its attribute and declared property type.
	/// </summary>
	[ComVisible(false)]
	public sealed class NSettingJsonMetadata
	{
		public object Value { get; set; }

		public NSettingAttribute SettingAttribute { get; set; }

		public Type PropertyType { get; set; }
	}
}
