/*
 * Defines a persisted HR user record that combines the group data from HRUserGroupBase with the
 * IUserInfo contract. It holds credential fields, login and lock timestamps, contact details and
 * card settings. It has no logic of its own; every member is a plain auto-property, so the
 * persistence layer and callers read and write the values directly.
 */
using System;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.DTO.Common;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Common;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Lib.Authorization.Entity
{
    public class HRUserPEntity : HRUserGroupBase,IUserInfo
    {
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
        /// Date and time are stored as two separate nullable DateTime properties, and the same
        /// split repeats for the login, invalid-login and lock values, so callers must read both
        /// properties to get a full moment.
        /// </summary>
        public virtual DateTime? LastPasswordDate { get; set; }
        public virtual DateTime? LastPasswordTime { get; set; }
        public virtual DateTime? LastLoginDate { get; set; }
        public virtual DateTime? LastLoginTime { get; set; }
        public virtual short? ExpirationPeriod { get; set; }
        public virtual DateTime? MaxPasswordDate { get; set; }
        public virtual byte? Connection { get; set; }
        /// <summary>
        /// A byte, so the stored count can only range from 0 to 255; null means no value has been
        /// recorded.
        /// </summary>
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
        /// <summary>
        /// Unlike the DateTime and numeric fields above, string fields such as this one are plain
        /// references with no nullable marker, and null is a legal value.
        /// </summary>
        public virtual string EMail { get; set; }
        public virtual int? RecordColor { get; set; }
        public virtual string XCompany { get; set; }
        public virtual byte? ForceCard { get; set; }
        public virtual string CardId { get; set; }
        public virtual string MobilePhone { get; set; }
        public virtual string NewMethod { get; set; }
        public virtual string AccountUserName { get; set; }
        public virtual int? AccountUserId { get; set; }
        public virtual string EmployeeNameSurname { get; set; }

        /// <summary>
        /// The constructor only chains to the base constructor and sets no defaults, so every
        /// property starts as null.
        /// </summary>
        public HRUserPEntity()
            : base()
        {
        }
    }
}
