/*
 * Reports whether the IIS 6 compatibility components are needed and present, reading the IIS major
 * version and the component flags from the local machine registry. Status reads the version first
 * and checks the three component flags only for version 7 or above. Download and Install are
 * empty, so this class only reports a status. Prepare writes its configuration and its own
 * assembly into the archive directory. The status and name texts are looked up by keys whose
 * English texts TranslatableStrings adds.
 */
using System;
using System.Collections.Generic;
using SharpSetup.Prerequisites.Base;
using System.ComponentModel;
using Microsoft.Win32;
using System.Security.Principal;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace IISCompatibility
{
    [Serializable]
    [PrerequisiteId("iis6compatility", "IIS 6 Compatibility")]
    [XmlRoot("prerequisiteObject", Namespace = "http://sharpsetup.eu/schemas/prerequisite/2011")]
    public class IIS6CompatibilityPrerequisite : PrerequisiteBase
    {
        /// <summary>
        /// Read through Registry.GetValue, which takes the full path including the hive name.
        /// </summary>
        private const string IISVersionKey = @"HKEY_LOCAL_MACHINE\Software\Microsoft\InetStp";
        private const string IIS6ComponentsKey = @"HKEY_LOCAL_MACHINE\Software\Microsoft\InetStp\Components\";
        /// <summary>
        /// Relative to the HKLM base key opened with an explicit registry view in
        /// CheckIIS6Compatibility.
        /// </summary>
        private const string IIS6ComponentsSubKey = @"Software\Microsoft\InetStp\Components\";

        #region implented members

        public override void Download()
        {
        }

        public override void Install()
        {
        }

        public override string Name
        {
            get { return Configuration.GetTranslationOrDefault("IIS6_Compatibility"); }
        }

        public override void Prepare()
        {
            // Saves the configuration XML as the configuration name plus ".sspf" in the archive
            // directory.
            Configuration.Xml.Save(Path.Combine(Configuration.Context.ArchiveDirectory, Configuration.Name + ".sspf"));
            // Copies the executing assembly beside it under its own file name; true overwrites a
            // copy already there.
            File.Copy(Assembly.GetExecutingAssembly().Location, Path.Combine(Configuration.Context.ArchiveDirectory, Path.GetFileName(Assembly.GetExecutingAssembly().Location)), true);
        }

        public override PrerequisiteStatus Status
        {
            get
            {
                var status = new PrerequisiteStatus();

                int iisVersion = GetIISVersion();

                // Worked cases: version 8 leads to the component check, version 6 gives Skip, and
                // 0 (no InetStp key or value) gives Missing with the IIS_Required text.
                if (iisVersion >= 7)
                {
                    if (CheckIIS6Compatibility())
                    {
                        status.Type = PrerequisiteStatusType.Installed;
                        status.Description = Configuration.GetTranslationOrDefault("IIS6_Compatibility_AlreadyInstalled");
                    }
                    else
                    {
                        status.Type = PrerequisiteStatusType.Missing;
                        status.Description = Configuration.GetTranslationOrDefault("IIS6_Compatibility_Required");
                    }
                }
                else if (iisVersion <= 0)
                {
                    status.Type = PrerequisiteStatusType.Missing;
                    status.Description = Configuration.GetTranslationOrDefault("IIS_Required");
                }
                else
                {
                    status.Type = PrerequisiteStatusType.Skip;
                    status.Description = Configuration.GetTranslationOrDefault("IIS6_Compatibility_NotNeeded");
                }

                return status;
            }
        }
        #endregion
        #region public static methods

        /// <summary>
        /// Gets IIS major version for InetStp registry key
        /// </summary>
        /// <returns>major version or 0 if IIS not registred</returns>
        public static int GetIISVersion()
        {
            // GetValue returns null when the key is absent and the default 0 when the value is
            // missing, so both cases give 0.
            return (int)(Registry.GetValue(IISVersionKey, "MajorVersion", 0) ?? 0);
        }

        #endregion
        #region public static methods

        /// <summary>
        /// Checks if IIS 6 Compatibility is installed by checking Components registry key
        /// </summary>
        /// <returns>if IIS 6 Compatibility is installed</returns>
        public static bool CheckIIS6Compatibility()
        {
            // An explicit view makes a 32-bit process on a 64-bit OS read the native hive rather
            // than the redirected one.
            var view = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;
            using (var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
            {
                using (var components = key.OpenSubKey(IIS6ComponentsSubKey))
                {
                    // No Components key means no component was registered, so compatibility counts
                    // as absent.
                    if (components == null) return false;

                    // All three values must be nonzero; a missing value defaults to 0 and yields
                    // false, and evaluation stops at the first false.
                    return Convert.ToBoolean(components.GetValue("Metabase", 0)) &&
                           Convert.ToBoolean(components.GetValue("WMICompatibility", 0)) &&
                           Convert.ToBoolean(components.GetValue("LegacyScripts", 0));
                }
            }
        }
        #endregion

        [Browsable(false)]
        public override IDictionary<string, string> TranslatableStrings
        {
            get
            {
                // Starts from the base class strings, then adds or overwrites the keys that Name
                // and Status look up.
                var result = base.TranslatableStrings;
                result["IIS6_Compatibility"] = "IIS 6 Compatibility";

                result["IIS_Required"] = "IIS is required for this installation";

                result["IIS6_Compatibility_Required"] = "All IIS 6 Compatibility components must be installed on IIS7 or greater versions";
                result["IIS6_Compatibility_AlreadyInstalled"] = "All IIS 6 Compatibility is already installed on this computer";
                result["IIS6_Compatibility_NotNeeded"] = "IIS 6 Compatibility components is not required with installed IIS version";

                return result;
            }
        }
    }
}
