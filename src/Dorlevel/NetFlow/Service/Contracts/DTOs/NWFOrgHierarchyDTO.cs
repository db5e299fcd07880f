namespace Dorlevel.NetFlow.Service.Contracts.DTOs
{
    using Framework.Utils.Extensions;
    using NetFlow.Service.Contracts.Extensions;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Name = "NWFOrgHierarchyDTO", Namespace = "http://www.dorlevel.com.tr/NWF/")]
    public class NWFOrgHierarchyDTO
    {
        [DataMember]
        public int? Id { get; set; }
        [DataMember]
        public int? ParentId { get; set; }
        [DataMember]
        public int? PositionId { get; set; }
        [DataMember]
        public string PositionName { get; set; }
        [DataMember]
        public int? SsoId
        {
            get => fSsoId;
            set
            {
                if (fSsoId == value)
                {
                    return;
                }

                fSsoId = value;
                fSsoInfo = string.Empty;
            }
        }
        [DataMember]
        public int? ParentSsoId
        {
            get => fParentSsoId;
            set
            {
                if (fParentSsoId == value)
                {
                    return;
                }

                fParentSsoId = value;
                fParentSsoInfo = string.Empty;
            }
        }

        /// <summary>
        /// Looked up on first read and cached until SsoId changes. This is not a DataMember, so the
        /// data contract does not carry it.
        /// </summary>
        public string SsoInfo
        {
            get
            {
                if (fSsoInfo.NotAssigned() && fSsoId.Assigned())
                {
                    fSsoInfo = fSsoId.Value.GetSsoUserDesc();
                }

                return fSsoInfo;
            }
        }
        /// <summary>
        /// Cached the same way as SsoInfo, and reset by the ParentSsoId setter.
        /// </summary>
        public string ParentSsoInfo
        {
            get
            {
                if (fParentSsoInfo.NotAssigned() && fParentSsoId.Assigned())
                {
                    fParentSsoInfo = fParentSsoId.Value.GetSsoUserDesc();
                }

                return fParentSsoInfo;
            }
        }

        /// <summary>
        /// An empty string marks a description not yet looked up; the setters reset the cache to
        /// it.
        /// </summary>
        private string fSsoInfo = string.Empty;
        private string fParentSsoInfo = string.Empty;
        private int? fSsoId = default;
        private int? fParentSsoId = default;
    }
}
