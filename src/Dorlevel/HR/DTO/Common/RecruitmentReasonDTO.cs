using Dorlevel.Framework.DTO;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.Enums;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes.EnumAnnotations.Common;
using Dorlevel.HR.Entity.Enums.Common;
using Dorlevel.HR.Resource;
using System;
using System.ComponentModel.DataAnnotations;


namespace Dorlevel.HR.DTO.Common
{
    /// <summary>
    /// Serializable, so the members added here must stay serializable as well.
    /// </summary>
    [Serializable]
    public class RecruitmentReasonDTO : IdCodeNameDTO,  IHRDTO
    {
        public override int Id { get; set; }
        public override string Code { get; set; }
        public override string Name { get; set; }
     
        public int EntityId { get; set; }
        /// <summary>
        /// Nullable, so null means no choice was made, which is not the same as a No value.
        /// </summary>
        public YesNoEnum? AsGeneral { get; set; }
        public bool NoAutoEntityId { get; set; }
    }
}
