/*
 * Writes a settings object as named values under a subkey of an existing HKLM key and reads it
 * back. Serialize replaces the subkey wholesale with the pairs produced by the base class's
 * GetValues. Deserialize builds a new instance of the settings type and hands the stored pairs to
 * SetValues. Both need the base key to exist already, and Serialize needs the right to open it
 * writable.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using Dorlevel.Framework.Types;
using Dorlevel.Framework.Utils.Extensions;

namespace Dorlevel.Framework.Settings
{
	[ComVisible(false)]
	public class NRegistrySettingsSerializer : NSettingsSerializer
	{
		private string _registryKey;

		private string _settingKey;

		public NRegistrySettingsSerializer(Type settingsType, string registryKey, string settingsKey)
			: base(settingsType)
		{
			_registryKey = registryKey;
			_settingKey = settingsKey;
		}

		public override void Serialize(NSettingsBase settings)
		{
			// Only the base key is opened, never created, so a missing key under HKLM ends in the
			// exception below.
			RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(_registryKey, writable: true);
			if (registryKey.NotAssigned())
			{
				throw new Exception(string.Format("Could not find '{0}' registry key under HKLM", _registryKey));
			}
			// Deleting and then recreating the subkey drops old values whose names GetValues no
			// longer produces; DeleteSubKey still throws if the subkey has child keys.
			registryKey.DeleteSubKey(_settingKey, throwOnMissingSubKey: false);
			registryKey.Flush();
			RegistryKey registryKey2 = registryKey.CreateSubKey(_settingKey);
			List<KeyValuePair<string, object>> values = GetValues(settings);
			foreach (KeyValuePair<string, object> item in values)
			{
				// The registry value kind is inferred from each value's runtime type.
				registryKey2.SetValue(item.Key, item.Value);
			}
			registryKey.Close();
		}

		public override NSettingsBase Deserialize()
		{
			RegistryKey registryKey = Registry.LocalMachine.OpenSubKey(_registryKey, writable: false);
			if (registryKey.NotAssigned())
			{
				throw new Exception(string.Format("Could not find '{0}' registry key under HKLM", _registryKey));
			}
			// A missing subkey means nothing has been saved yet, so the caller gets null rather
			// than an instance with default values.
			RegistryKey registryKey2 = registryKey.OpenSubKey(_settingKey);
			if (registryKey2.NotAssigned())
			{
				return null;
			}
			// Activator.CreateInstance needs a public parameterless constructor on the settings
			// type.
			NSettingsBase nSettingsBase = (NSettingsBase)Activator.CreateInstance(_settingType);
			List<KeyValuePair<string, object>> list = new List<KeyValuePair<string, object>>();
			string[] valueNames = registryKey2.GetValueNames();
			foreach (string name in valueNames)
			{
				list.Add(new KeyValuePair<string, object>(name, registryKey2.GetValue(name)));
			}
			SetValues(nSettingsBase, list);
			return nSettingsBase;
		}
	}
}
