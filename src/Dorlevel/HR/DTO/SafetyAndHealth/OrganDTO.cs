using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.ModelAttributes;
using Dorlevel.Framework.Contracts.Attributes;
using Dorlevel.Framework.Contracts;
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.SafetyAndHealth
{
    /// <summary>
    /// WorkAccidentOrganDTO.OrganCode uses the same 8-character cap as Code here.
    /// </summary>
    public class OrganDTO:IdCodeNameDTO, IHRDTO
    {
        [NStringLength(8)]
        [HRDisplayName(LangSafetyAndHealth.OrganCode)]
        [NRequired]
        public override string Code { get; set; }


        /// <summary>
        /// Optional, but capped at 100 characters.
        /// </summary>
        [NStringLength(100)]
        [HRDisplayName(LangSafetyAndHealth.OrganName)]
        public override string Name { get; set; }


        [NStringLength(250)]
        [HRDisplayName(LangEmployee.Explanation)]
        public virtual string Remark { get; set; }


        /// <summary>
        /// Nullable: leaving it unset is not the same as YesNoEnum.No.
        /// </summary>
        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }
    }
}
