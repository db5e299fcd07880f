/*
 * Checks, as a SharpSetup prerequisite, whether this machine's IIS major version meets a
 * configured minimum. Status reads the version from the registry and compares it with
 * MinVersionRequired to report Found or NotFound. Name and Status build their text from
 * translation keys whose defaults TranslatableStrings supplies, including one "iis_" key per enum
 * value. Prepare copies the settings and this assembly into the setup archive.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using SharpSetup.Prerequisites.Base;
using System.Xml.Serialization;

namespace IISVersion
{
    public enum IisVersion
    {
        [Description("IIS 6")]
        IIS6,

        [Description("IIS 7")]
        IIS7,

    }

    [Serializable]
    [PrerequisiteId("iisversion", "IIS version")]
    [XmlRoot("prerequisiteObject", Namespace="http://sharpsetup.eu/schemas/prerequisite/2011")] 
    public class IISVersionPrerequisite : PrerequisiteBase
    {
        public override void Prepare()
        {
            // Writes this prerequisite's configuration as "<Name>.sspf" and copies the executing
            // assembly beside it, overwriting any earlier copy.
            Configuration.Xml.Save(Path.Combine(Configuration.Context.ArchiveDirectory, Configuration.Name + ".sspf"));
            File.Copy(Assembly.GetExecutingAssembly().Location, Path.Combine(Configuration.Context.ArchiveDirectory, Path.GetFileName(Assembly.GetExecutingAssembly().Location)), true);
        }

        /// <summary>
        /// Default display text per version, filled in the constructor; TranslatableStrings turns
        /// each entry into a key such as "iis_IIS6".
        /// </summary>
        readonly Dictionary<IisVersion,string> _versionNames = new Dictionary<IisVersion, string>();

        public IISVersionPrerequisite()
        {
            _versionNames.Add(IisVersion.IIS6, "IIS 6");
            _versionNames.Add(IisVersion.IIS7, "IIS 7");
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
            // Enum ToString gives "IIS7", so the lookup key is "iis_IIS7", matching a key built
            // from _versionNames.
            get { return string.Format(Configuration.GetTranslationOrDefault("Min_IIS_Version"), Configuration.GetTranslationOrDefault("iis_"+MinVersionRequired)); }
        }

        [Browsable(false)]
        public override PrerequisiteStatus Status
        {
            get
            {
                PrerequisiteStatus status = new PrerequisiteStatus();
                // Registry.GetValue returns null if the InetStp key is missing and the default 0
                // if MajorVersion is missing. Both become 0, so a machine without IIS fails either
                // minimum.
                int IISVersion = Convert.ToInt32((Registry.GetValue(@"HKEY_LOCAL_MACHINE\Software\Microsoft\InetStp", "MajorVersion", 0) ?? 0));

                // Starts as Found; the switch only downgrades. A MinVersionRequired value outside
                // both cases keeps Found.
                status.Type = PrerequisiteStatusType.Found;
                status.Description = string.Format(Configuration.GetTranslationOrDefault("IIS_AlreadyInstalled"),"IIS " + IISVersion);
                switch (MinVersionRequired)
                {
                    case IisVersion.IIS6:
                        if (IISVersion < 6)
                        {
                            status.Type = PrerequisiteStatusType.NotFound;
                            status.Description = string.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"), Configuration.GetTranslationOrDefault("iis_" + MinVersionRequired));
                        }
                        break;
                    case IisVersion.IIS7:
                        // Example: MajorVersion 6 with IIS7 required gives 6 < 7, so NotFound with
                        // the "Min_Required_Version" text for "iis_IIS7".
                        if (IISVersion < 7)
                        {
                            status.Type = PrerequisiteStatusType.NotFound;
                            status.Description = string.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"), Configuration.GetTranslationOrDefault("iis_" + MinVersionRequired));
                        }
                        break;
                }

               
                return status;
            }
        }

        [Category("Check")]
        [Description("Minimum Version of IIS to check for.")]
        [TypeConverter(typeof(DescriptionAttributeEnumTypeConverterIISVersion))]
        public IisVersion MinVersionRequired { get; set; }

        [Browsable(false)]
        public override IDictionary<string, string> TranslatableStrings
        {
            get
            {
                IDictionary<string, string> v = base.TranslatableStrings;
                // The "{0}" placeholders are filled by the string.Format calls in Name and Status.
                v["IIS_AlreadyInstalled"]= "{0} is already installed on this computer.";
                v["Min_IIS_Version"] = "Minumun required IIS Version ({0})";
                v["Min_Required_Version"] = "This program requires at least {0}.";

                foreach(KeyValuePair<IisVersion,string> p in _versionNames)
                {
                    v.Add("iis_"+p.Key, p.Value);
                }
                return v;

            }
        }

        private class DescriptionAttributeEnumTypeConverterIISVersion : DescriptionAttributeEnumTypeConverter<IisVersion>
        {
            public DescriptionAttributeEnumTypeConverterIISVersion()
                : base() { }
        }
    }
}
