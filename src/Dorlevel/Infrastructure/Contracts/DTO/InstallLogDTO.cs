using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dorlevel.Infrastructure.Contracts.DTO
{
    /// <summary>
    /// The DataContract and XmlType attributes both use the name installLog in the same namespace,
    /// so DataContractSerializer and XmlSerializer produce matching names. Change both attributes
    /// together.
    /// </summary>
    [Serializable]
    [DataContract(Name = "installLog", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [XmlType("installLog", Namespace = "http://www.dorlevel.com.tr/License/Server")]
    [ComVisible(false)]
    public class InstallLogDTO
    {
        [DataMember(Name = "id")]
        [XmlElement("id")]
        public long Id { get; set; }

        [DataMember(Name = "customerCode")]
        [XmlElement("customerCode")]
        public string CustomerCode { get; set; }

        [DataMember(Name = "partnerCode")]
        [XmlElement("partnerCode")]
        public string PartnerCode { get; set; }

        /// <summary>
        /// Numeric codes travel with their display names (OperationTypeName, ResultName). Nothing
        /// here keeps each pair consistent.
        /// </summary>
        [DataMember(Name = "operationType")]
        [XmlElement("operationType")]
        public int OperationType { get; set; }

        [DataMember(Name = "operationTypeName")]
        [XmlElement("operationTypeName")]
        public string OperationTypeName { get; set; }

        [DataMember(Name = "result")]
        [XmlElement("result")]
        public int Result { get; set; }

        [DataMember(Name = "resultName")]
        [XmlElement("resultName")]
        public string ResultName { get; set; }

        [DataMember(Name = "description")]
        [XmlElement("description")]
        public string Description { get; set; }

        [DataMember(Name = "userName")]
        [XmlElement("userName")]
        public string UserName { get; set; }

        [DataMember(Name = "userDescription")]
        [XmlElement("userDescription")]
        public string UserDescription { get; set; }

        [DataMember(Name = "machineRefId")]
        [XmlElement("machineRefId")]
        public int MachineRefId { get; set; }

        [DataMember(Name = "date")]
        [XmlElement("date")]
        public DateTime Date { get; set; }
    }
}
