using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    public class CvLogEntity : NEntity 
    {
        public virtual int Id { get; set; }

        [HRDisplayNameAttribute(LangRecruit.LogType)]
        public virtual LogTypeEnum LogType { get; set; }

        [HRDisplayNameAttribute(LangRecruit.LogDesc)]
        public virtual string LogDesc { get; set; }

        /// <summary>
        /// A log entry points at its record through ObjectTypeId plus ObjectId; both are
        /// non-nullable and default to 0 when unset.
        /// </summary>
        public virtual int ObjectTypeId { get; set; }

        public virtual string ObjectDesc { get; set; }

        public virtual int ObjectId { get; set; }

        #region EID

        /// <summary>
        /// EID is Id as text, so an Id left at 0 yields "0".
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }

        #endregion

        #region NEntity

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }

        #endregion NEntity
    }
}
