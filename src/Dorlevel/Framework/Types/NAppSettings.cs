using System;
using System.Configuration;
using System.Runtime.InteropServices;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Types
{
	[ComVisible(false)]
	public class NAppSettings
	{
		public static string ReadSetting(string key, string defaultValue = "")
		{
			string text = ConfigurationManager.AppSettings.Get(key);
			if (text.NotAssigned())
			{
				text = defaultValue;
			}
			return text;
		}

		/// <summary>
		/// A missing or unassigned key returns defaultValue, but a present value that
		/// Convert.ChangeType cannot turn into T throws.
		/// </summary>
		public static T ReadSetting<T>(string key, T defaultValue = default(T))
		{
			string value = ConfigurationManager.AppSettings.Get(key);
			if (value.Assigned())
			{
				return (T)Convert.ChangeType(value, typeof(T));
			}
			return defaultValue;
		}
	}
}
