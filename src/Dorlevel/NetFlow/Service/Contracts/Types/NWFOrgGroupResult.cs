using Dorlevel.Framework.Service;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    [Serializable]
    [DataContract(Name = "NWFOrgGroupResult", Namespace = "http://www.dorlevel.com.tr/NWF/")]
    public class NWFOrgGroupResult : NServiceCallResult
    {
        /// <summary>
        /// Defaults to Success with an empty status text and an empty Items list.
        /// </summary>
        public NWFOrgGroupResult()
            : this(NServiceCallStatus.Success, string.Empty)
        { }


        public NWFOrgGroupResult(NServiceCallStatus status, string statusText)
            : base(status, statusText)
        {
            this.Items = new List<DTOs.NWFOrgGroupDTO>();
        }

        [DataMember]
        public List<DTOs.NWFOrgGroupDTO> Items { get; private set; }
    }
}
