using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using SharpSetup.Prerequisites.Base;
using System.Xml.Serialization;
using System.Reflection;
using System.IO;
using Microsoft.Win32;

namespace MVCVersion
{
    [XmlRoot("prerequisiteObject", Namespace = "http://sharpsetup.eu/schemas/prerequisite/2011")]
    [PrerequisiteId("aspnetmvc", "ASP.net MVC")]
    public class MvcPrerequisite : PrerequisiteBase
    {
        private Dictionary<MvcVersion, string> _versionNames = new Dictionary<MvcVersion, string>();
        private Dictionary<MvcVersion, string> _downloadUrls = new Dictionary<MvcVersion, string>();

        [TypeConverter(typeof(DescriptionAttributeEnumTypeConverter_MvcVersion))]
        [Category("Check"),
        Description("Version of ASP.net MVC to check for.")]
        public MvcVersion VersionRequired { get; set; }

        public MvcPrerequisite()
        {
            _versionNames.Add(MvcVersion.AspNetMvc3, "ASP.NET MVC 3");
            _versionNames.Add(MvcVersion.AspNetMvc4, "ASP.NET MVC 4");

            _downloadUrls.Add(MvcVersion.AspNetMvc3, "http://download.microsoft.com/download/F/3/1/F31EF055-3C46-4E35-AB7B-3261A303A3B6/AspNetMVC3ToolsUpdateSetup.exe");
            _downloadUrls.Add(MvcVersion.AspNetMvc4, "http://download.microsoft.com/download/2/F/6/2F63CCD8-9288-4CC8-B58C-81D109F8F5A3/AspNetMVC4Setup.exe");
        }

        #region Overrided Methods

        /// <summary>
        /// This method is called only from Prerequisite Development Kit 
        /// (not from SharpSetup installation wizzard), 
        /// to give user opportunity to set paths for archiving 
        /// installation files for this prerequisites, and to set files 
        /// that needs to be archived.
        /// </summary>
        public override void Prepare()
        {
            // Save the file to the archive directory.
            Configuration.Xml.Save(Path.Combine(Configuration.Context.ArchiveDirectory, Configuration.Name + ".sspf"));
            // Save just this dll in case the installer isn't built.
            File.Copy(Assembly.GetExecutingAssembly().Location, Path.Combine(Configuration.Context.ArchiveDirectory, Path.GetFileName(Assembly.GetExecutingAssembly().Location)), true);
        }

        /// <summary>
        /// This method is called by SharpSetup installer host, to let this
        /// prerequisite to download files it needs. Nothing is downloaded here.
        /// </summary>
        public override void Download()
        {
        }

        /// <summary>
        /// This method is called by SharpSetup installer host, to let this 
        /// prerequisite do its job - install yourself. Nothing is installed here.
        /// </summary>
        public override void Install()
        {
        }

        /// <summary>
        /// Gets name of the prerequisite. Name can differ on different languages,
        /// which is handled through passed PrerequisiteContext object.
        /// This name is displayed to the user in prerequisite selection page.
        /// </summary>
        [Browsable(false)]
        public override String Name
        {
            get
            {
                return String.Format(Configuration.GetTranslationOrDefault("Min_ASPNETMVC_Version"),
                    Configuration.GetTranslationOrDefault("aspnetmvc_" + this.VersionRequired));
            }
        }

        /// <summary>
        /// Gets status of the prerequisite - has it already been installed or not
        /// and generic description about it. Generic description is shown to the user
        /// in picking prerequisites page, upon selecting a prerequisite.
        /// </summary>
        [Browsable(false)]
        public override PrerequisiteStatus Status
        {
            get
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Microsoft");
                var subKeys = key.GetSubKeyNames().Where(t => t.StartsWith("ASP.NET MVC")).OrderBy(t => t).ToArray();
                var mvcVersions = (new int[subKeys.Length == 0 ? 1 : subKeys.Length]);

                if (subKeys.Length > 0)
                {
                    for (int i = 0; i < mvcVersions.Length; i++)
                    {
                        RegistryKey runtime = key.OpenSubKey(String.Format("{0}\\Runtime", subKeys[i]));
                        if (runtime != null)
                        {
                            string dotNetInstallPath = runtime.GetValue("InstallPath", String.Empty).ToString();
                            if (String.IsNullOrEmpty(dotNetInstallPath))
                                continue;

                            int version = 0;
                            int.TryParse(subKeys[i].Replace("ASP.NET MVC", "").Trim(), out version);
                            mvcVersions[i] = version;
                        }
                    }
                }

                var status = new PrerequisiteStatus();

                switch (VersionRequired)
                {
                    case MvcVersion.AspNetMvc3:
                        if (mvcVersions.Where(t => t >= 3).Count() == 0)
                        {
                            status.Type = PrerequisiteStatusType.UserActionRequired;
                            status.Description = String.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"),
                                Configuration.GetTranslationOrDefault("aspnetmvc_" + this.VersionRequired)) + Environment.NewLine +
                                _downloadUrls[MvcVersion.AspNetMvc3];
                        }
                        else
                        {
                            status.Type = PrerequisiteStatusType.AlreadyInstalled;
                            status.Description = String.Format(Configuration.GetTranslationOrDefault("ASPNETMVC_AlreadyInstalled"),
                                "ASP.NET MVC 3");
                        }
                        break;
                    case MvcVersion.AspNetMvc4:
                        if (mvcVersions.Where(t => t >= 4).Count() == 0)
                        {
                            status.Type = PrerequisiteStatusType.UserActionRequired;
                            status.Description = String.Format(Configuration.GetTranslationOrDefault("Min_Required_Version"),
                                Configuration.GetTranslationOrDefault("aspnetmvc_" + this.VersionRequired)) + Environment.NewLine +
                                _downloadUrls[MvcVersion.AspNetMvc4];
                        }
                        else
                        {
                            status.Type = PrerequisiteStatusType.AlreadyInstalled;
                            status.Description = String.Format(Configuration.GetTranslationOrDefault("ASPNETMVC_AlreadyInstalled"),
                                "ASP.NET MVC 4");
                        }
                        break;
                }
                return status;
            }
        }

        /// <summary>
        /// Gets optional translatable strings that you can define in various locales and 
        /// in code with GetTranslationOrDefault method on the configuration.
        /// 
        /// Text {0} will be replaced with name of the ASP.NET MVC version in code.
        /// </summary>
        [Browsable(false)]
        public override IDictionary<string, string> TranslatableStrings
        {
            get
            {
                IDictionary<string, string> dict = base.TranslatableStrings;

                dict["ASPNETMVC_AlreadyInstalled"] = "{0} is already installed on this computer.";
                dict["Min_ASPNETMVC_Version"] = "Minumun required ASP.NET MVC Version ({0})";
                dict["Min_Required_Version"] = "This program requires at least {0}.";

                foreach (var version in _versionNames)
                {
                    dict.Add("aspnetmvc_" + version.Key, version.Value);
                }

                return dict;
            }
        }
        #endregion

        private class DescriptionAttributeEnumTypeConverter_MvcVersion : DescriptionAttributeEnumTypeConverter<MvcVersion>
        {
            public DescriptionAttributeEnumTypeConverter_MvcVersion()
            {
            }
        }
    }
}
