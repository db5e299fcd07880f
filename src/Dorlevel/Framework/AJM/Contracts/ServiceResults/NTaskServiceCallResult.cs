namespace Dorlevel.Framework.AJM.Contracts.ServiceResults
{
    using Dorlevel.Framework.Service;
    using Dorlevel.Framework.AJM.Contracts.DTO;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Linq;

    [DataContract]
    public class NTaskServiceCallResult : NServiceCallResult
    {
        #region Constructors
        /// <summary>
        /// Creates an empty NTaskServiceCallResult
        /// </summary>
        public NTaskServiceCallResult() : base(default(NServiceCallStatus), string.Empty) { }

        /// <summary>
        /// Creates an NTaskServiceCallResult with the given parameters
        /// </summary>
        /// <param name="ajmJobStoreDTOList">List of all jobs</param>
        public NTaskServiceCallResult(List<AjmJobStoreDTO> ajmJobStoreDTOList)
            : base(default(NServiceCallStatus), string.Empty)
        {
            // ToArray takes a snapshot, so later changes to the list are not reflected. An empty
            // list gives an empty array, and a null list throws ArgumentNullException.
            AjmJobStoreDTOList = ajmJobStoreDTOList.ToArray();
        }



        /// <summary>
        /// Creates an NTaskServiceCallResult with the given parameters
        /// </summary>
        /// <param name="status">Status of the result.</param>
        /// <param name="message">Error message, if an exception occured.</param>
        public NTaskServiceCallResult(NServiceCallStatus status, string message) : base(status, message) { }
        #endregion

        #region Members

        /// <summary>
        /// This stays null when built with the parameterless or status constructor, so readers must
        /// handle a null list as well as an empty one.
        /// </summary>
        private AjmJobStoreDTO[] fAjmJobStoreDTOList;


        /// <summary>
        /// No constructor sets TaskId. It stays null unless the caller assigns it, and it is
        /// serialized alongside the job list.
        /// </summary>
        private int? fTaskId = null;

        #endregion 

        #region Getters and setters

        /// <summary>
        /// List of all jobs
        /// </summary>
        [DataMember]
        public AjmJobStoreDTO[] AjmJobStoreDTOList
        {
            get { return fAjmJobStoreDTOList; }
            set { fAjmJobStoreDTOList = value; }
        }


        [DataMember]
        public int? TaskId
        {
            get { return fTaskId; }
            set { fTaskId = value; }
        }

        #endregion
    }
}
