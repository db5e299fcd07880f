using System;
using UIBoilerplate.Attributes;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.DTO.Announcement
{
    /// <summary>
    /// Summary shape of an announcement. AnnouncementId is virtual, so a derived DTO can override
    /// it.
    /// </summary>
    public class AnnouncementSummaryDTO : CustomizableDTO
    {
        public virtual int AnnouncementId { get; set; }

        [UIDefaults(Required = true)]
        [NStringLength(200)]
        [HRDisplayName(LangEmployee.ffdc36f87ec24a4c93af7cfaba85a0e4)]//ffdc36f87ec24a4c93af7cfaba85a0e4
        public string Description { get; set; }

        [HRDisplayName(LangEmployee.a6079d1ac19346e8a2f3060c3f211739)]//a6079d1ac19346e8a2f3060c3f211739
        public string AnnouncementText { get; set; }

        /// <summary>
        /// The begin and end dates are required but stay nullable. A date that was never supplied
        /// then reaches validation as null rather than as DateTime.MinValue.
        /// </summary>
        [UIDefaults(Required = true)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.b3de596c64d74b4ba3a2bf16ac0805e0)]//b3de596c64d74b4ba3a2bf16ac0805e0
        public DateTime? BeginDate { get; set; }

        [UIDefaults(Required = true)]
        [NDataType(System.ComponentModel.DataAnnotations.DataType.Date)]
        [HRDisplayName(LangEmployee.e89c657bfc1e436ab99ecb4878ae392a)]//e89c657bfc1e436ab99ecb4878ae392a
        public DateTime? EndDate { get; set; }

        [UIDefaults(Required = true)]
        [HRDisplayName(LangEmployee.d709256d622a4e629a2fbfc3d92249b0)]//d709256d622a4e629a2fbfc3d92249b0
        public PortalTypeEnum PortalType { get; set; }

        public int? DetailExist { get; set; }

        public int EntityId { get; set; }

        public bool NoAutoEntityId { get; set; }
    }
}
