using System;
using System.Collections.Generic;
using Dorlevel.Framework.Entity.Attributes;


namespace Dorlevel.Framework.Entity.Common
{
    /// <summary>
    /// One permission row per user, module and program. The List, Insert, Update and Delete flags
    /// are nullable, so null stays distinct from both YesNoEnum values.
    /// </summary>
    public abstract class UserProgramPBaseEntity : NEntity, IHaveStamp
    {
        [NRequired]
        public virtual short UserId { get; set; }
        [NRequired]
        public virtual int ModuleNo { get; set; }
        [NRequired]
        public virtual int ProgramNo { get; set; }

        public virtual YesNoEnum? List { get; set; }
        public virtual YesNoEnum? Insert { get; set; }
        public virtual YesNoEnum? Update { get; set; }
        public virtual YesNoEnum? Delete { get; set; }



        public virtual int? Reserved1 { get; set; }
        public virtual int? Reserved2 { get; set; }
        public virtual char? Reserved3 { get; set; }
        public virtual char? Reserved4 { get; set; }
        public virtual DateTime? Reserved5 { get; set; }
        public virtual DateTime? Reserved6 { get; set; }

        /// <summary>
        /// This is virtual so UserProgramPEntity can override it, since this base has no BranchId
        /// of its own.
        /// </summary>
        public virtual bool NoAutoBranchId { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        public virtual UserGroupBase User { get; set; }
    }


}
