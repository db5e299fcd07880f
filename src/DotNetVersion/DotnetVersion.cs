/*
 * Checks whether a required .NET Framework 4.x level is present by reading the NDP v4 Full
 * registry key under HKLM. The Status getter picks a check from VersionRequired, compares the
 * Install or Release value against a per-version threshold, and builds a localized message through
 * Configuration's translations. Those translations default to the strings registered in
 * TranslatableStrings, whose dotnet_ keys come from the version-name table filled in the
 * constructor. Prepare copies the configuration and this assembly into the archive directory,
 * while Download and Install do nothing, so a missing framework is only reported along with its
 * download link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Microsoft.Win32;
using SharpSetup.Prerequisites.Base;
using System.Reflection;
using System.Xml.Serialization;

namespace DotNetVersion
{
	[PrerequisiteId("dotnetVersion", "Dotnet")]
	[XmlRoot("prerequisiteObject", Namespace = "http://sharpsetup.eu/schemas/prerequisite/2011")]
	public class DotnetPrerequisite : PrerequisiteBase
	{
		/// <summary>
		/// Selects which branch of Status runs and, through its enum name, which dotnet_
		/// translation key is looked up; for example, Net45 gives dotnet_Net45.
		/// </summary>
		[Category("Check"), TypeConverter(typeof(DescriptionAttributeEnumTypeConverter_DotnetVersion)), Description("Version of .Net Framework Version to check for.")]
		public DotnetVersion VersionRequired { get; set; }

		/// <summary>
		/// Display names per version; TranslatableStrings registers each one as the default text
		/// for its dotnet_ key.
		/// </summary>
		private readonly Dictionary<DotnetVersion, string> _versionNames = new Dictionary<DotnetVersion, string>();
		/// <summary>
		/// Download link per version, appended on a new line to the Missing description.
		/// </summary>
		private readonly Dictionary<DotnetVersion, string> _downloadUrls = new Dictionary<DotnetVersion, string>();

		/// <summary>
		/// Fills both tables. Each of the six versions handled by Status needs an entry in
		/// _downloadUrls, because the Missing branch indexes it directly and an absent key would
		/// throw.
		/// </summary>
		public DotnetPrerequisite()
		{
			_versionNames.Add(DotnetVersion.Net40, "Microsoft .Net Framework 4.0");
			_versionNames.Add(DotnetVersion.Net45, "Microsoft .Net Framework 4.5");
			_versionNames.Add(DotnetVersion.Net461, "Microsoft .Net Framework 4.6.1");
			_versionNames.Add(DotnetVersion.Net462, "Microsoft .Net Framework 4.6.2");
			_versionNames.Add(DotnetVersion.Net47, "Microsoft .Net Framework 4.7");
			_versionNames.Add(DotnetVersion.Net471, "Microsoft .Net Framework 4.7.1");

			_downloadUrls.Add(DotnetVersion.Net40, "http://go.microsoft.com/fwlink/?LinkId=247729");
			_downloadUrls.Add(DotnetVersion.Net45, "http://go.microsoft.com/fwlink/?LinkId=223704");
			_downloadUrls.Add(DotnetVersion.Net461, "https://download.microsoft.com/download/3/5/9/35980F81-60F4-4DE3-88FC-8F962B97253B/NDP461-KB3102438-Web.exe");
			_downloadUrls.Add(DotnetVersion.Net462, "https://download.microsoft.com/download/D/5/C/D5C98AB0-35CC-45D9-9BA5-B18256BA2AE6/NDP462-KB3151802-Web.exe");
			_downloadUrls.Add(DotnetVersion.Net47, "https://download.microsoft.com/download/A/E/A/AEAE0F3F-96E9-4711-AADA-5E35EF902306/NDP47-KB3186500-Web.exe");
			_downloadUrls.Add(DotnetVersion.Net471, "https://download.microsoft.com/download/8/E/2/8E2BDDE7-F06E-44CC-A145-56C6B9BBE5DD/NDP471-KB4033344-Web.exe");
		}

		public override void Prepare()
		{
			// Saves the XML configuration as Name plus .sspf in the archive directory, then copies
			// the running assembly next to it. The true flag overwrites an existing copy, so a
			// repeated Prepare does not fail.
			Configuration.Xml.Save(Path.Combine(Configuration.Context.ArchiveDirectory, Configuration.Name + ".sspf"));
			File.Copy(Assembly.GetExecutingAssembly().Location, Path.Combine(Configuration.Context.ArchiveDirectory, Path.GetFileName(
				Assembly.GetExecutingAssembly().Location)), true);
		}

		/// <summary>
		/// Does nothing, like Install: this prerequisite only checks and reports, and leaves the
		/// download link in the Missing description.
		/// </summary>
		public override void Download()
		{
		}

		public override void Install()
		{
		}

		[Browsable(false)]
		public override string Name
		{
			get
			{
				// Inserts the translated version name into the Min_Dotnet_Version template; for
				// example, Net47 looks up dotnet_Net47.
				return string.Format(
					Configuration.GetTranslationOrDefault("Min_Dotnet_Version"),
					Configuration.GetTranslationOrDefault("dotnet_" + VersionRequired));
			}
		}

		[Browsable(false)]
		public override PrerequisiteStatus Status
		{
			get
			{
				// Stays 0 when the registry key is absent or the value does not parse as an int,
				// so every branch then reports Missing.
				var version = 0;
				var ndpKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full");
				var status = new PrerequisiteStatus();

				// A VersionRequired outside these six cases matches no branch, and the status is
				// returned with its default Type and Description.
				switch (VersionRequired)
				{
					case DotnetVersion.Net40:
						{
							if (!(ndpKey == null))
							{
								// Net40 only needs a nonzero Install value; the later versions
								// compare the Release value instead.
								int.TryParse(ndpKey.GetValue("Install", "0").ToString(), out version);
							}

							if (version == 0)
							{
								status.Type = PrerequisiteStatusType.Missing;
								// Joins the translated requirement message with this version's
								// download link on the next line.
								status.Description = string.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"), Configuration.GetTranslationOrDefault("dotnet_" + VersionRequired)) + Environment.NewLine + _downloadUrls[DotnetVersion.Net40];
								break;
							}

							status.Type = PrerequisiteStatusType.Installed;
							status.Description = string.Format(Configuration.GetTranslationOrDefault("Dotnet_AlreadyInstalled"), "Microsoft .Net Framework 4.0 Full Profile");
							break;
						}

					case DotnetVersion.Net45:
						{
							if (!(ndpKey == null))
							{
								int.TryParse(ndpKey.GetValue("Release", "0").ToString(), out version);
							}

							// Release must reach the threshold for the chosen version. For
							// example, a machine with Release 394802 passes the 377811, 394254 and
							// 394802 checks but fails the 460798 and 461308 ones.
							if (version < 377811)
							{
								status.Type = PrerequisiteStatusType.Missing;
								status.Description = string.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"), Configuration.GetTranslationOrDefault("dotnet_" + VersionRequired)) + Environment.NewLine + _downloadUrls[DotnetVersion.Net45];
								break;
							}

							status.Type = PrerequisiteStatusType.Installed;
							status.Description = string.Format(Configuration.GetTranslationOrDefault("Dotnet_AlreadyInstalled"), "Microsoft .Net Framework 4.5");
							break;
						}
					case DotnetVersion.Net461:
						{
							if (!(ndpKey == null))
							{
								int.TryParse(ndpKey.GetValue("Release", "0").ToString(), out version);
							}

							if (version < 394254)
							{
								status.Type = PrerequisiteStatusType.Missing;
								status.Description = string.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"), Configuration.GetTranslationOrDefault("dotnet_" + VersionRequired)) + Environment.NewLine + _downloadUrls[DotnetVersion.Net461];
								break;
							}

							status.Type = PrerequisiteStatusType.Installed;
							status.Description = string.Format(Configuration.GetTranslationOrDefault("Dotnet_AlreadyInstalled"), "Microsoft .Net Framework 4.6.1");
							break;
						}

					case DotnetVersion.Net462:
						{
							if (!(ndpKey == null))
							{
								int.TryParse(ndpKey.GetValue("Release", "0").ToString(), out version);
							}

							if (version < 394802)
							{
								status.Type = PrerequisiteStatusType.Missing;
								status.Description = string.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"), Configuration.GetTranslationOrDefault("dotnet_" + VersionRequired)) + Environment.NewLine + _downloadUrls[DotnetVersion.Net462];
								break;
							}

							status.Type = PrerequisiteStatusType.Installed;
							status.Description = string.Format(Configuration.GetTranslationOrDefault("Dotnet_AlreadyInstalled"), "Microsoft .Net Framework 4.6.2");
							break;
						}

					case DotnetVersion.Net47:
						{
							if (!(ndpKey == null))
							{
								int.TryParse(ndpKey.GetValue("Release", "0").ToString(), out version);
							}

							if (version < 460798)
							{
								status.Type = PrerequisiteStatusType.Missing;
								status.Description = string.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"), Configuration.GetTranslationOrDefault("dotnet_" + VersionRequired)) + Environment.NewLine + _downloadUrls[DotnetVersion.Net47];
								break;
							}

							status.Type = PrerequisiteStatusType.Installed;
							status.Description = string.Format(Configuration.GetTranslationOrDefault("Dotnet_AlreadyInstalled"), "Microsoft .Net Framework 4.7");
							break;
						}

					case DotnetVersion.Net471:
						{
							if (!(ndpKey == null))
							{
								int.TryParse(ndpKey.GetValue("Release", "0").ToString(), out version);
							}

							if (version < 461308)
							{
								status.Type = PrerequisiteStatusType.Missing;
								status.Description = string.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"), Configuration.GetTranslationOrDefault("dotnet_" + VersionRequired)) + Environment.NewLine + _downloadUrls[DotnetVersion.Net471];
								break;
							}

							status.Type = PrerequisiteStatusType.Installed;
							status.Description = string.Format(Configuration.GetTranslationOrDefault("Dotnet_AlreadyInstalled"), "Microsoft .Net Framework 4.7.1");
							break;
						}
				}

				return status;
			}
		}

		[Browsable(false)]
		public override IDictionary<string, string> TranslatableStrings
		{
			get
			{
				// Extends the base set. The three templates use indexer assignment, which replaces
				// any base value with the same key.
				var strings = base.TranslatableStrings;

				strings["Dotnet_AlreadyInstalled"] = "{0} is already installed on this computer.";
				strings["Min_Dotnet_Version"] = "Minumun required Microsoft .Net Framework Version ({0})";
				strings["Min_Required_Version"] = "This program requires at least {0}.";

				foreach (var kvp in _versionNames)
				{
					// Add throws if the base dictionary already holds the key. Enum names give
					// keys such as dotnet_Net461, matching the lookups in Name and Status.
					strings.Add("dotnet_" + kvp.Key, kvp.Value);
				}

				return strings;
			}
		}

		/// <summary>
		/// Supplies the type converter named on VersionRequired by closing the generic base over
		/// DotnetVersion.
		/// </summary>
		private class DescriptionAttributeEnumTypeConverter_DotnetVersion : DescriptionAttributeEnumTypeConverter<DotnetVersion>
		{
		}

	}
}
