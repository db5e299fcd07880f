namespace Dorlevel.NetFlow.Service.Contracts.Types.Log
{
    using System;
    using System.Runtime.Serialization;
    using Common.Products.Enums;

    /// <summary>
    /// Ortak kriteri sınıfıdır. Tarih, Yaratan/Onaylayan, SSO, Tarih aralkığı gibi kriterler bu sınıftadır
    /// </summary>
    [Serializable]
    [DataContract(Namespace = NWorkflowConstants.CONST_NAMESPACE)]
    public class NLogCriteriaMaster
    {
        /// <summary>
        /// The constructor and every setter are internal. Code outside this assembly can read these
        /// criteria but cannot build or change them directly.
        /// </summary>
        internal NLogCriteriaMaster() { }

        /// <summary>
        /// Maksimum süreyi aşan süreçlerin çekilme işlemi
        /// </summary>
        [DataMember]
        public bool? FetchOnlyMaxDurExceeded { get; internal set; }

        /// <summary>
        /// Process / activity beraber yürütülen kayıtları getirir
        /// </summary>
        [DataMember]
        public bool IsProcessFlow { get; internal set; }

        /// <summary>
        /// This is null for process flows. ForPageFlow sets it together with ProductSubType, and
        /// ProductSubType may itself stay null.
        /// </summary>
        [DataMember]
        public MainProductType? ProductType { get; internal set; }

        [DataMember]
        public SubProductType? ProductSubType { get; internal set; }

        [DataMember]
        public NLogDateRange CreationDT { get; internal set; }

        [DataMember]
        public int? CreatorSsoId { get; internal set; }

        [DataMember]
        public NWorkflowStatus? WorkflowStatus { get; internal set; }
    }
}
