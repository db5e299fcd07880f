using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlevel.Framework.Mail.Common
{
    /// <summary>
    /// Server-client arasında veri iletimi için kullanılacak mail bilgilerini içeren sınıf.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example/Common", Name = "emailData"), Serializable, ComVisible(false)]
    public class MailInfo
    {
        #region Fields

        /// <summary>
        /// MailInfo is a DataContract, so only the DataMember names below travel on the wire. The
        /// field names still matter for binary serialization under [Serializable].
        /// </summary>
        private string subject;
        private string body;
        private string from;
        private List<string> toRecipients;
        private List<string> ccRecipients;
        private List<string> bccRecipients;
        private bool isHtml;
        private List<AttachmentInfo> attachments;

        #endregion

        #region Properties

        [DataMember(Name = "subject")]
        public string Subject
        {
            get
            {
                return subject;
            }
            set
            {
                subject = value;
            }
        }

        /// <summary>
        /// Body travels under the contract name "text", not "body". Renaming it breaks peers that
        /// use this contract.
        /// </summary>
        [DataMember(Name = "text")]
        public string Body
        {
            get
            {
                return body;
            }
            set
            {
                body = value;
            }
        }

        [DataMember(Name = "from")]
        public string From
        {
            get
            {
                return from;
            }
            set
            {
                from = value;
            }
        }

        /// <summary>
        /// The setter accepts null and replaces the list outright. Callers that read it must not
        /// assume it is non-empty or non-null.
        /// </summary>
        [DataMember(Name = "toRecipients")]
        public List<string> ToRecipients
        {
            get
            {
                return toRecipients;
            }
            set
            {
                toRecipients = value;
            }
        }

        [DataMember(Name = "ccRecipients")]
        public List<string> CcRecipients
        {
            get
            {
                return ccRecipients;
            }
            set
            {
                ccRecipients = value;
            }
        }

        [DataMember(Name = "bccRecipients")]
        public List<string> BccRecipients
        {
            get
            {
                return bccRecipients;
            }
            set
            {
                bccRecipients = value;
            }
        }

        [DataMember(Name = "isHtml")]
        public bool IsHtml
        {
            get
            {
                return isHtml;
            }
            set
            {
                isHtml = value;
            }
        }

        [DataMember(Name = "attachments")]
        public List<AttachmentInfo> Attachments
        {
            get
            {
                return attachments;
            }
            set
            {
                attachments = value;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Lists start empty so callers can Add without null checks. DataContractSerializer does
        /// not run this constructor, so a list missing from the payload arrives as null.
        /// </summary>
        public MailInfo()
        {
            ToRecipients = new List<string>();
            CcRecipients = new List<string>();
            BccRecipients = new List<string>();
            Attachments = new List<AttachmentInfo>();
        }

        #endregion

    }

    /// <summary>
    /// Server-client arasında veri iletimi için kullanılacak task bilgilerini içeren sınıf.
    /// </summary>
    [Serializable, ComVisible(false)]
    public class TaskInfo
    {
        #region Fields

        /// <summary>
        /// TaskInfo has no DataContract, so binary serialization writes these fields by name.
        /// Renaming one breaks previously serialized data.
        /// </summary>
        private string subject;
        private string body;
        private bool isHtml;
        /// <summary>
        /// Unset dates stay DateTime.MinValue. Nothing checks that dueDate is after startDate.
        /// </summary>
        private DateTime startDate;
        private DateTime dueDate;
        private TaskPriority priority;
        private bool isReminderSet;
        private DateTime remindeDueBy;
        /// <summary>
        /// No range check, so negative or zero minutes are stored as given.
        /// </summary>
        private int remindeMinutesBeforeStart;
        private List<string> assignTo;

        #endregion

        #region Properties

        public string Subject
        {
            get
            {
                return subject;
            }
            set
            {
                subject = value;
            }
        }

        public string Body
        {
            get
            {
                return body;
            }
            set
            {
                body = value;
            }
        }

        public bool IsHtml
        {
            get { return isHtml; }
            set { isHtml = value; }
        }

        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        public DateTime DueDate
        {
            get { return dueDate; }
            set { dueDate = value; }
        }

        public TaskPriority Priority
        {
            get { return priority; }
            set { priority = value; }
        }

        public bool IsReminderSet
        {
            get { return isReminderSet; }
            set { isReminderSet = value; }
        }

        public DateTime RemindeDueBy
        {
            get { return remindeDueBy; }
            set { remindeDueBy = value; }
        }

        public int RemindeMinutesBeforeStart
        {
            get { return remindeMinutesBeforeStart; }
            set { remindeMinutesBeforeStart = value; }
        }

        public List<string> AssignTo
        {
            get { return assignTo; }
            set { assignTo = value; }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Only AssignTo is pre-created. Subject and Body stay null until assigned.
        /// </summary>
        public TaskInfo()
        {
            AssignTo = new List<string>();
        }

        #endregion
    }
}
