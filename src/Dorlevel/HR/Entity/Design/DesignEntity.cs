using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Dynamic;
using Dorlevel.Framework.Entity.Interface;
using Dorlevel.HR.Entity.Enums;

namespace Dorlevel.HR.Entity.Design
{
    public class DesignEntity : IdCodeNameEntity
    {
        public override int Code { get; set; }
        public override string Name { get; set; }
        public virtual string XmlData { get; set; }
        public virtual VoucherTypeEnum VoucherType { get; set; }
        public virtual int VoucherTypeId { get; set; }
        /// <summary>
        /// This is computed from VoucherType on every read and has no setter, so it is never
        /// stored. VoucherTypeId is a separate field and is not kept in step with VoucherType here.
        /// </summary>
        public virtual string VoucherTypeTranslated { get { return Dorlevel.Framework.Resource.NLanguageResource.Translate(VoucherType); } }
        public virtual int PrintingTypeId { get; set; }
        public virtual byte[] BgImage { get; set; }
    }
}
