using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common
{
    /// <summary>
    /// EID returns Code unchanged. If Code is null, reading EID throws NullReferenceException.
    /// </summary>
    public class ObjectTypeEntity : CodeNameEntity, IHaveStamp
    {
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.DescriptionCap)]
        [NStringLength(100)]
        public override string Name { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        public override string EID
        {
            get { return Code.ToString(); }
        }
    }
}
