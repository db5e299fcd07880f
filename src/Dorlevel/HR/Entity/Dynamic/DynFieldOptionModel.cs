using Dorlevel.Framework.Entity.Dynamic;

namespace Dorlevel.HR.Entity.Dynamic
{
    /// <summary>
    /// Plain data shape of an option. Unlike the entity, OptionId and OptionText are independent
    /// fields here and are not tied to Code or Name.
    /// </summary>
    public class DynFieldOptionModel : IDynamicFieldOption
    {
        public virtual int DynFieldId { get; set; }
        public virtual int OptionId { get; set; }
        public virtual int OptionOrder { get; set; }
        public virtual string OptionText { get; set; }
        public virtual string OptionVal { get; set; }
    }
}
