using System;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.DTO.Common;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Entity.Common;


namespace Dorlevel.HR.Lib.Authorization.Entity
{
    /// <summary>
    /// Shared user-group fields. UserId, Company and UserName are marked required.
    /// </summary>
    public abstract class HRUserGroupBase : NEntity, IHaveStamp
    {
        [NRequired]
        public virtual short UserId { get; set; }
        [NRequired]
        public virtual string Company { get; set; }
        [NRequired]
        public virtual string UserName { get; set; }

        public virtual string NameSurname { get; set; }
        public virtual short? GroupCode { get; set; }
        public virtual YesNoEnum? IsAdmin { get; set; }
        public virtual short? PayrollAdmin { get; set; }
        public virtual short? HrAdmin { get; set; }
        public virtual int? EmployeeId { get; set; }
        public virtual string EmployeeNameSurname { get; set; }
        public virtual string DomainUserName { get; set; }

        /// <summary>
        /// Joins UserId and Company with '$', so UserId 5 and Company "01" give "5$01". A UserId of
        /// 0 gives null.
        /// </summary>
        public override string EID
        {
            get
            {
                return this.UserId != default(short) ? $"{UserId}${Company}" : null;
            }
        }


        #region IHaveStamp


        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual int? SsoUserId { get; set; }


        #endregion IHaveStamp

    }
}
