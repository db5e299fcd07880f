namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using Framework.Service;
    using Framework.Utils.Extensions;

    /// <summary>
    /// Aktiviteden dönülen çalışma durumlarını içerir 
    /// </summary>
    [Serializable]
    [DataContract]
    public class NActivityResult : NServiceCallResult
    {
        #region Internal Properties

        /// <summary>
        /// getActivityXX fonksiyonlarının dönüşü için kullanılır. Bir aktiviteye girip authorize işlemi yapma yetkisi var mı
        /// </summary>
        internal NWorkflowApprovalState CurrentApprovalState { get; set; }

        /// <summary>
        /// The list is internal but marked DataMember, so it still travels with the contract.
        /// Callers outside the assembly reach it only through DelegatedSSOIds and IsDelegated.
        /// </summary>
        [DataMember]
        internal List<int> DlgSSOIds { get; set; } 
        #endregion

        #region Public Properties
        /// <summary>
        /// Bileşenin bağlı olduğu instance id bilgisi
        /// </summary>
        [DataMember]
        public Guid InstanceID { get; internal set; }

        /// <summary>
        /// Bileşenin aktif olduğu durumlarda çıktı vereceği değer
        /// </summary>
        [DataMember]
        public object Value { get; internal set; }

        /// <summary>
        /// Bileşen çalışması ile ilgili durum bilgisi
        /// </summary>
        [DataMember]
        public NWorkflowStatus Status { get; internal set; }

        /// <summary>
        /// Prosedür içindeki mevcut mevkisi
        /// </summary>
        [DataMember]
        public NWorkflowLocation Location { get; internal set; }

        [DataMember]
        public NWorkflowApprovalStatus ApprovalStatus { get; internal set; }

        /// <summary>
        /// AJM yenileme islemlerinde aktivitenin onaylanamamasi durumu disinda reject reason set edilebilsin mi?
        /// </summary>
        [DataMember]
        public bool ForceApprovalRejectReason { get; internal set; }

        /// <summary>
        /// Bileşenin içinde bulunduğu ağaç
        /// </summary>
        [DataMember]
        public List<string> LocationPath { get; internal set; }

        /// <summary>
        /// Process Log bilgisinin Id bilgisi setlenir
        /// </summary>
        [DataMember]
        public int ExecutionId { get; internal set; }

        [DataMember]
        public List<string> OutFieldNames { get; internal set; }

        /// <summary>
        /// Prodüksiyonda çalışan işin ProductType keyi. Process'ler için DefProcessElement#NWFKey, Page'ler için type alanı
        /// </summary>
        [DataMember]
        public String CurrentProductType { get; internal set; }


        /// <summary>
        /// Emir Süreç Akışlarında emrin devredildiği kullanıcılar
        /// </summary>
        public ReadOnlyCollection<int> DelegatedSSOIds
        {
            // Each read wraps the list in a new read-only view. A null list yields an empty
            // collection, never null.
            get { return new ReadOnlyCollection<int>(this.DlgSSOIds ?? new List<int>()); }
        }

        /// <summary>
        /// Devralan kullanıcı listesi dolu iken verilen Id'nin bu liste içinde bulunmadığını Bool Olarak Döner.
        /// Devralan kullanıcı listesi boş ise false döner.
        /// </summary>
        public Boolean IsDelegated(int currentSSOId)
        {
            // With DlgSSOIds = {5, 7}, IsDelegated(5) is false and IsDelegated(9) is true. With an
            // empty list, every id gives false.
            if (this.DlgSSOIds.IsEmpty())
                return false;
            return this.DlgSSOIds.IndexOf(currentSSOId) == -1;
        }
        #endregion

        #region C.Tor
        /// <summary>
        /// This chains to the public constructor first, so Status and the base call status are set
        /// before the remaining fields.
        /// </summary>
        internal NActivityResult(Guid instanceID, object value,
                                 int executionId, List<string> outFieldNames,
                                 NWorkflowStatus status, string productType,
                                 NWorkflowLocation location, NWorkflowApprovalStatus aprStatus,
                                 bool forceApprovalRejectReason, string[] locationPath = null, string statusText = "")
            : this(status, statusText)
        {
            this.InstanceID = instanceID;
            this.ExecutionId = executionId;
            this.Value = value;
            this.Location = location;
            // An empty path becomes a new empty list. Any other path is copied, so the result does
            // not share the caller's array.
            this.LocationPath = locationPath.IsEmpty() ? new List<string>() : new List<string>(locationPath.ToArray());
            // A null field-name list becomes an empty one. ToList then copies it, so later changes
            // to the caller's list are not reflected here.
            if (outFieldNames.NotAssigned()) outFieldNames = new List<string>();
            this.OutFieldNames = outFieldNames.ToList();
            // Bileşenin üzerinde bulunduğu Workflow'un ProductType'ı set ediliyor
            this.CurrentProductType = productType;
            //onay reject islemleri icin workflow onay statusunu aktiviteye de değere set ediyorum
            this.ApprovalStatus = aprStatus;
            this.ForceApprovalRejectReason = forceApprovalRejectReason;
        }

        /// <summary>
        /// Bileşeninden dönen statü bilgisi
        /// </summary>
        /// <param name="status"></param>
        public NActivityResult(NWorkflowStatus status, string statusText)
            : base(status == NWorkflowStatus.Error ? NServiceCallStatus.Exception : NServiceCallStatus.Successfull, statusText)
        {
            // Only NWorkflowStatus.Error reaches the base as NServiceCallStatus.Exception. Every
            // other status is passed on as Successfull.
            this.Status = status;
        }

        /// <summary>
        /// [Serilize] için kullanılmaktadır
        /// </summary>
        public NActivityResult()
        { }
        #endregion
    }
}
