using Dorlevel.HR.Resource;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Recruit.Models
{
    public class LanguageModel : IModel
    {
        /// <summary>
        /// The attribute takes its key from LangHRCommon.Language, not from the property name.
        /// </summary>
        [HRDisplayNameAttribute(LangHRCommon.Language)]
        public LanguageTypeEnum CurrentLanguage { get; set; }
    }
}
