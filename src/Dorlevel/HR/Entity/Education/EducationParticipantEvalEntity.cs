using Dorlevel.Framework.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Entity.Attributes;


namespace Dorlevel.HR.Entity.Education
{
    /// <summary>
    /// Participant evaluation table keeps semantic information about the participant evaluation.
    /// </summary>
    public class EducationParticipantEvalEntity : IdCodeNameEntity 
    {
        public override int Code { get; set; }

        [NStringLength(20)]
        [HRDisplayName(LangEducation.EducationParticipantEvalScore_cpt)]
        public override string Name
        { get; set; }

        /// <summary>
        /// This is built from Name and the score range on every read, e.g. "Good (50 - 75)". A null
        /// begin value prints as empty, giving "Good ( - 75)".
        /// </summary>
        [NStringLength(20)]
        [HRDisplayName(LangEducation.EducationParticipantEvalScore_cpt)]
        public override string Description { get { return string.Format("{0} ({1} - {2})", this.Name, this.ScoreRangeBeginValue, this.ScoreRangeEndValue); } }

        [NRequiredAttribute]
        [HRDisplayName(LangEducation.EducationParticipantEvalScoreRangeEnd_cpt)]
        public virtual double ScoreRangeEndValue { get; set; }

        [HRDisplayName(LangEducation.EducationParticipantEvalScoreRangeEnd_cpt)]
        public virtual double? ScoreRangeBeginValue { get; set; }

        [NStringLength(15)]
        [HRDisplayName(LangEducation.EducationCode_cpt)]
        public virtual string EducationCode { get; set; }

        /// <summary>
        /// The key is the integer Code as text.
        /// </summary>
        public override string EID
        {
            get { return this.Code.ToString(); }
        }
    }	
}
