using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Performance
{
    public class PerformanceTargetGroupDTO : IHRDTO
    {
        public int Code { get; set; }
        public string Name { get; set; }
        public bool UnchangeableByEvaluatedPerson { get; set; }
        /// <summary>
        /// Read-only Yes/No text derived from UnchangeableByEvaluatedPerson and translated on every
        /// read. False gives No.
        /// </summary>
        public string TranslateDesc
        {
            get
            {
                if (UnchangeableByEvaluatedPerson)
                    return NLanguageResource.Translate(LangPerformance.Yes);

                return NLanguageResource.Translate(LangPerformance.No);
            }
        }
    }

}
