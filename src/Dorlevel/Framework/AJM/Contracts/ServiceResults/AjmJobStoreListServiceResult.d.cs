namespace Dorlevel.Framework.AJM.Contracts.ServiceResults {
    using Dorlevel.Framework.Service;
    using Dorlevel.Framework.AJM.Contracts.DTO;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Linq;

    [DataContract]
    public class AjmJobStoreListServiceResult : NServiceCallResult {
        /// <summary>
        /// default(NServiceCallStatus) is the enum's zero value, and this constructor leaves the
        /// array null.
        /// </summary>
        public AjmJobStoreListServiceResult() : base(default(NServiceCallStatus), string.Empty) { }

        public AjmJobStoreListServiceResult(List<AjmJobStoreDTO> ajmJobStoreDTOList)
            : base(default(NServiceCallStatus), string.Empty) {
            // ToArray copies the list, so later changes to it are not seen. A null list throws
            // ArgumentNullException.
            AjmJobStoreDTOList = ajmJobStoreDTOList.ToArray();
        }

        public AjmJobStoreListServiceResult(NServiceCallStatus status, string message) : base(status,message) { }

        private AjmJobStoreDTO[] fAjmJobStoreDTOList;

        [DataMember]
        public AjmJobStoreDTO[] AjmJobStoreDTOList {
            get { return fAjmJobStoreDTOList; }
            set { fAjmJobStoreDTOList = value; }
        }
    }
}
