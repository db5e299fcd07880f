namespace Dorlevel.NetFlow.Service.Contracts.DTOs
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Name and Namespace fix the contract identity, so renaming the class does not change the wire
    /// contract.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NWFOrgPositionDTO", Namespace = "http://www.dorlevel.com.tr/NWF/")]
    public class NWFOrgPositionDTO
    {
        [DataMember]
        public int? Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
    }
}
