/*
 * Checks whether a chosen version of a reporting runtime is installed on the machine and reports
 * the result as a prerequisite status with localized text. The user picks the version through
 * VersionRequired. The Status getter reads installed versions from the local-machine registry,
 * matches the chosen one, and builds a description from translation keys whose defaults
 * TranslatableStrings supplies. The two dictionaries filled in the constructor provide those
 * default labels and the download address appended when the version is missing. Prepare copies the
 * configuration and this assembly into the archive directory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SharpSetup.Prerequisites.Base;
using System.ComponentModel;
using Microsoft.Win32;
using SharpSetup.Prerequisites.Http;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;

namespace ReportViewer
{
    /// <summary>
    /// Each member's Description text is the label the converter on VersionRequired is built to
    /// work with.
    /// </summary>
    public enum ReportViwerVersion
    {
        [Description("Microsoft Report Viewer Redistributable 2008")]
        ReportViewer9,
        [Description("Microsoft Report Viewer Redistributable 2010")]
        ReportViewer10,
        [Description("Microsoft Report Viewer Redistributable 2012")]
        ReportViewer11,
    }

    /// <summary>
    /// XmlRoot fixes the root element name and namespace used when this object is XML-serialized.
    /// </summary>
    [PrerequisiteId("reportviewer", "ReportViewer")]
    [XmlRoot("prerequisiteObject", Namespace = "http://sharpsetup.eu/schemas/prerequisite/2011")]
    public class ReportViewerPrerequisite : PrerequisiteBase
    {
        #region Properties

        /// <summary>
        /// The nested converter at the end of the class is the concrete type this attribute names,
        /// with the generic converter closed over ReportViwerVersion.
        /// </summary>
        [TypeConverter(typeof(DescriptionAttributeEnumTypeConverter_MvcVersion))]
        [Category("Check")]
        [Description("Version of Microsoft Report Viewer to check for.")]
        public ReportViwerVersion VersionRequired { get; set; }
        
        /// <summary>
        /// Default display labels per version, copied into TranslatableStrings under keys such as
        /// reportviwer_ReportViewer10.
        /// </summary>
        Dictionary<ReportViwerVersion, string> _versionNames = new Dictionary<ReportViwerVersion, string>();
        /// <summary>
        /// Address appended to the status description when the selected version is missing, looked
        /// up by the same enum value as VersionRequired.
        /// </summary>
        Dictionary<ReportViwerVersion, string> _downloadUrls = new Dictionary<ReportViwerVersion, string>();

        #endregion

        #region Constructor

        /// <summary>
        /// Both dictionaries hold one entry for each of the three enum members, so the indexer
        /// lookups in Status find an entry for any defined value.
        /// </summary>
        public ReportViewerPrerequisite()
        {
            _versionNames.Add(ReportViwerVersion.ReportViewer9, "Microsoft Report Viewer Redistributable 2008");
            _versionNames.Add(ReportViwerVersion.ReportViewer10, "Microsoft Report Viewer Redistributable 2010");
            _versionNames.Add(ReportViwerVersion.ReportViewer11, "Microsoft Report Viewer Redistributable 2012");

            _downloadUrls.Add(ReportViwerVersion.ReportViewer9, "http://download.microsoft.com/download/2/d/8/2d889b35-c4db-49c6-ae19-e5a0c7c2b24d/ReportViewer.exe");
            _downloadUrls.Add(ReportViwerVersion.ReportViewer10, "http://download.microsoft.com/download/E/A/1/EA1BF9E8-D164-4354-8959-F96843DD8F46/ReportViewer.exe");
            _downloadUrls.Add(ReportViwerVersion.ReportViewer11, "http://www.microsoft.com/en-us/download/details.aspx?id=35747");
        }

        #endregion

        #region Overriden Methods

        public override void Prepare()
        {
            // Writes the configuration as Name plus .sspf into the archive directory, then copies
            // the executing assembly beside it; the true flag overwrites any earlier copy.
            Configuration.Xml.Save(Path.Combine(Configuration.Context.ArchiveDirectory, Configuration.Name + ".sspf"));
            File.Copy(Assembly.GetExecutingAssembly().Location, Path.Combine(Configuration.Context.ArchiveDirectory, Path.GetFileName(Assembly.GetExecutingAssembly().Location)), true);
        }

        public override void Download()
        {
        }

        public override void Install()
        {
        }

        #endregion

        #region Displayable Prerequisite

        [Browsable(false)]
        public override string Name
        {
            // The key is built from the enum identifier, so ReportViewer11 gives
            // reportviwer_ReportViewer11, matching the keys TranslatableStrings adds.
            get { return String.Format(Configuration.GetTranslationOrDefault("Min_ReportViewer_Version"), Configuration.GetTranslationOrDefault("reportviwer_" + VersionRequired)); }
        }

        [Browsable(false)]
        public override PrerequisiteStatus Status
        {
            get
            {

                // A missing key yields null, and subKeyNames then becomes a one-element array
                // holding an empty string.
                RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\ReportViewer");
                var subKeyNames = regKey != null ? regKey.GetSubKeyNames() : new[] { string.Empty };
                // An existing key with no subkeys also gives a single empty entry. Otherwise the
                // array starts as nulls, one slot per subkey, and a slot stays null unless that
                // subkey has a non-empty Install value.
                var installedVersions = subKeyNames.Length > 0 ? new string[subKeyNames.Length] : new[] { string.Empty };
                if (regKey != null)
                {
                    for (var i = 0; i < subKeyNames.Length; i++)
                    {
                        RegistryKey regKeyI = regKey.OpenSubKey(subKeyNames[i]);
                        if (regKeyI != null)
                        {
                            string id = regKeyI.GetValue("Install", string.Empty).ToString();
                            // A subkey named v10.0 with Install set becomes 10.0. Replace removes
                            // every v, which yields the 9.0, 10.0 and 11.0 forms compared below.
                            if (!string.IsNullOrEmpty(id))
                                installedVersions[i] = subKeyNames[i].Replace("v", string.Empty);
                        }
                    }
                }

                // The newest runtime registers under a separate key, and the key's presence alone
                // counts as version 11.0, whatever values it holds.
                regKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Microsoft SQL Server 2012 Redist\Microsoft Report Viewer 2012 Runtime");
                if (regKey != null)
                {
                    // Growing the array by one keeps the entries found above, so either source can
                    // satisfy an 11.0 check.
                    Array.Resize(ref installedVersions, installedVersions.Length + 1);
                    installedVersions[installedVersions.Length - 1] = "11.0";
                }

                var result = new PrerequisiteStatus();
                // Each case tests only for its exact version string, so a newer installed version
                // does not satisfy an older requirement. If VersionRequired holds a value outside
                // the three members, no case matches and the default-constructed status is
                // returned.
                switch (VersionRequired)
                {
                    case ReportViwerVersion.ReportViewer9:
                        if (!installedVersions.Contains("9.0"))
                        {
                            result.Type = PrerequisiteStatusType.RequireNewVersion;
                            // The description is the translated requirement sentence, then a
                            // newline, then the download address for this version.
                            result.Description = String.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"), Configuration.GetTranslationOrDefault("reportviwer_" + VersionRequired)) + Environment.NewLine + _downloadUrls[ReportViwerVersion.ReportViewer9];
                        }
                        else
                        {
                            result.Type = PrerequisiteStatusType.NotNeeded;
                            // The product name is passed here as a literal rather than through a
                            // translation key.
                            result.Description = String.Format(Configuration.GetTranslationOrDefault("ReportViewer_AlreadyInstalled"), "Microsoft Report Viewer Redistributable 2008");
                        }
                        break;
                    case ReportViwerVersion.ReportViewer10:
                        if (!installedVersions.Contains("10.0"))
                        {
                            result.Type = PrerequisiteStatusType.RequireNewVersion;
                            result.Description = String.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"), Configuration.GetTranslationOrDefault("reportviwer_" + VersionRequired)) + Environment.NewLine + _downloadUrls[ReportViwerVersion.ReportViewer10];
                        }
                        else
                        {
                            result.Type = PrerequisiteStatusType.NotNeeded;
                            result.Description = String.Format(Configuration.GetTranslationOrDefault("ReportViewer_AlreadyInstalled"), "Microsoft Report Viewer Redistributable 2010");
                        }
                        break;
                    case ReportViwerVersion.ReportViewer11:
                        if (!installedVersions.Contains("11.0"))
                        {
                            result.Type = PrerequisiteStatusType.RequireNewVersion;
                            result.Description = String.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"), Configuration.GetTranslationOrDefault("reportviwer_" + VersionRequired)) + Environment.NewLine + _downloadUrls[ReportViwerVersion.ReportViewer11];
                        }
                        else
                        {
                            result.Type = PrerequisiteStatusType.NotNeeded;
                            result.Description = String.Format(Configuration.GetTranslationOrDefault("ReportViewer_AlreadyInstalled"), "Microsoft Report Viewer Redistributable 2012");
                        }
                        break;
                }

                return result;
            }
        }

        [Browsable(false)]
        public override IDictionary<string, string> TranslatableStrings
        {
            get
            {
                // Takes the base dictionary and writes into it. The three templates use indexer
                // assignment, which overwrites any entry with the same key.
                IDictionary<string, string> result = base.TranslatableStrings;

                result["ReportViewer_AlreadyInstalled"] = "{0} is already installed on this computer.";
                result["Min_ReportViewer_Version"] = "Minumun required Microsoft Report Viewer Redistributable Version ({0})";
                result["Min_Required_Version"] = "This program requires at least {0}.";

                foreach (KeyValuePair<ReportViwerVersion, string> reportviwerVersion in _versionNames)
                {
                    // Add throws if the key already exists, so these version keys must not already
                    // be in the base dictionary.
                    result.Add("reportviwer_" + reportviwerVersion.Key, reportviwerVersion.Value);
                }

                return result;
            }
        }

        /// <summary>
        /// Gives the TypeConverter attribute on VersionRequired a concrete, non-generic type to
        /// instantiate.
        /// </summary>
        class DescriptionAttributeEnumTypeConverter_MvcVersion : DescriptionAttributeEnumTypeConverter<ReportViwerVersion> { }

        #endregion

    }
}
