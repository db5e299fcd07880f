using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Debit
{
    /// <summary>
    /// Link row between a template and a material, keyed by both codes. The material object is
    /// carried alongside and is not excluded from JSON.
    /// </summary>
    public class DebitTemplateItemDTO : IHRDTO
    {
        [HRDisplayName(LangEmployee.L10048)]
        public virtual int Code
        {
            get; set;
        }

        public virtual int DebitTemplateCode
        {
            get; set;
        }

        public virtual int DebitMaterialCode
        {
            get; set;
        }

        public virtual DebitMaterialDTO DebitMaterial
        {
            get; set;
        }

        
    }
}
