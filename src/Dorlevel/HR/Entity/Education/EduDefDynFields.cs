using System;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Data;

namespace Dorlevel.HR.Entity.Education
{
    public class EduDefDynFields : DynamicFieldSet, IHaveStamp
    {
        public virtual string EduDefId { get; set; }
        /// <summary>
        /// EduDefId is already a string, so EID returns it as is; a null EduDefId makes reading EID
        /// throw.
        /// </summary>
        public override string EID => EduDefId.ToString();

        public virtual string RawXml => Fields.RawXml;

        #region IHaveStamp Members

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }

        #endregion
    }
}
