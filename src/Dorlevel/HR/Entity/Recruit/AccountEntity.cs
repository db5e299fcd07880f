using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Enums.Recruit;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// manage for the user of the system
    /// </summary>
    public class AccountEntity : CodeNameEntity 
    {
        public virtual int Id { get; set; }

        public virtual string UserName { get; set; }

        /// <summary>
        /// Overrides Name from CodeNameEntity; Surname is kept separately.
        /// </summary>
        public override string Name { get; set; }
        public virtual string Surname { get; set; }

        public virtual string Password { get; set; }

        public virtual string Email { get; set; }

        public virtual int EntityId { get; set; }

        public virtual string ActivationCode { get; set; }

        public virtual bool Activated { get; set; }

        public virtual string TwitterID { get; set; }
        public virtual string FacebookID { get; set; }
        public virtual string LinkedInID { get; set; }

        /// <summary>
        /// Null here means the date has never been recorded.
        /// </summary>
        public virtual DateTime? LastPasswordDate { get; set; }
        public virtual DateTime? LastLoginDate { get; set; }
        public virtual string IdentityNo { get; set; }
        public virtual DateTime? DateOfBirth { get; set; }
        public virtual string UYRUGU { get; set; }
        public virtual NationalityEnum? Nationality { get; set; }

        /// <summary>
        /// EID is Id as text; an account not yet given an Id reports "0".
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }
    }
}
