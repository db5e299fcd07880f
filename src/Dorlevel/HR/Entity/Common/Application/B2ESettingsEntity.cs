using System;

using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Common.Application
{
    /// <summary>
    /// Width and Height are nullable and are not read from Image; nothing here checks them against
    /// the stored logo bytes.
    /// </summary>
    public class B2ESettingsEntity : NEntity, IHaveStamp
    {
        /// <summary>
        /// B2E Ayars覺 Entity Id alan覺
        /// </summary>
        public virtual int Id { get; set; }

        /// <summary>
        /// B2E Yonetim logo resmi alan覺
        /// </summary>
        public virtual byte[] Image { get; set; }

        /// <summary>
        /// Logo geniﬂlik alan覺
        /// </summary>
        [HRDisplayName(LangEmployee.WIDTH)]
        public virtual int? Width { get; set; }

        /// <summary>
        /// Logo Y³kseliﬂ alan覺
        /// </summary>
        [HRDisplayName(LangEmployee.HEIGHT)]
        public virtual int? Height { get; set; }

        /// <summary>
        /// The header label uses the LangRecruit key rather than a LangEmployee one.
        /// </summary>
        [HRDisplayName(LangRecruit.RECRUITHEADER)]
        public virtual string B2EHeader { get; set; }

        public override string EID
        {
            // EID is Id as text; an unsaved row gives "0".
            get { return Id.ToString(); }
        }

        /// <summary>
        /// These five members implement IHaveStamp.
        /// </summary>
        public virtual string InsertedBy { get; set; }
        public virtual DateTime? InsertDate { get; set; }
        public virtual string UpdatedBy { get; set; }
        public virtual DateTime? UpdateDate { get; set; }
        public virtual bool NoAutoStamp { get; set; }
    }
}
