/*
 * Returns task DTOs, plus a page number for paged queries, together with the status and message of
 * NServiceCallResult. List constructors store an array copy with the enum's default status and an
 * empty message; the status-and-message constructor leaves the array null and CurrentPage 0.
 */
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
            // ToArray copies the list, so later changes to the caller's list do not reach the
            // result; a null list throws ArgumentNullException.
            AjmTaskStoreDTOList = ajmTaskStoreDTOList.ToArray();
        }

        public AjmTaskStoreListServiceResult(NServiceCallStatus status, string message) : base(status, message) { }

        public AjmTaskStoreListServiceResult(List<AjmTaskStoreDTO> ajmTaskStoreDTOList, int currentPage)
            : this(ajmTaskStoreDTOList) {
            CurrentPage = currentPage;
        }

        /// <summary>
        /// The page that the paged list (GetAjmTaskListWPaging) answers: the asked one, or the last that holds tasks.
        /// </summary>
        [DataMember]
        public int CurrentPage { get; set; }

        private AjmTaskStoreDTO[] fAjmTaskStoreDTOList;

        [DataMember]
        public AjmTaskStoreDTO[] AjmTaskStoreDTOList
        {
            get { return fAjmTaskStoreDTOList; }
            set { fAjmTaskStoreDTOList = value; }
        }
    }
}
