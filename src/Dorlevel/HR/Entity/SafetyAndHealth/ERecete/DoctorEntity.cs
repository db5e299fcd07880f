using System;
using Dorlevel.Framework.Entity;

namespace Dorlevel.HR.Entity.SafetyAndHealth.ERecete
{
    public class DoctorEntity : CodeNameEntity, IHaveStamp
    {
        public int Id { get; set; }
        public override string Name { get; set; }
        public virtual string Surname { get; set;}
        /// <summary>
        /// Held as a long, so numbers above int's 2,147,483,647 still fit.
        /// </summary>
        public virtual long IdentityNo { get; set; }
        public virtual int BranchCode { get; set; }
        public virtual int CertificateCode { get; set; }
        /// <summary>
        /// Only these two may be absent; the other numeric codes fall back to 0 when unset.
        /// </summary>
        public virtual int? SsoUserId { get; set; }
        public virtual int? InstitutionCode { get; set; }

        /// <summary>
        /// Identity is the numeric Id, not the inherited Code.
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
