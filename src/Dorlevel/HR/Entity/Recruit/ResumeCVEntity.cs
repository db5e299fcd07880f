using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Enums.Recruit;
using Dorlevel.HR.Entity.Education;
using Dorlevel.HR.Entity.Avans;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Attributes;

namespace Dorlevel.HR.Entity.Recruit
{
    /// <summary>
    /// Groups the CV sections under one CvId. Its properties are not virtual, unlike the partial
    /// entities, and EID is CvId as text.
    /// </summary>
    public class ResumeRootEntity : NEntity
    {
        public int CvId { get; set; }
        public CvExceptLanguageEntity Cv { get; set; }
        public CvIdentitiyEntity CvIdentity { get; set; }
        public CvCommunicationEntity CvCommunication { get; set; }
        public CvCandidateEntity CvCandidate { get; set; }
        public CvStudyEntity CvStudy { get; set; }
        public CvDynFields Dynamic { get; set; }
        public override string EID
        {
            get { return CvId.ToString(); }
        }
    }
}
