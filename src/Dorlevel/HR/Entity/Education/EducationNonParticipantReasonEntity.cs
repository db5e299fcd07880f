using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitim Katılmamama Sebebi entity si
    /// </summary>
    public class EducationNonParticipantReasonEntity : CodeNameEntity, IHaveEntityId
    {
        /// <summary>
        /// Code is capped at 8 characters, the same limit used for EducationReasonCode on
        /// non-participant records.
        /// </summary>
        [NStringLength(8), HRDisplayName(LangEmployee.Code)]
        public override string Code { get; set; }

        [NStringLength(100), HRDisplayName(LangEducation.NonParticipantReason)]
        public override string Name { get; set; }

        /// <summary>
        /// AsGeneral has no default here and stays null until set.
        /// </summary>
        [HRDisplayName(LangEducation.AsGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }

        #region IHaveEntityId members
        public virtual int EntityId { get; set; }

        public virtual bool NoAutoEntityId { get; set; }
        #endregion      
    }

}
