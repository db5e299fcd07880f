// Stand-in for SharpSetup.Prerequisites.Base (SharpSetup installer framework, not served by NuGet): the prerequisite plug-in base that the setup host loads.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SharpSetup.Prerequisites.Base
{
    /// <summary>A prerequisite the setup checks (and may download and install) before the main installation.</summary>
    public abstract class PrerequisiteBase
    {
        private PrerequisiteConfiguration _configuration;

        /// <summary>The configuration the host gives the prerequisite: its name, its archive context and the translations.</summary>
        [XmlIgnore, Browsable(false)]
        public PrerequisiteConfiguration Configuration
        {
            get { return _configuration ?? (_configuration = new PrerequisiteConfiguration(this)); }
            set { _configuration = value; if (value != null) value.Prerequisite = this; }
        }

        /// <summary>Called by the prerequisite kit: archives what the prerequisite needs.</summary>
        public abstract void Prepare();

        /// <summary>Called by the host before Install: fetches the files the prerequisite needs.</summary>
        public abstract void Download();

        /// <summary>Called by the host to install the prerequisite.</summary>
        public abstract void Install();

        /// <summary>The name shown to the user.</summary>
        public abstract string Name { get; }

        /// <summary>Whether the prerequisite is present on this computer.</summary>
        public abstract PrerequisiteStatus Status { get; }

        /// <summary>The strings that may be translated, with their default (English) text.</summary>
        [Browsable(false)]
        public virtual IDictionary<string, string> TranslatableStrings
        {
            get { return new Dictionary<string, string>(); }
        }
    }
}
