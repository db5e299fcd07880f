using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.DTO.ModelAttributes;
using Dorlevel.Framework.Contracts.Attributes;
using Dorlevel.Framework.Contracts;
using Dorlevel.HR.Entity.Base;
using Dorlevel.Framework.Core.BaseFramework;
using Dorlevel.Framework.Resource;

namespace Dorlevel.HR.DTO.SafetyAndHealth
{
    /// <summary>
    /// Same shape and limits as the other safety definitions. Its labels come from the Organ
    /// resource keys.
    /// </summary>
    public class InjuryTypeDTO : IdCodeNameDTO, IHRDTO
    {
        /// <summary>
        /// Required, and at most 8 characters.
        /// </summary>
        [HRDisplayName(LangSafetyAndHealth.OrganCode)]
        [NRequired,NStringLength(8)]
        public override string Code { get; set; }

        [HRDisplayName(LangSafetyAndHealth.OrganName)]
        [NStringLength(100)]
        public override string Name { get ; set ; }


        /// <summary>
        /// Optional free text, capped at 250 characters.
        /// </summary>
        [HRDisplayName(LangEmployee.Explanation)]
        [NStringLength(250)]
        public virtual string Remark { get; set; }


        /// <summary>
        /// Null means not set, which differs from YesNoEnum.No.
        /// </summary>
        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        public virtual int EntityId { get; set; }
        public virtual bool NoAutoEntityId { get; set; }

    }
}
