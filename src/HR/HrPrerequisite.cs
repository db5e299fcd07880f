/*
 * Checks whether a required version of Dorlevel Personel is present by scanning the local machine
 * registry, and reports the result as a setup prerequisite status. Status walks each version
 * subkey under Software\Dorlevel and keeps the names of those whose Personel subkey has a
 * non-empty ProgramDizini value. It then accepts the required version or any newer one handled in
 * its switch. Name, Status and TranslatableStrings share translation keys: the hr_ keys built from
 * _versionNames are the same ones looked up as hr_ plus the enum member name.
 */
using Microsoft.Win32;
using SharpSetup.Prerequisites.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace Hr
{
    /// <summary>
    /// Member names feed the hr_ translation keys, so renaming a member changes the key that Name
    /// and Status look up.
    /// </summary>
    public enum HrVersion
    {
        [Description("Dorlevel Personel 5.0")]
        Hr50,
        [Description("Dorlevel Personel 7.0")]
        Hr70,
        [Description("Dorlevel Personel 8.0")]
        Hr80
    }

    /// <summary>
    /// Prerequisite item for testing a version of Dorlevel Personel.
    /// </summary>
    [PrerequisiteId("hr", "Dorlevel Personel Kurulumu"), XmlRoot("prerequisiteObject", Namespace = "http://sharpsetup.eu/schemas/prerequisite/2011")]
    public class HrPrerequisite : PrerequisiteBase
    {
        /// <summary>
        /// Gets or sets the desired version of Dorlevel Personel to have installed
        /// to successfully validate this prerequisite.
        /// </summary>
        [TypeConverter(typeof(DescriptionAttributeEnumTypeConverter_MvcVersion))]
        [Category("Check")]
        [Description("Version of Dorlevel Personel to check for.")]
        public HrVersion VersionRequired { get; set; }

        /// <summary>
        /// Default display text per version. TranslatableStrings turns each entry into an hr_ key,
        /// so Hr70 becomes hr_Hr70 with the value Dorlevel Personel 7.0.
        /// </summary>
        Dictionary<HrVersion, string> _versionNames = new Dictionary<HrVersion, string>();
        public HrPrerequisite()
        {
            _versionNames.Add(HrVersion.Hr50, "Dorlevel Personel 5.0");
            _versionNames.Add(HrVersion.Hr70, "Dorlevel Personel 7.0");
            _versionNames.Add(HrVersion.Hr80, "Dorlevel Personel 8.0");
        }
        /// <summary>
        /// Saves the configuration XML as Name.sspf and copies the executing assembly beside it in
        /// the archive directory, overwriting any existing copy of that file.
        /// </summary>
        public override void Prepare()
        {
            Configuration.Xml.Save(Path.Combine(Configuration.Context.ArchiveDirectory,Configuration.Name + ".sspf"));
            File.Copy(Assembly.GetExecutingAssembly().Location, Path.Combine(Configuration.Context.ArchiveDirectory, Path.GetFileName(Assembly.GetExecutingAssembly().Location)), true);
        }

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
                // With VersionRequired Hr80, this formats the Min_Hr_Version text with the
                // translation of hr_Hr80, whose default is Dorlevel Personel 8.0.
                return string.Format(Configuration.GetTranslationOrDefault("Min_Hr_Version"), Configuration.GetTranslationOrDefault("hr_" + VersionRequired));
            }
        }

        [Browsable(false)]
        public override PrerequisiteStatus Status
        {
            get
            {
                RegistryKey dorlevel = Registry.LocalMachine.OpenSubKey(@"Software\Dorlevel");
                // Without the Dorlevel key, keyNames holds one empty name and the loop below is
                // skipped.
                string[] keyNames = dorlevel == null ? new[] { string.Empty } : dorlevel.GetSubKeyNames();
                // install has one slot per key name so index i lines up, and slots for subkeys
                // that fail a check stay null. With no subkeys it holds one empty string, which
                // matches no version.
                string[] install = keyNames.Length == 0 ? new[] { string.Empty } : new string[keyNames.Length];
                
                if (dorlevel != null)
                    for (var i = 0; i < keyNames.Length; i++)
                    {
                        RegistryKey tempDorlevel = dorlevel.OpenSubKey(keyNames[i]);

                        if (tempDorlevel == null)
                            continue;

                        // Looks for a Personel subkey, ignoring case, before opening it.
                        var tempSubKeyDorlevel = from t in tempDorlevel.GetSubKeyNames()
                                               where t.Equals("Personel", StringComparison.InvariantCultureIgnoreCase)
                                               select t;

                        if (tempSubKeyDorlevel.Count() == 0)
                            continue;

                        RegistryKey subKeyDorlevel = tempDorlevel.OpenSubKey("Personel");
                        if (subKeyDorlevel != null)
                        {
                            // A version counts as installed only when ProgramDizini exists and is
                            // non-empty; a missing value yields the empty default.
                            var hrPath = subKeyDorlevel.GetValue("ProgramDizini", string.Empty).ToString();
                            if (!string.IsNullOrEmpty(hrPath))
                            {
                                // Records the subkey name itself, so only names exactly equal to
                                // 5.0, 7.0 or 8.0 are recognized by the switch below.
                                install[i] = keyNames[i];
                            }
                        }
                    }

                PrerequisiteStatus status = new PrerequisiteStatus();

                // Each required version is met by itself or any newer one. Example: subkeys 5.0
                // without Personel and 7.0 with a ProgramDizini value give install {null, 7.0}.
                // Hr50 or Hr70 then report Good naming 7.0, while Hr80 reports Unknown.
                switch (VersionRequired)
                {
                    case HrVersion.Hr50:
                        if (!install.Contains("5.0") && !install.Contains("7.0") && !install.Contains("8.0"))
                        {
                            status.Type = PrerequisiteStatusType.Unknown;
                            status.Description = string.Format(Configuration.GetTranslationOrDefault("Min_Hr_Version"), Configuration.GetTranslationOrDefault("hr_" + VersionRequired));
                        }
                        else
                        {
                            status.Type = PrerequisiteStatusType.Good;
                            // Names the newest recognized version found, checking 8.0 first, then
                            // 7.0.
                            status.Description = string.Format(Configuration.GetTranslationOrDefault("Hr_AlreadyInstalled"), string.Format("Dorlevel Personel {0}",install.Contains("8.0") ? "8.0" : install.Contains("7.0") ? "7.0" : "5.0"));                            
                        }
                        break;
                    case HrVersion.Hr70:
                        if (!install.Contains("7.0") && !install.Contains("8.0"))
                        {
                            status.Type = PrerequisiteStatusType.Unknown;
                            status.Description = string.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"), Configuration.GetTranslationOrDefault("hr_" + VersionRequired));
                        }
                        else
                        {
                            status.Type = PrerequisiteStatusType.Good;
                            status.Description = string.Format(Configuration.GetTranslationOrDefault("Hr_AlreadyInstalled"), string.Format("Dorlevel Personel {0}", install.Contains("8.0") ? "8.0" : "7.0"));
                        }
                        break;
                    case HrVersion.Hr80:
                        if (!install.Contains("8.0"))
                        {
                            status.Type = PrerequisiteStatusType.Unknown;
                            status.Description = string.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"), Configuration.GetTranslationOrDefault("hr_" + VersionRequired));
                        }
                        else
                        {
                            status.Type = PrerequisiteStatusType.Good;
                            status.Description = string.Format(Configuration.GetTranslationOrDefault("Hr_AlreadyInstalled"), "Dorlevel Personel 8.0");
                        }
                        break;
                }

                return status;
            }
        }
        [Browsable(false)]
        public override IDictionary<string, string> TranslatableStrings
        {
            get
            {
                var translations = base.TranslatableStrings;
                // Defaults for the keys used by Name and Status. The indexer overwrites any
                // same-named entries coming from the base.
                translations["Hr_AlreadyInstalled"] = "{0} is already installed on this computer.";
                translations["Min_Hr_Version"] = "Minumun required Dorlevel Personel Version ({0})";
                translations["Min_Required_Version"] = "This program requires at least {0}.";
                
                foreach (KeyValuePair<HrVersion, string> versionName in _versionNames)
                {
                    // Produces hr_Hr50, hr_Hr70 and hr_Hr80, the keys that Name and Status build
                    // from VersionRequired.
                    translations.Add("hr_" + versionName.Key, versionName.Value);
                }
                return translations;
            }
        }

        /// <summary>
        /// Closed over HrVersion and named by the TypeConverter attribute on VersionRequired.
        /// </summary>
        private class DescriptionAttributeEnumTypeConverter_MvcVersion : DescriptionAttributeEnumTypeConverter<HrVersion>
        {
        }
    }
}
