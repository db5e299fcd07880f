using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.DTO
{
    /// <summary>
    /// The wire names come from the attributes, not the property names. Renaming a property is
    /// harmless, but changing a Name string breaks existing payloads.
    /// </summary>
    [Serializable, DataContract(Name = "installMas", Namespace = "http://www.dorlevel.com.tr/License/Server"), XmlType("installMas", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public class InstallMasDTO
    {
        /// <summary>
        /// This customer key is a string, while the package and version keys are ints.
        /// </summary>
        [DataMember(Name = "customerId")]
        [XmlElement("customerId")]
        public string CustomerId { get; set; }

        [DataMember(Name = "packageId")]
        [XmlElement("packageId")]
        public int PackageId { get; set; }

        [DataMember(Name = "packageName")]
        [XmlElement("packageName")]
        public string PackageName { get; set; }

        [DataMember(Name = "mainVersion")]
        [XmlElement("mainVersion")]
        public int MainVersion { get; set; }

        [DataMember(Name = "mainVersionName")]
        [XmlElement("mainVersionName")]
        public string MainVersionName { get; set; }

        [DataMember(Name = "subVersion")]
        [XmlElement("subVersion")]
        public int SubVersion { get; set; }

        [DataMember(Name = "subVersionName")]
        [XmlElement("subVersionName")]
        public string SubVersionName { get; set; }

        [DataMember(Name = "userCount")]
        [XmlElement("userCount")]
        public int UserCount { get; set; }

        /// <summary>
        /// XmlElement on an array makes XmlSerializer write one modules element per item with no
        /// wrapper element. The data contract still writes a wrapped list.
        /// </summary>
        [DataMember(Name = "modules")]
        [XmlElement("modules")]
        public ModuleDTO[] Modules { get; set; }

        /// <summary>
        /// InstallTraDTO derives from this class, so each transaction also carries its own Modules
        /// and TraList and can nest further.
        /// </summary>
        [DataMember(Name = "traList")]
        [XmlElement("traList")]
        public InstallTraDTO[] TraList { get; set; }
    }

    [Serializable, DataContract(Name = "installMas", Namespace = "http://www.dorlevel.com.tr/License/Server"), XmlType("installMas", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public sealed class ModuleDTO
    {
        [DataMember(Name = "id")]
        [XmlElement("id")]
        public int Id { get; set; }

        [DataMember(Name = "name")]
        [XmlElement("name")]
        public string Name { get; set; }

        [DataMember(Name = "userCount")]
        [XmlElement("userCount")]
        public int UserCount { get; set; }
    }

    /// <summary>
    /// Adds cancel state, order and date on top of every master field.
    /// </summary>
    [Serializable, DataContract(Name = "installTra", Namespace = "http://www.dorlevel.com.tr/License/Server"), XmlType("installTra", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public sealed class InstallTraDTO : InstallMasDTO
    {
        [DataMember(Name = "canceled")]
        [XmlElement("canceled")]
        public bool Canceled { get; set; }

        [DataMember(Name = "orderCode")]
        [XmlElement("orderCode")]
        public string OrderCode { get; set; }

        [DataMember(Name = "date")]
        [XmlElement("date")]
        public DateTime Date { get; set; }

        [DataMember(Name = "detailId")]
        [XmlElement("detailId")]
        public long DetailId { get; set; }
    }
}
