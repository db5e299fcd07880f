using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Catalogs.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using System;

namespace Dorlevel.HR.Entity.Employee
{
    /// <summary>
    /// Visa type keyed by Id.
    /// </summary>
    public class VisaTypeEntity  :CodeNameEntity, IHaveStamp
    {
        [HRDisplayName(LangRecruit.VisaTypeName)]
        [HRCustomStringLength(50, 81)]
        public override string Name { get; set; }

        public override string Code { get; set; }

        [HRCustomStringLength(100, 100)]
        public virtual string Remark { get; set; }

        public virtual int Id { get; set; }

        /// <summary>
        /// Id as text, e.g. 7 gives "7".
        /// </summary>
        public override string EID
        {
            get { return Id.ToString(); }
        }

        /// <summary>
        /// The stamp fields below implement IHaveStamp.
        /// </summary>
        public virtual string InsertedBy { get; set; }

        public virtual DateTime? InsertDate { get; set; }

        public virtual string UpdatedBy { get; set; }

        public virtual DateTime? UpdateDate { get; set; }

        public virtual bool NoAutoStamp { get; set; }
    }
}
