using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Dorlevel.EFatura.DataObjects
{
    /// <summary>
    /// XmlSerializer shape of one user entry. The time fields stay strings and are not parsed.
    /// </summary>
    [Serializable]
    [ComVisible(false)]
    public class User
    {
        /// <summary>
        /// Without XmlElement, this still serializes as an element named "Alias".
        /// </summary>
        public string Alias { get; set; }

        [XmlElement("AliasCreationTime")]
        public string AliasCreationTime { get; set; }

        [XmlElement("FirstCreationTime")]
        public string FirstCreationTime { get; set; }

        [XmlElement("Identifier")]
        public string Identifier { get; set; }

        [XmlElement("RegisterTime")]
        public string RegisterTime { get; set; }

        [XmlElement("Title")]
        public string Title { get; set; }

        [XmlElement("Type")]
        public string Type { get; set; }

        [XmlElement("Documents")]
        public Documents Documents { get; set; }
    }

    [ComVisible(false)]
    public class Documents
    {
        /// <summary>
        /// Document elements sit directly under Documents, with no extra wrapper element.
        /// </summary>
        [XmlElement("Document")]
        public List<UserDocument> DocumentList { get; set; }
    }

    [ComVisible(false)]
    public class UserDocument
    {
        [XmlAttribute("type")]
        public string Type { get; set; }

        /// <summary>
        /// Repeated Alias elements sit directly under each Document.
        /// </summary>
        [XmlElement("Alias")]
        public List<Alias> Aliases { get; set; }
    }

    [ComVisible(false)]
    public class Alias
    {
        [XmlElement("Name")]
        public string Name { get; set; }

        [XmlElement("CreationTime")]
        public string CreationTime { get; set; }

        [XmlElement("DeletionTime")]
        public string DeletionTime { get; set; }
    }
}
