namespace Dorlevel.Framework.AJM.Contracts.ServiceResults {
    using Dorlevel.Framework.Service;
    using Dorlevel.Framework.AJM.Contracts.DTO;
    using System.Runtime.Serialization;

    [DataContract]
    public class AjmTaskStoreServiceResult : NServiceCallResult
    {
        public AjmTaskStoreServiceResult() : base(default(NServiceCallStatus), string.Empty) { }

        /// <summary>
        /// The given DTO is stored as-is, null included, under the enum's zero status and an empty
        /// message. The status-and-message constructor leaves it null.
        /// </summary>
        public AjmTaskStoreServiceResult(AjmTaskStoreDTO ajmTaskStoreDTO) : base(default(NServiceCallStatus), string.Empty)
        {
            AjmTaskStoreDTO = ajmTaskStoreDTO;
        }

        public AjmTaskStoreServiceResult(NServiceCallStatus status, string message) : base(status, message) { }

        private AjmTaskStoreDTO fAjmTaskStoreDTO;

        [DataMember]
        public AjmTaskStoreDTO AjmTaskStoreDTO
        {
            get { return fAjmTaskStoreDTO; }
            set { fAjmTaskStoreDTO = value; }
        }
    }
}
