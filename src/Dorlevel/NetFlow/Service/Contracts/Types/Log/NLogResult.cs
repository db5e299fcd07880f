using Dorlevel.Framework.Service;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.NetFlow.Service.Contracts.DTOs;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Dorlevel.NetFlow.Service.Contracts.Types.Log
{
    /// <summary>
    /// Log query result. Master rows and full rows are kept in separate lists, and a constructor
    /// fills at most one of them.
    /// </summary>
    [Serializable]
    [DataContract(Name = "NWFLogResult", Namespace = "http://www.dorlevel.com.tr/NWF/")]
    public class NLogResult : NServiceCallResult
    {
        /// <summary>
        /// The lists travel through these private fields. The public properties only give read-only
        /// views over them.
        /// </summary>
        [DataMember]
        private List<NWFLogMasterEntityDTO> fItems = new List<NWFLogMasterEntityDTO>();
        [DataMember]
        private List<NWFLogEntityDTO> fFullItems = new List<NWFLogEntityDTO>();

        /// <summary>
        /// Only NWorkflowStatus.Error maps to Failure. Every other workflow status is reported as
        /// Success.
        /// </summary>
        public NLogResult(NWorkflowStatus status, string statusText)
            : base((status == NWorkflowStatus.Error) ? NServiceCallStatus.Failure : NServiceCallStatus.Success, statusText)
        {
            this.CurrentPageID = 0;
        }

        public NLogResult()
            : this(NWorkflowStatus.Alive, string.Empty)
        { }

        /// <summary>
        /// An empty list adds nothing and leaves the result as an empty success.
        /// </summary>
        public NLogResult(List<NWFLogMasterEntityDTO> items)
            : this()
        { 
            if (!items.IsEmpty())
            {
                fItems.AddRange(items);
            }
        }

        /// <summary>
        /// The item is wrapped in a one-element list, so it is added even when it is null.
        /// </summary>
        public NLogResult(NWFLogMasterEntityDTO item)
            : this(new List<NWFLogMasterEntityDTO>() { item })
        { }

        public NLogResult(List<NWFLogEntityDTO> items)
            : this()
        {
            if (!items.IsEmpty())
            {
                fFullItems.AddRange(items);
            }
        }

        public NLogResult(NWFLogEntityDTO item)
            : this(new List<NWFLogEntityDTO>() { item })
        { }

        [DataMember]
        public int CurrentPageID { get; internal set; }

        /// <summary>
        /// A new wrapper is built on every call. It reflects the current field contents, and
        /// callers cannot change them through it.
        /// </summary>
        public ReadOnlyCollection<NWFLogMasterEntityDTO> Items
        {
            get
            {
                return (new ReadOnlyCollection<NWFLogMasterEntityDTO>(this.fItems));
            }
        }

        public ReadOnlyCollection<NWFLogEntityDTO> FullItems
        {
            get
            {
                return (new ReadOnlyCollection<NWFLogEntityDTO>(this.fFullItems));  
            }
        }
    }
}
