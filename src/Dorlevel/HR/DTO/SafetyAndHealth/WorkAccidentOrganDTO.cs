using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.ModelAttributes;
using Dorlevel.Framework.Contracts.Attributes;
using Dorlevel.Framework.Contracts;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.SafetyAndHealth
{
    /// <summary>
    /// Links one work accident to one organ. WorkAccidentID and WorkAccident describe the same
    /// accident, and nothing here keeps them in step.
    /// </summary>
    public class WorkAccidentOrganDTO : IHRDTO
    {

        public virtual int ID { get; set; }
        public virtual int WorkAccidentID { get; set; }
        [SkipValidation]
        public virtual IndustrialAccidentEntity WorkAccident { get; set; }

        /// <summary>
        /// Capped at 8 characters, matching OrganDTO.Code.
        /// </summary>
        [HRDisplayName(LangEmployee.Code), NStringLength(8)]
        public virtual string OrganCode { get; set; }

        /// <summary>
        /// Chosen through the _OrganDefinition lookup and marked SkipValidation.
        /// </summary>
        [NLookup("_OrganDefinition")]
        [HRDisplayName(LangSafetyAndHealth.Organ)]
        [SkipValidation]
        public virtual OrganDefinitionEntity Organ { get; set; }
    }

}
