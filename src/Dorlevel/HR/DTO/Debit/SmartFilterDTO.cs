using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.DTO.Enums;

namespace Dorlevel.HR.DTO.Debit
{
    /// <summary>
    /// The only constructor takes both values, but the setters stay public and can change them
    /// later.
    /// </summary>
    public class SmartFilter_DebitMaterialDTO
    {
        public SmartFilter_DebitMaterialDTO(string name, string view)
        {
            FilterName = name;
            FilterView = view;
        }
        public virtual string FilterName
        {
            get; set;
        }
        public virtual string FilterView
        {
            get; set;
        }
    }
    /// <summary>
    /// Same name/view pair as SmartFilter_DebitMaterialDTO, for template items.
    /// </summary>
    public class SmartFilter_DebitTemplateItemDTO
    {
        public SmartFilter_DebitTemplateItemDTO(string name, string view)
        {
            FilterName = name;
            FilterView = view;
        }
        public virtual string FilterName
        {
            get; set;
        }
        public virtual string FilterView
        {
            get; set;
        }
    }
}
