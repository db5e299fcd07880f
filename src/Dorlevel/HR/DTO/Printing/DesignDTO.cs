using Dorlevel.Framework.Common.MVC.UIDefinition;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Enums;

namespace Dorlevel.HR.DTO.Printing
{
    /// <summary>
    /// Print design keyed by Code. EID and Pk are both derived from it.
    /// </summary>
    public class DesignDTO : NLookupDTO, IHRDTO
    {
        public virtual int Code { get; set; }

        public override string Name { get; set; }

        public virtual string XmlData { get; set; }

        public virtual VoucherTypeEnum VoucherType { get; set; }

        /// <summary>
        /// A separate stored int, not derived from VoucherType.
        /// </summary>
        public virtual int VoucherTypeId { get; set; }

        /// <summary>
        /// Translated from VoucherType on every read.
        /// </summary>
        public virtual string VoucherTypeTranslated
        {
            get
            {
                return NLanguageResource.Translate(VoucherType);
            }
        }

        public virtual int PrintingTypeId { get; set; }

        public virtual byte[] BgImage { get; set; }

        public override string Description
        {
            get
            {
                // E.g. Code 7 and Name "Invoice" give "[7] Invoice". A null Name gives "[7] ".
                return "[" + Code + "] " + Name;
            }
            set
            {
                value = Name;
            }
        }

        public override string EID
        {
            get
            {
                return Code.ToString();
            }
        }

        public override object Pk
        {
            get
            {
                return Code;
            }
            set
            {
                value = Code;
            }
        }
    }
}
