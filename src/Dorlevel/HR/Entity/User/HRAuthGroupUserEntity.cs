using System;
using Dorlevel.HR.Entity.User;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.User
{
    public class HRAuthGroupUserEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// Id, AuthGroupId and UserId are non-nullable ints, so an unset value is 0 rather than
        /// null.
        /// </summary>
        [NRequired]
        public virtual int Id { get; set; }

        [NRequired]
        public virtual int AuthGroupId { get; set; }

        [NRequired]
        public virtual int UserId { get; set; }

        public virtual string CompanyCode { get; set; }

        /// <summary>
        /// EID is Id as text. A new row still reports "0".
        /// </summary>
        public override string EID
        {
            get
            {
                return Id.ToString();
            }
        }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        public virtual string UpdatedBy { get; set; }
    }
}
