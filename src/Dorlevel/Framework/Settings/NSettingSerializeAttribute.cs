using System;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.Settings
{
	[ComVisible(false)]
	public class NSettingSerializeAttribute : Attribute
	{
		public bool Serialize;

		public string Name { get; set; }

		/// <summary>
		/// Name is the serialized name; Serialize starts true here.
		/// </summary>
		public NSettingSerializeAttribute(string Name)
		{
			this.Name = Name;
			Serialize = true;
		}
	}
}
