using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.User
{
    public class HRUserBaseEntity : NEntity, IHaveStamp
    {
        [NRequired]
        public virtual short UserId { get; set; }
        [NRequired]
        public virtual string Company { get; set; }
        [NRequired]
        public virtual string UserName { get; set; }

        public virtual string NameSurname { get; set; }

        public virtual short? GroupCode { get; set; }

        /// <summary>
        /// IsAdmin is a nullable YesNoEnum, while PayrollAdmin and HrAdmin are nullable shorts. In
        /// each case null means no value was set.
        /// </summary>
        public virtual YesNoEnum? IsAdmin { get; set; }

        public virtual short? PayrollAdmin { get; set; }

        public virtual short? HrAdmin { get; set; }

        public virtual int? EmployeeId { get; set; }

        public virtual string EmployeeNameSurname { get; set; }

        public virtual string DomainUserName { get; set; }

        /// <summary>
        /// EID joins UserId and Company with "$", so 12 and "A" give "12$A". A null Company gives
        /// "12$". While UserId is 0, EID is null.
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

        #region IHaveStamp
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
        public virtual string UpdatedBy { get; set; }
        #endregion IHaveStamp

        public virtual int? SsoUserId { get; set; }
        public virtual string RegisterId { get; set; }
        public virtual string Password { get; set; }
        public virtual string Password1 { get; set; }
        public virtual string Password2 { get; set; }
        public virtual string Password3 { get; set; }
        public virtual string Password4 { get; set; }
        public virtual string Password5 { get; set; }
        public virtual string Password6 { get; set; }
        public virtual string Password7 { get; set; }
        public virtual string Password8 { get; set; }
        /// <summary>
        /// Dates and times are kept as separate nullable pairs (password, login, invalid login,
        /// lock). Nothing in this class combines them.
        /// </summary>
        public virtual DateTime? LastPasswordDate { get; set; }
        public virtual DateTime? LastPasswordTime { get; set; }
        public virtual DateTime? LastLoginDate { get; set; }
        public virtual DateTime? LastLoginTime { get; set; }
        public virtual short? ExpirationPeriod { get; set; }
        public virtual DateTime? MaxPasswordDate { get; set; }
        public virtual byte? Connection { get; set; }
        public virtual byte? InvalidLoginCount { get; set; }
        public virtual DateTime? InvalidLoginDate { get; set; }
        public virtual DateTime? InvalidLoginTime { get; set; }
        public virtual DateTime? LockDate { get; set; }
        public virtual DateTime? LockTime { get; set; }
        public virtual DateTime? LockStartDate { get; set; }
        public virtual DateTime? LockEndDate { get; set; }
        public virtual string ChangePassword { get; set; }
        public virtual string Reserved1 { get; set; }
        public virtual string Reserved2 { get; set; }
        public virtual byte? Reserved3 { get; set; }
        public virtual short? Reserved4 { get; set; }
        public virtual int? Reserved5 { get; set; }
        public virtual DateTime? Reserved6 { get; set; }
        public virtual string EMail { get; set; }
        public virtual int? RecordColor { get; set; }
        public virtual string XCompany { get; set; }
        public virtual byte? ForceCard { get; set; }
        public virtual string CardId { get; set; }
        public virtual string MobilePhone { get; set; }
        public virtual string NewMethod { get; set; }
        public virtual string AccountUserName { get; set; }
        public virtual int? AccountUserId { get; set; }
    }
}
