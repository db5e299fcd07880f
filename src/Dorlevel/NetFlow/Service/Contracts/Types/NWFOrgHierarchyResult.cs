using Dorlevel.Framework.Service;
using Dorlevel.Framework.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    [Serializable]
    [DataContract(Name = "NWFOrgHierarchyResult", Namespace = "http://www.dorlevel.com.tr/NWF/")]
    public class NWFOrgHierarchyResult : NServiceCallResult
    {
        /// <summary>
        /// Defaults to Success with an empty status text and an empty Items list.
        /// </summary>
        public NWFOrgHierarchyResult()
            : this(NServiceCallStatus.Success, string.Empty)
        { }


        public NWFOrgHierarchyResult(NServiceCallStatus status, string statusText)
            : base(status, statusText)
        {
            this.Items = new List<DTOs.NWFOrgHierarchyDTO>();
        }

        [DataMember]
        public List<DTOs.NWFOrgHierarchyDTO> Items { get; private set; }
    }
}
