using System;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Employee
{
    public class PerReqStatusEntity : CodeNameEntity, IHaveStamp
    {
        /// <summary>
        /// Id is separate from the inherited Code and Name.
        /// </summary>
        public virtual int Id { get; set; }

        [HRDisplayName(LangEmployee.Code)]
        public override string Code { get; set; }

        public override string Name { get; set; }

        #region IHaveStamp

        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
        #endregion

        /// <summary>
        /// EID comes from the numeric Id, not Code, so editing Code keeps the same EID.
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }
    }

}
