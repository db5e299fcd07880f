using Dorlevel.Framework.Service;
using System;
using System.Runtime.Serialization;

namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    [Serializable]
    [DataContract(Name = "NWFOrgHierarchyStringResult", Namespace = "http://www.dorlevel.com.tr/NWF/")]
    public class NWFOrgHierarchyStringResult : NServiceCallResult
    {
        /// <summary>
        /// Result stays null until it is set.
        /// </summary>
        public NWFOrgHierarchyStringResult()
            : this(NServiceCallStatus.Success, string.Empty)
        { }


        public NWFOrgHierarchyStringResult(NServiceCallStatus status, string statusText)
            : base(status, statusText)
        { }

        [DataMember]
        public string Result { get; internal set; }
    }
}
