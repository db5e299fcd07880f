using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.Entity.Debit
{
    /// <summary>
    /// BeginDate and EndDate are tagged DataType.Date, so only the date part is meant to be shown
    /// or entered. Either may be null.
    /// </summary>
    public class DebitTemplateEntity : IdCodeNameEntity
    {
        public override int Code { get; set; }
        public override string Name { get; set; }

        public virtual string TemplateDescription { get; set; }

        [NDataType(DataType.Date)]
        public virtual DateTime? BeginDate { get; set; }

        [NDataType(DataType.Date)]
        public virtual DateTime? EndDate { get; set; }

        public virtual int? DesignCode { get; set; }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
