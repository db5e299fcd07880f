namespace Dorlevel.Framework.AJM.Contracts
{
    using System;
    using System.Runtime.Serialization;
    using Dorlevel.Framework.Service;

    /// <summary>
    /// Task'ın o anki durumu, eğer Task başarılı bir şekilde sonlanamaz ise, Cancelled statüsünde geri dönüş yapar.
    /// Task Cancelled statüsünde döner ise StatusText ile sebep belirtilmelidir.
    /// </summary>
    [DataContract]
    public class NAjmTaskResult
    {
        private Nullable<int> fTaskId;

        private NAjmTaskStatus fStatus;

        private String fStatusText;

        /// <summary>
        /// These defaults apply only to results built in code. A deserialized result missing Status
        /// carries the enum's zero value, and a missing StatusText is null rather than empty.
        /// </summary>
        public NAjmTaskResult()
        {
            this.Status = NAjmTaskStatus.OK;
            this.StatusText = String.Empty;

            this.TaskId = null;
        }

        /// <summary>
        /// Sonucu dönen TaskId
        /// </summary>
        [DataMember]
        public Nullable<int> TaskId
        {
            get { return fTaskId; }
            set { fTaskId = value; }
        }

        /// <summary>
        /// Run methodunun çalışma sonucu
        /// </summary>
        [DataMember]
        public NAjmTaskStatus Status
        {
            get { return fStatus; }
            set { fStatus = value; }
        }

        /// <summary>
        /// Status'un mesaj ile birlikte dönmesi gerekiyorsa kullanılabilir.
        /// </summary>
        [DataMember]
        public String StatusText
        {
            get { return fStatusText; }
            set { fStatusText = value; }
        }

    }
}
