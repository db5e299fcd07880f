using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes.EnumAnnotations.Common;
using Dorlevel.HR.Entity.Attributes.EnumAnnotations.Common.Securable;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Enums.Education;
using Dorlevel.HR.Entity.Reference;
using Dorlevel.HR.Resource;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dorlevel.HR.DTO.B2E
{
    /// <summary>
    /// Marked Serializable, so every member type, including EducationDefinitionEntity, has to stay
    /// serializable for runtime serialization of this DTO to work.
    /// </summary>
    [Serializable]
    public class B2EEducationSubRequestDTO : CustomizableDTO
    {
        [HRDisplayName(LangEducation.EducationCode)]
        public String EducationCode { get; set; }

        /// <summary>
        /// Chosen through the _CanBeRequestedEducation lookup and marked SkipValidation.
        /// </summary>
        [HRDisplayName(LangEmployee.Education)]
        [NLookup("_CanBeRequestedEducation")]
        [SkipValidation]
        public EducationDefinitionEntity Education { get; set; }

        [HRDisplayName(LangEducation.Name)]
        public String Name { get; set; }

        [HRDisplayName(LangEducation.RequestReason)]
        public String RequestReason { get; set; }

        /// <summary>
        /// Both planned dates are nullable and set independently, so either one can be missing.
        /// </summary>
        [NDataType(DataType.Date)]
        [HRDisplayName(LangEducation.StartDate)]
        public DateTime? PlanRequestBegin { get; set; }

        [NDataType(DataType.Date)]
        [HRDisplayName(LangEducation.EndDate)]
        public DateTime? PlanRequestEnd { get; set; }
    }
}
