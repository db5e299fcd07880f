using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;

namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Eğitime Katılmayan Personel Entity
    /// </summary>
    public class EducationRealNonParticipantEntity : NEntity
    {
         public virtual int Id { get; set; }

        public virtual int EmployeeId { get; set; }

        public virtual int EducationRealId { get; set; }

        /// <summary>
        /// Capped at 8 characters to match the reason entity's Code; the EducationReason lookup
        /// object skips validation.
        /// </summary>
        [NStringLength(8)]
        public virtual string EducationReasonCode { get; set; }

        [NLookup("_EducationNonParticipantReason"), SkipValidation]
        public virtual EducationNonParticipantReasonEntity EducationReason { get; set; }

        public virtual string Description { get; set; }

        /// <summary>
        /// EID uses this row's own Id, not EmployeeId or EducationRealId.
        /// </summary>
        public override string EID
        {
            get { return this.Id.ToString(); }
        }
    }
}
