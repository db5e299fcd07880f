using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.User
{
    public class HRAuthorizationGroupEntity : NEntity, IHaveStamp
    {
        public virtual int Id { get; set; }

        /// <summary>
        /// Code is a string and plays no part in EID, which uses only the int Id.
        /// </summary>
        public virtual string Code { get; set; }

        public virtual string Description { get; set; }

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
