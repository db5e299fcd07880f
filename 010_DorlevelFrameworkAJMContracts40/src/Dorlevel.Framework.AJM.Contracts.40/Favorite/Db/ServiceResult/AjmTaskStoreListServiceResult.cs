namespace Dorlevel.Framework.AJM.Contracts.ServiceResults {
    using Dorlevel.Framework.Service;
    using Dorlevel.Framework.AJM.Contracts.DTO;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.Linq;

    [DataContract]
    public class AjmTaskStoreListServiceResult : NServiceCallResult
    {
        public AjmTaskStoreListServiceResult() : base(default(NServiceCallStatus), string.Empty) { }

        public AjmTaskStoreListServiceResult(List<AjmTaskStoreDTO> ajmTaskStoreDTOList)
            : base(default(NServiceCallStatus), string.Empty) {
            AjmTaskStoreDTOList = ajmTaskStoreDTOList.ToArray();
        }

        public AjmTaskStoreListServiceResult(NServiceCallStatus status, string message) : base(status, message) { }

        private AjmTaskStoreDTO[] fAjmTaskStoreDTOList;

        [DataMember]
        public AjmTaskStoreDTO[] AjmTaskStoreDTOList
        {
            get { return fAjmTaskStoreDTOList; }
            set { fAjmTaskStoreDTOList = value; }
        }
    }
}
