using System;
using System.Linq;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.HR.Entity.Enums.Performance;
using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.DTO.Performance
{
	public class PerformanceTemplateEvaluatorDTO : IHRDTO
	{
		public int EvaluatorGroupId { get; set; }
		public int TemplateId { get; set; }
        [NRequired]
        [HRDisplayName(LangPerformance.Type)]
        public EvaluatorTypeEnum EvaluatorGroupType { get; set; }
        /// <summary>
        /// Computed from EvaluatorGroupType on each read, and shares its display label.
        /// </summary>
        [HRDisplayName(LangPerformance.Type)]
        public string EvaluatorGroupTypeDisplay { get { return NLanguageResource.Translate(EvaluatorGroupType); } }
        /// <summary>
        /// Weight is not marked required, so it is 0 when left unset.
        /// </summary>
        [HRDisplayName(LangPerformance.Weight)]
        public double Weight { get; set; }
        [NRequired]
        [HRDisplayName(LangEmployee.Order)]
		public int Order { get; set; }

        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        public PerformanceTemplateEvaluatorOrgItemDTO OrgItemDTO { get; set; }
    }
}
