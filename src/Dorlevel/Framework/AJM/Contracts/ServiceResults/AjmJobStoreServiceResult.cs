namespace Dorlevel.Framework.AJM.Contracts.ServiceResults {
    using Dorlevel.Framework.Service;
    using Dorlevel.Framework.AJM.Contracts.DTO;
    using System.Runtime.Serialization;

    [DataContract]
    public class AjmJobStoreServiceResult : NServiceCallResult
    {
        public AjmJobStoreServiceResult() : base(default(NServiceCallStatus), string.Empty) { }

        /// <summary>
        /// The DTO is held by reference and may be null. The status is the enum's zero value with
        /// an empty message.
        /// </summary>
        public AjmJobStoreServiceResult(AjmJobStoreDTO ajmJobStoreDTO) : base(default(NServiceCallStatus), string.Empty)
        {
            AjmJobStoreDTO = ajmJobStoreDTO;
        }

        public AjmJobStoreServiceResult(NServiceCallStatus status, string message) : base(status, message) { }

        private AjmJobStoreDTO fAjmJobStoreDTO;

        [DataMember]
        public AjmJobStoreDTO AjmJobStoreDTO
        {
            get { return fAjmJobStoreDTO; }
            set { fAjmJobStoreDTO = value; }
        }
    }
}
