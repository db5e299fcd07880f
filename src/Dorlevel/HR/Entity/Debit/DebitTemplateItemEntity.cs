using Dorlevel.Framework.Entity;
using System;

namespace Dorlevel.HR.Entity.Debit
{
    /// <summary>
    /// Joins a template to a material through two non-nullable codes. EID is this row's own Code,
    /// not either link.
    /// </summary>
    public class DebitTemplateItemEntity : NEntity
    {
        public virtual int Code { get; set; }
        public virtual int DebitTemplateCode { get; set; }
        public virtual int DebitMaterialCode { get; set; }

        public override string EID
        {
            get { return Code.ToString(); }
        }

        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
