// Stand-in for SharpSetup.Prerequisites.Base (SharpSetup installer framework, not served by NuGet): a prerequisite's configuration and translations.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace SharpSetup.Prerequisites.Base
{
    /// <summary>Where the prerequisite kit archives the files of a prerequisite.</summary>
    public class PrerequisiteContext
    {
        public string ArchiveDirectory { get; set; }
    }

    /// <summary>The configuration of one prerequisite: its name, its context, its translations and its XML form (.sspf).</summary>
    public class PrerequisiteConfiguration
    {
        public static readonly XNamespace SchemaNamespace = "http://sharpsetup.eu/schemas/prerequisite/2011";

        public PrerequisiteConfiguration(PrerequisiteBase prerequisite)
        {
            Prerequisite = prerequisite;
            Context = new PrerequisiteContext { ArchiveDirectory = Directory.GetCurrentDirectory() };
            Translations = new Dictionary<string, string>();
            Name = prerequisite == null ? "prerequisite" : prerequisite.GetType().Name;
        }

        public PrerequisiteBase Prerequisite { get; internal set; }

        public PrerequisiteContext Context { get; set; }

        /// <summary>The file name (without extension) the configuration is saved under.</summary>
        public string Name { get; set; }

        /// <summary>Translations of the current locale: key to text.</summary>
        public IDictionary<string, string> Translations { get; private set; }

        /// <summary>The configuration as XML: the prerequisite's type and its translations.</summary>
        public XDocument Xml
        {
            get
            {
                var root = new XElement(SchemaNamespace + "prerequisiteObject",
                    new XAttribute("type", Prerequisite == null ? string.Empty : Prerequisite.GetType().AssemblyQualifiedName),
                    new XAttribute("name", Name ?? string.Empty));
                foreach (var kvp in Translations)
                    root.Add(new XElement(SchemaNamespace + "translation", new XAttribute("key", kvp.Key), kvp.Value));
                return new XDocument(root);
            }
        }

        /// <summary>The translation of the key in the current locale, else the prerequisite's default text, else the key itself.</summary>
        public string GetTranslationOrDefault(string key)
        {
            string value;
            if (Translations.TryGetValue(key, out value))
                return value;
            if (Prerequisite != null && Prerequisite.TranslatableStrings.TryGetValue(key, out value))
                return value;
            return key;
        }
    }
}
