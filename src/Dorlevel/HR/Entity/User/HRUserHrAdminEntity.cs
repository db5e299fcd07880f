using System;
using Dorlevel.HR.Entity.User;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.User
{

    public class HRUserHrAdminEntity : NEntity, IHaveStamp
    {
        [NRequired]
        public virtual short UserId { get; set; }
        [NRequired]
        public virtual string Company { get; set; }
        [NRequired]
        public virtual string UserName { get; set; }
        public virtual string NameSurname { get; set; }
        public virtual int? EmployeeId { get; set; }

        /// <summary>
        /// Uses the same "UserId$Company" key as HRUserBaseEntity, so rows for one user share an
        /// EID across both types. A UserId of 0 yields null.
        /// </summary>
        public override string EID
        {
            get
            {
                if (UserId != 0)
                    return UserId + "$" + Company;
                return null;
            }
        }

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        public virtual string UpdatedBy { get; set; }

    }
}
