using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Resource;
using System;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.Entity.Recruit
{
    public class CvHashtagObjectEntity : NEntity, IHashtagObject, IHaveStamp
    {
        public virtual int Id { set; get; }

        public virtual int TypeReferenceId { set; get; }
        /// <summary>
        /// EID comes from TypeReferenceId, not Id, so two rows with different Id but the same
        /// TypeReferenceId report the same EID.
        /// </summary>
        public override string EID
        {
            get
            {
                return TypeReferenceId.ToString();
            }
        }

        //Stamp
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
    
}
