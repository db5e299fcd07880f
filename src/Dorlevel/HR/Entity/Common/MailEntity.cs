using System;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// Plain data holder with no base class or interface. NoAutoStamp here is an ordinary property,
    /// and MailId defaults to 0.
    /// </summary>
    public class MailEntity
    {
        #region Properties
        public virtual String Context { get; set; }

        public virtual String Header { get; set; }

        public virtual DateTime? LastDate { get; set; }

        public virtual Int32? LastUserId { get; set; }

        public virtual DateTime? MailDate { get; set; }

        public virtual Int32 MailId { get; set; }

        public virtual Boolean NoAutoStamp { get; set; }

        public virtual Int32? PartyId { get; set; }

        public virtual String RecepientMail { get; set; }

        public virtual String SenderMail { get; set; }
        #endregion

        #region Constructor
        public MailEntity()
        {
        }
        #endregion
    }
}
